/*
 * Builds a loot-filter section from weapon price data. It reads a JSON list of weapons and gathers
 * the distinct types of entries that pass link-count and minimum-value checks into one quoted,
 * space-separated string. It then appends a Show block to gen/<section>.filter, using that string
 * as the block's BaseType condition.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace PoE_ElvoVan {
    class Generator {
        /// <summary>
        /// Static, so text added here persists across calls to Gen.
        /// </summary>
        static String baseTypes;

        public static void Gen(string section, string league, int uniquev, int fossilv, int cardv) {
            List<string> uniqueTypeList = new List<string>();

            List<RootWeapon> jsonWeapon = JsonConvert.DeserializeObject<List<RootWeapon>>(File.ReadAllText(@"data/ninja.weapon.json", Encoding.UTF8));

            // Only entries with linkCount of 5 or less and min at least uniquev count, and the
            // list keeps each type once; for example, types Axe, Axe, Bow yield the text "Axe"
            // "Bow" with a leading space before each.
            foreach (var item in jsonWeapon) {
                if (item.linkCount <= 5) {
                    if (item.min >= uniquev) {
                        if (!uniqueTypeList.Contains(item.type)) {
                            uniqueTypeList.Add(item.type);
                            baseTypes += String.Format(" \"{0}\"", item.type);
                        }
                    }
                }
            }

            // When nothing matches, the string stays null, so a placeholder keeps the BaseType
            // line filled.
            if (baseTypes == null) {
                baseTypes = " \"\"";
            }

            String path = Path.Combine("gen", section + ".filter");

            // Each call appends, so running again adds another block to an existing file.
            File.AppendAllText(path, "# Section: " + section + Environment.NewLine, Encoding.UTF8);

            File.AppendAllText(path, Environment.NewLine, Encoding.UTF8);

            File.AppendAllText(path, "Show" + Environment.NewLine, Encoding.UTF8);
            File.AppendAllText(path, "    BaseType" + baseTypes + Environment.NewLine, Encoding.UTF8);
            File.AppendAllText(path, "    Rarity = Unique" + Environment.NewLine, Encoding.UTF8);

            File.AppendAllText(path, "    SetTextColor 222 95 0" + Environment.NewLine, Encoding.UTF8);
            File.AppendAllText(path, "    SetBackgroundColor 255 255 255" + Environment.NewLine, Encoding.UTF8);
            File.AppendAllText(path, "    SetBorderColor 180 96 0" + Environment.NewLine, Encoding.UTF8);

            File.AppendAllText(path, "    SetFontSize 45" + Environment.NewLine, Encoding.UTF8);
            File.AppendAllText(path, "    CustomAlertSound \"mx_chase.mp3\"" + Environment.NewLine, Encoding.UTF8);

            File.AppendAllText(path, "    MinimapIcon 0 White Star" + Environment.NewLine, Encoding.UTF8);
            // The last line gets no trailing newline.
            File.AppendAllText(path, "    PlayEffect White", Encoding.UTF8);
        }
    }
}
