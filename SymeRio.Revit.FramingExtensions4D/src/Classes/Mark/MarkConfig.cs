using System.Collections.Generic;

namespace SymeRio.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The mark settings; ElementMarkControl shows and edits the studs' mark parameters.
    /// </summary>
    public class MarkConfig
    {
        public List<string> StudsMarkParameters { get; set; } = new List<string>();
    }
}
