/*
 * Builds placeholder parameter entries identified by three fixed GUID strings, and recognizes them
 * again by uid. The Construct methods put one GUID and a translated caption into a ParamInfo or
 * ParameterInfo. The string extension methods compare a uid against the same fields, so these
 * entries can be told apart from real parameters.
 */
using SymeRio.ElementExtentions;
using SymeRio.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace SymeRio.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// Both the Construct methods and the Is checks read these fields, so an entry is
        /// recognized only while they agree.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";


        public static SymeRio.BimCore.Models.Parameters.ParamInfo ConstructByConfigurationParamInfo()
        {
            return new SymeRio.BimCore.Models.Parameters.ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static SymeRio.BimCore.Models.Parameters.ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new BimCore.Models.Parameters.ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));


        }

        /// <summary>
        /// Same uid as ConstructCreateSharedParamParamInfo, but as a Virtual ParameterInfo with
        /// StorageType.None; IsCreateSharedParamGuid matches either form.
        /// </summary>
        public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"),
                StorageType.None)
            {
                Virtual = true,
                Uid = CreateSharedParamGuid
            };
        }

        /// <summary>
        /// Describes the computed sort mark number as a read-only integer from a System source.
        /// </summary>
        public static SymeRio.BimCore.Models.Parameters.ParamInfo ConstructSortMarkNumberParameterData()
        {
            var res = new SymeRio.BimCore.Models.Parameters.ParamInfo();
            res.Uid = CalculatedSortMarkParamGuid;
            res.Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number");
            res.Source = SymeRio.BimCore.Enums.ParameterSource.System;
            res.ParamStorageType = StorageType.Integer;
            res.IsReadOnly = true;
            return res;
        }



        /// <summary>
        /// Comparison is ordinal and case-sensitive, so a lowercase GUID or null returns false.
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
