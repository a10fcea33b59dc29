// Stand-in for the Unity engine's Font: the machine's installed fonts are read from fontconfig.
using System;
using System.Diagnostics;
using System.Linq;

namespace UnityEngine
{
    public class Font : Object
    {
        public Font(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// The first family name of each font that fc-list lists, each name once, sorted.
        /// </summary>
        public static string[] GetOSInstalledFontNames()
        {
            var startInfo = new ProcessStartInfo("fc-list", "--format \"%{family[0]}\\n\"")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            using (var process = Process.Start(startInfo))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                    .Distinct()
                    .OrderBy(name => name, StringComparer.Ordinal)
                    .ToArray();
            }
        }

        public static Font CreateDynamicFontFromOSFont(string fontname, int size)
        {
            return new Font(fontname);
        }
    }
}
