/*
 * Code-behind for a window that exposes one bindable EndType value and raises PropertyChanged
 * whenever it is set.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace SymeRio.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, INotifyPropertyChanged
    {
        public UserControl1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// EndType reads _0Y2X until a caller sets it.
        /// </summary>
        private FramingJoins.FrameEndType _endType = FramingJoins.FrameEndType._0Y2X;
        public FramingJoins.FrameEndType EndType
        {
            get { return _endType; }
            set 
            {
                // Raises the event even when the new value equals the old one.
                _endType = value;
                this.RaisePropertyChanged("EndType");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
