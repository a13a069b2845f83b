/*
 * Shows a modal About dialog whose footer states that this tool's release needs the latest CNC
 * Exporter release.
 */
using System.Windows.Interop;
using Ac.Products;

namespace SymeRio.Revit.FramingExtensions4D.Forms.About
{
    public static class FramingToolAndCncAbout
    {
        public static void ShowAboutInfo(InstalledPackageBase ip, Package p, string cid, string defaultAboutText, string currentToolName, string title)
        {
            var aboutFooter = $"Note: This {currentToolName} release requires the latest release of CNC Exporter";
            var frm = new FormAbout(ip, p, cid, aboutFooter, false) {Text = title};
            // ShowDialog blocks until the user closes the form.
            frm.ShowDialog();
        }
    }
}
