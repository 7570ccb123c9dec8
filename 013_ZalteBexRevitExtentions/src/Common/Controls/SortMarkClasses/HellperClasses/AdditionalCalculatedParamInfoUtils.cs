/*
 * Builds entries that stand in a parameter list as special choices rather than ordinary Revit
 * parameters: pick a predefined configuration, create a new shared parameter, or a read-only
 * integer sort mark number. Each entry carries a fixed GUID string as its uid, and the extension
 * checks below recognise an entry by comparing a uid with the same strings. Captions come from
 * translation lookups with English fallbacks.
 */
#region Namespaces
using ZalteBex.BimCore.Enums;
using ZalteBex.BimCore.Models.Parameters;
using ZalteBex.Revit.Extentions.Utilities;

using Autodesk.Revit.DB;
#endregion

namespace ZalteBex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// These strings are the only link between the built entries and the Is checks. String
        /// equality is ordinal and case-sensitive, so the same GUID written in lowercase would not
        /// match.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }
        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// Uses the same uid and caption as ConstructCreateSharedParamParamInfo, but builds the
        /// ElementExtentions type, marked Virtual with StorageType.None so it holds no value.
        /// </summary>
        public static ElementExtentions.ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            return new ElementExtentions.ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
            {
                Virtual = true,
                Uid = CreateSharedParamGuid
            };
        }

        /// <summary>
        /// Set up as a read-only project parameter with integer storage.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = ZalteBex.Revit.Extentions.Utilities.TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.ProjectParameter,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };
        }

        /// <summary>
        /// A null uid returns false, because string equality accepts null.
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
