/*
 * Forwards localized-string lookups and control-text assignment to Ac.Mui.Localization, passing
 * this assembly as the lookup source.
 */
using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Forms;

namespace SymeRio.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Blocking inlining keeps GetExecutingAssembly reporting this assembly rather than the
        /// assembly of whichever caller it might be inlined into.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }
        public static void SetControlsText(Control container)
        {
            Ac.Mui.Localization.SetControlsText(container);
        }
    }


    public class SmartBrowserMuiHack
    {
    }

}
