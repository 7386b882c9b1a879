/*
 * Checks for five command-line arguments, ensures a gen directory exists, then passes the
 * arguments to Generator.Gen.
 */
using System;
using System.IO;

namespace PoE_ElvoVan {
    static class Program {
        static void Main(string[] args) {
            if (args.Length < 5) {
                Console.WriteLine("Usage: ElvoVan <section> <league> <uniquev> <fossilv> <cardv>");
                return;
            }
            Directory.CreateDirectory("gen");
            // int.Parse throws FormatException on non-numeric values.
            Generator.Gen(args[0], args[1], int.Parse(args[2]), int.Parse(args[3]), int.Parse(args[4]));
        }
    }
}
