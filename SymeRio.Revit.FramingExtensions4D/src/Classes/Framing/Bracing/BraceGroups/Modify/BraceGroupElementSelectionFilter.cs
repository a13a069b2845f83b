using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeRio.Revit.FramingExtensions4D.Classes.Selection;
using SymeRio.Revit.FramingExtensions4D.Classes.Services.Search;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    /// <summary>
    /// Allows selects only beam, which are members of group
    /// </summary>
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        /// <summary>
        /// Frame filter
        /// </summary>
        private readonly ISelectionFilter _studFilter;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="studFilter">Frame filter used in extracting frame related data</param>
        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        /// <summary>
        /// Allows only elements, which are members of group
        /// </summary>
        /// <param name="elem">Checkable element</param>
        /// <returns>Return true if element is accepted by frame filter and its frame contains
        /// a bracing group segment with the same BeamUid as the element. If others returns false</returns>
        public bool AllowElement(Element elem)
        {
            // The frame filter runs first, so the frame lookup is only attempted for elements it
            // accepts.
            if (_studFilter.AllowElement(elem))
            {
                // Any exception during the frame lookup is swallowed, so the element is rejected
                // instead of interrupting the pick.
                try
                {
                    var totalFrame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                    // Accepted only when the frame exists, carries wall frame info and holds a
                    // bracing segment keyed by this element's UniqueId.
                    if (totalFrame != null
                        && totalFrame.CommonWallFrameInfo != null
                        && totalFrame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null)
                        return true;
                }
                catch
                {
                    // ignored
                }
            }
            return false;
        }

        /// <summary>
        /// False
        /// </summary>
        public bool AllowReference(Reference reference, XYZ position)
        {
            // References are never pickable, so only whole elements can be selected.
            return false;
        }
    }
}
