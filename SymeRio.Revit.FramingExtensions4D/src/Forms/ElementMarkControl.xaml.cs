/*
 * A WPF user control that shows a mark configuration's stud mark parameters in a data grid, plus a
 * small class that holds a Revit Document in a settable property.
 */
using System.Windows;
using System.Windows.Controls;
using SymeRio.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;

namespace SymeRio.Revit.FramingExtensions4D.Forms
{
    /// <inheritdoc cref="UserControl" />
    /// <summary>
    ///     Interaction logic for ElementMarkControl.
    /// </summary>
    public partial class ElementMarkControl : UserControl
    {
        /// <summary>
        ///     Конструктор.
        /// </summary>
        public ElementMarkControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to the parameterless constructor runs InitializeComponent first, so dataGrid1
        /// exists before its ItemsSource is set; otherwise dataGrid1 would still be null here.
        /// </summary>
        public ElementMarkControl(MarkConfig markConf) : this()
        {
            dataGrid1.ItemsSource = markConf.StudsMarkParameters;
        }
    }

    public class WPF_DOC_HACk
    {
        private Document _projectDocument;

        public Document ProjectDocument
        {
            get => _projectDocument;
            set => _projectDocument = value;
        }

        /// <summary>
        /// Leaves ProjectDocument null until a caller assigns it.
        /// </summary>
        public WPF_DOC_HACk()
        {
        }

        public WPF_DOC_HACk(Document projectDocument)
        {
            ProjectDocument = projectDocument;
        }
    }
}
