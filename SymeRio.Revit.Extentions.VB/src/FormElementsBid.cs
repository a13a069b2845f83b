/*
 * Declares a class with an empty constructor whose only content is three nested enums, none of
 * which the class itself reads or assigns.
 */
namespace SymeRio.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        public FormElementsBid()
        {
        }

        #region InnerTypes
        /// <summary>
        /// Values are implicit and follow declaration order, from None = 0 to ExplodeWall = 26, so
        /// inserting a member mid-list renumbers every later one wherever values are stored as
        /// integers.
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
        /// Public, but nested in an internal class, so it is reachable only within this assembly; a
        /// default value is Normal.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }


        /// <summary>
        /// Usable only inside this class; a default value is None.
        /// </summary>
        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }
        #endregion InnerTypes
    }
}
