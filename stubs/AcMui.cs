// Stand-in for the Ac.Mui translation library, which no package registry serves: a small working
// replacement that reads each assembly's translations from a plain key=value file beside it,
// named <assembly name>.<Language>.txt.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        /// <summary>
        /// The two-letter code of the language that texts are translated into.
        /// </summary>
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>
        /// The assembly's translation of the code, or defaultValue when its file or the code is
        /// missing.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue)
        {
            string path = Path.Combine(Path.GetDirectoryName(new Uri(assembly.CodeBase).LocalPath),
                $"{assembly.GetName().Name}.{Language}.txt");
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0 && line.Substring(0, separator) == mlCode)
                    {
                        return line.Substring(separator + 1);
                    }
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// Never inlined, so that the calling assembly's translations are read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue)
            => GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue);

        /// <summary>
        /// Gives the container and every control inside it the translation of its Name, from the
        /// assembly that defines the container's type; a control with none keeps its text.
        /// </summary>
        public static void SetControlsText(Control container)
            => SetControlsText(container.GetType().Assembly, container);

        private static void SetControlsText(Assembly assembly, Control control)
        {
            control.Text = GetString(assembly, control.Name, control.Text);
            foreach (Control child in control.Controls)
            {
                SetControlsText(assembly, child);
            }
        }
    }
}
