/*
 * Turns three known group field names into localized labels through Localization when the language
 * is not exactly "en"; any other name comes back unchanged.
 */
using Ac.Mui;
using System.Text;

namespace RalreVex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            if (Localization.Language == "en")
            {
                return value;
            }

            // Matches are exact and case-sensitive, so "other" or "graphics" reach the final
            // return untranslated.
            if (value == "Identity Data")
            {
                return Localization.GetString("labelIdentityData", "Identity Data.");
            }
            else if (value == "Other")
            {
                return Localization.GetString("labelOther", "Other.");
            }
            else if (value == "Graphics")
            {
                return Localization.GetString("labelGraphics", "Graphics.");
            }
            return value;
        }
    }
}
