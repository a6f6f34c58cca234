using System.Reflection;
using System.Runtime.CompilerServices;
using Ac.Mui;

namespace RalreVex.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// Never inlined, so GetExecutingAssembly returns this assembly and lookups read its
        /// translations.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string mlCode, string defaultValue)
        {
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }
    }
}
