using System.Collections.Generic;

using SymeRio.Revit.FramingExtensions4D.Forms.RP;

namespace SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// данные для вкладки Материалы и типы для слоев
    /// </summary>
    public class MaterialAndTypesForLayers
    {
        /// <summary>
        /// Параметры для выбора типа компауна (итоговой компоновки) промеж стоек
        /// </summary>
        public TypeSettingsVM BetweenPostCompound { get; set; }
        /// <summary>
        /// Параметры для выбора типа компауна стены примыкающий проему сплошной стены
        /// </summary>
        public TypeSettingsVM WallNearOpenCompound { get; set; }

        /// <summary>
        /// для внутреннего слоя
        /// </summary>
        public TypeSettingsVM InnerLayerSettings { get; set; }
        /// <summary>
        /// для внешнего слоя
        /// </summary>
        public TypeSettingsVM OuterLayerSettings { get; set; }

        /// <summary>
        /// для DecisionMaterialByFunction - определение материала по функции - значение - false
        /// </summary>
        public Dictionary<string, object> ReplacementModel { get; set; }
    }
}
