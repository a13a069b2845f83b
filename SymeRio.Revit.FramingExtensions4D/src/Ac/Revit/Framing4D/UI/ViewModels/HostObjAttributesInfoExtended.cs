/*
 * Wraps a Revit host object type with a small preview image and a curtain wall centerline flag for
 * display in WPF. The image, the type and the computed visibility are excluded from XML, so only
 * the base data and the flag are serialized. The constructor renders a 256 by 256 preview,
 * converts it to a 32 by 32 WPF image and frees the GDI handle.
 */
using Autodesk.Revit.DB;
using SymeRio.CommonControls.UI;
using SymeRio.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
namespace SymeRio.Revit.FramingExtensions4D.Ac.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        [XmlIgnore]
        public BitmapSource PreviewImage { get; set; }

        public HostObjAttributesInfoExtended() { }

        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // The settings are visible only for a wall type whose kind is Curtain. Any other
                // host type, or a null one, collapses them.
                if (FrameHostType is WallType wallType)
                {
                    if (wallType.Kind == WallKind.Curtain)
                        return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) :base(frameHostType)
        {
            this.CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;

            // When Revit returns no preview, PreviewImage stays null.
            var bitmap = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));
            if (bitmap != null)
            {
                // The copy made from the GDI handle outlives it, so the handle and the bitmap are
                // released here.
                using (bitmap)
                {
                    var hBitmap = bitmap.GetHbitmap();
                    try
                    {
                        // The whole 256 pixel bitmap is scaled down to 32 by 32, and no palette is
                        // passed.
                        PreviewImage = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromWidthAndHeight(32, 32));
                    }
                    finally
                    {
                        // Freed in finally, so the handle returned by GetHbitmap is released even
                        // if the conversion throws.
                        DeleteObject(hBitmap);
                    }
                }
            }
        }

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);


    }
}
