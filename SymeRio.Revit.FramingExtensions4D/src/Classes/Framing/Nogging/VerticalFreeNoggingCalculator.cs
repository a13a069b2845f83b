/*
 * Collects the vertical lines and beams of a frame so that free vertical noggings can be placed.
 * The lines come either from the frame held here or from the main frame it aligns with. The fetch
 * settings are always taken from the held frame's vertical free nogging manager, even when the
 * lines are read from the main frame.
 */
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SymeRio.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using SymeRio.Revit.FramingExtensions4D.Classes.Framing.UnUtilized;
using SymeRio.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;
        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            this._frameHost = frameHost;
            this._frame = frame;
        }



        /// <summary>
        /// Returns an empty list if no main frame is found, if the settings are not a
        /// VerticalFreeNogingInfo, or if any step throws, because the catch discards every
        /// exception.
        /// </summary>
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            var lines = new List<LineBeamAndSegmentUID>();
            try
            {
                TotalFrame mainFrame;
                if (isByCurrentFrame)
                    mainFrame = _frame;
                else mainFrame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);
                if (mainFrame != null)
                {

                    var defaultInfo = _frame.VerticalFreeNoggingManager.Settings.Settings as VerticalFreeNogingInfo;
                    if (defaultInfo != null)
                    {
                        var fetchSettings = defaultInfo.Settings;
                        // Clearing this flag before the fetch means built-in-place openings are
                        // taken into account in this lookup, whatever the stored setting was.
                        fetchSettings.OpeningSettings.DontTakeBuildInPlace = false;
                        lines = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document, null, fetchSettings, true);

                    }
                }
            }
            catch { }
            return lines;
        }












    }


}
