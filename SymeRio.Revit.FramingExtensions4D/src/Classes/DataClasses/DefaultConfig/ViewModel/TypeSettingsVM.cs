using SymeRio.Revit.FramingDimensioning.RevitBimServices;
using SymeRio.Revit.FramingExtensions4D.Forms.RP;

using Autodesk.Revit.DB;

namespace SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// Pairs the settings for vertical members and horizontal plates, each held as its own
    /// TypeSettingsVM so the two can be set apart.
    /// </summary>
    public class VerticalAndHorizontalTypesVM
    {
        /// <summary>
        /// Вертикальные элементы
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }

        /// <summary>
        /// Горизонтальная обвязка
        /// </summary>
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    /// <summary>
    /// Те же самые данные, которые будут расширены в вертикальными и горизонтальными элементами
    /// </summary>
    public class TypeSettingsVM
    {

        /// <summary>
        /// сам выбранный тип элемента Revit
        /// </summary>
        public RuleParameterExtended SelectedType { get; set; }

        /// <summary>
        /// Width rule for the selected type, held beside Depth and DepthByLayer on every
        /// TypeSettingsVM.
        /// </summary>
        public RuleParameterExtended Width { get; set; }

        public RuleParameterExtended Depth { get; set; }

        /// <summary>
        /// Depth taken from the layer, kept apart from the plain Depth rule.
        /// </summary>
        public RuleParameterExtended DepthByLayer { get; set; }

        /// <summary>
        /// Для всех или для только тех для которых была найдена настройка
        /// </summary>
        public RuleParameterExtended UseForAll { get; set; }

    }
}
