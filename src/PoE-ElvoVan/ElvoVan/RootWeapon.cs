/*
 * A plain data holder with settable type, linkCount and min properties.
 */
namespace PoE_ElvoVan {
    public class RootWeapon {
        public string type { get; set; }
        public int linkCount { get; set; }
        public double min { get; set; }
    }
}
