/*
 * Pairs a main text note formula with general text note settings, which start as a new instance
 * rather than null.
 */
using SymeRio.WorkshopDrawings.TextNote;
using SymeRio.WorkshopDrawings.TextNote.TextNoteFormula;

namespace SymeRio.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;

        public TextNoteFormula Formula 
        { get => _formula; 
          set {
                _formula = value;
                // Each assignment synchronizes the new formula at once, while a null formula is
                // stored without the call.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }
        public TextNoteGeneralSettings TextNoteSettings { get; set; } = new TextNoteGeneralSettings();
    }
}
