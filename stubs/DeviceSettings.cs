// Part of the two device stand-ins (stubs/AfpDevice, stubs/WnjiDevice), built into both: their
// identity settings, read from key=value lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace stubs
{
    internal static class DeviceSettings
    {
        /// <summary>
        /// The .ini beside the program first, then the settings files among args, then the key=value
        /// arguments; a line starting with '#' is a comment.
        /// </summary>
        internal static Dictionary<string, string> Read(string ini, IEnumerable<string> args)
        {
            var settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var files = new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ini) }.Concat(args.Where(a => !a.Contains("=")));
            foreach (var line in files.SelectMany(File.ReadAllLines).Concat(args.Where(a => a.Contains("="))))
            {
                var pair = line.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && !line.TrimStart().StartsWith("#"))
                    settings[pair[0].Trim()] = pair[1].Trim();
            }
            return settings;
        }
    }
}
