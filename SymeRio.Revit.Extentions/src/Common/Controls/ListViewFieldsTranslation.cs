/*
 * Turns the three known English group names into localized labels with Localization.GetString, and
 * returns any other name unchanged.
 */
using Ac.Mui;

namespace SymeRio.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // This test comes first, so under English even the three listed names come back
            // exactly as given.
            if (Localization.Language == "en")
            {
                return value;
            }
            if (value == "Identity Data")
            {
                return Localization.GetString("labelIdentityData", "Identity Data.");
            }
            if (value == "Other")
            {
                return Localization.GetString("labelOther", "Other.");
            }
            if(value == "Graphics")
            {
                return Localization.GetString("labelGraphics", "Graphics.");
            }
            return value;
        }
    }
}
