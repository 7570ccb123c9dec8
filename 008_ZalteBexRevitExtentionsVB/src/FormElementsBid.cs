/*
 * Declares a form class that holds three nested enums for exit results, modification modes and
 * working modes, plus a constructor that sets no state.
 */
namespace ZalteBex.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        /// <summary>
        /// Values are implicit, so None is 0 and each later name is one higher, ending with
        /// ExplodeWall at 26; inserting or reordering names shifts the numbers.
        /// </summary>
        internal enum ExitCodes
        {
            None,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall
        }

        /// <summary>
        /// Private, so only code inside FormElementsBid can name it.
        /// </summary>
        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }

        /// <summary>
        /// Public, but nested in an internal class, so it is reachable only within this assembly.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }

        public FormElementsBid()
        {
        }
    }
}
