using System;
using System.IO;
using Newtonsoft.Json;

namespace Material.Icons.Example
{
    /// <summary>
    /// Reads an icon metadata file and prints how many icons it holds and their names.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Material.Icons.Example <meta.json>");
                return 2;
            }

            var meta = JsonConvert.DeserializeObject<MetaMaterialIcons>(File.ReadAllText(args[0]));
            var icons = meta?.Icons;
            Console.WriteLine($"{icons?.Count ?? 0} icons");
            foreach (var icon in icons ?? new())
            {
                Console.WriteLine(icon.Name);
            }

            return 0;
        }
    }
}
