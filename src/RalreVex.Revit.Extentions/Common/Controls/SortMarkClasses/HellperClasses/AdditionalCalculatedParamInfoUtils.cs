/*
 * Builds three ParamInfo entries whose Uid is one of the three fixed GUID strings below and whose
 * Name is a translated caption, and offers string extension methods that test a uid against those
 * same strings. The constructors and the checks read the same fields, so changing a GUID updates
 * both sides together.
 */
using RalreVex.BimCore.Enums;
using RalreVex.BimCore.Models.Parameters;
using Autodesk.Revit.DB;
using RalreVex.Revit.Extentions.Utilities;

namespace RalreVex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            string byConfigurationIs = TranslationUtilities.GetText("globalCaptionParameterByConfiguration",
                "<Select Predefined Configuration with Parameter>");
            return new ParamInfo(ByConfigParamGuid, byConfigurationIs);
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            string createSharedParam = TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem","<Create New Shared Parameter>");
            return new ParamInfo(CreateSharedParamGuid, createSharedParam);
        }
        /// <summary>
        /// Unlike the other two entries, this one is filled through the initializer and marked as a
        /// built-in, read-only integer.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.BuiltIn,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true,
            };
        }

        /// <summary>
        /// String == compares exactly and is case-sensitive, so a lowercase form of the same GUID
        /// returns false, and a null uid returns false.
        /// </summary>
        public static bool IsByConfigParam(this string uid)
        {
            return uid == ByConfigParamGuid;
        }

        public static bool IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }

        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
