// Stand-in for the Ac.Mui localization library: strings are "key=value" lines in a file beside the
// assembly named "<AssemblyName>.<Language>.txt"; a missing file or key gives the default.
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
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue = "") =>
            GetString(Assembly.GetCallingAssembly(), key, defaultValue);

        public static string GetString(Assembly assembly, string key, string defaultValue = "")
        {
            // CodeBase is where the assembly was deployed, even when it runs from a shadow copy.
            var folder = Path.GetDirectoryName(new Uri(assembly.CodeBase).LocalPath);
            var file = Path.Combine(folder, $"{assembly.GetName().Name}.{Language}.txt");
            if (File.Exists(file))
            {
                foreach (var line in File.ReadAllLines(file))
                {
                    var separator = line.IndexOf('=');
                    if (separator > 0 && line.Substring(0, separator) == key)
                        return line.Substring(separator + 1);
                }
            }
            return defaultValue;
        }

        public static void SetControlsText(Control container) => SetControlsText(container, container.GetType().Assembly);

        private static void SetControlsText(Control container, Assembly assembly)
        {
            foreach (Control control in container.Controls)
            {
                control.Text = GetString(assembly, control.Name, control.Text);
                SetControlsText(control, assembly);
            }
        }
    }
}
