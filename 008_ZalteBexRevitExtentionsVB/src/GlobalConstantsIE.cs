/*
 * Holds shared names for rule configuration files, Revit parameters and rule fields, plus a few
 * switches and an ordered list of smart-hanger rule names, all as members of one class with no
 * methods.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ZalteBex.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        // ******************************** IE RULES
        internal const string RulesConfigurationChangesVersion = "1.1";
        /// <summary>
        /// The two configuration file names differ only by the word Changes, and
        /// RulesConfigurationChangesVersion above is stored as a string, not a number.
        /// </summary>
        internal const string RulesConfigurationFileName =         "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        /// <summary>
        /// These two switches are const, so their true value is fixed at compile time and copied
        /// into the code that reads them; changing one needs a rebuild.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;
        internal const string Rule_FieldName = "Rule";
        /// <summary>
        /// These are static fields, not const, so any code in the assembly can change them at run
        /// time, and every later reader sees the new value.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// The list is filled in this order once, when the class is first used; it is a mutable
        /// static List, so any change made to it is seen by every other user.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string> { 
            "LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption",
            "Offset", "ConnectionType", "ConnectionDirection", "Connect2Category", "IntersectionCategory", "IntersectionFamilyType" 
        };
    }

}
