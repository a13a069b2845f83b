/*
 * One row of dimension settings for a view position: whether dimensions are created there, whether
 * they join across positions, and a localized label. Only CreateDimensions raises change
 * notifications.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Ac.Mui;
using SymeRio.Revit.FramingExtensions4D.Annotations;

namespace SymeRio.Revit.FramingExtensions4D.Classes.UserControls{
    public class DimensionSideAndJoinBetweenItem:INotifyPropertyChanged{
        private bool _createDimensions;
        /// <summary>
        /// Public field, so it is serialized, but setting it raises no notification and a bound
        /// Name does not refresh.
        /// </summary>
        public DimensionElementsInViewPosition Position;

        public bool CreateDimensions{
            get { return _createDimensions; }
            set {
                _createDimensions = value;
                OnPropertyChanged(nameof(CreateDimensions));
            }
        }

        /// <summary>
        /// Auto-property that raises no PropertyChanged, so a UI bound to it does not update when
        /// code changes it.
        /// </summary>
        public bool JoinDimensionsBetweenPositions { get; set; }

        [XmlIgnore]
        public string Name {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
            // Front, Back and Sides map to localized labels. Any other position shows its enum
            // member name.
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return Localization.GetString("labelFrontElementsInView");
                case DimensionElementsInViewPosition.Back:
                    return Localization.GetString("labelBackElementsInView");
                case DimensionElementsInViewPosition.Sides:
                    return Localization.GetString("labelSideElementsInView");                
                default:
                    return Position.ToString();
            }
        }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
