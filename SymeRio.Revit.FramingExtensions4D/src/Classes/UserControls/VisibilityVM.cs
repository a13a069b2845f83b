/*
 * Tracks which sides of the main geometry are included (front, side and back), plus a precast
 * concrete flag, and raises change notifications for the side flags and the read-only flag.
 * SettingsChangeed enforces the rule between them: while side or back is on, front is forced on
 * and locked, and when both are off, front becomes editable. Copies come from the copy constructor
 * or from GetCopy.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace SymeRio.Revit.FramingExtensions4D.Classes.UserControls
{
    public class VisibilityVM : INotifyPropertyChanged
    {
        private bool _front = true;
        private bool _side = true;
        private bool _back = false;
        /// <summary>
        /// Starts locked because Side starts on.
        /// </summary>
        private bool _isMainGeomentryFrontReadOnly = true;

        public VisibilityVM() { }

        /// <summary>
        /// Only the three side flags are copied. IncludePrecastConcreateToConreate and the
        /// read-only flag keep their defaults, false and true.
        /// </summary>
        public VisibilityVM(VisibilityVM from) {
            Back = from.Back;
            Front = from.Front;
            Side = from.Side;
        }

        public bool Front {
            get { return _front; }
            set {
                _front = value;
                OnPropertyChanged(nameof(Front));
            }
        }

        public bool Side {
            get { return _side; }
            set {
                _side = value;
                OnPropertyChanged(nameof(Side));
            }
        }

        public bool Back {
            get { return _back; }
            set {
                _back = value;
                OnPropertyChanged(nameof(Back));
            }
        }

        /// <summary>
        /// Auto-property that raises no notification when changed.
        /// </summary>
        public bool IncludePrecastConcreateToConreate { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
       
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        [XmlIgnore]
        public bool IsMainGeomentryFrontReadOnly {
            get {
                return _isMainGeomentryFrontReadOnly;
                
            }
            set {
                _isMainGeomentryFrontReadOnly = value;
                OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
            }
        }

        /// <summary>
        /// Matches PropertyChangedEventHandler so it can be attached to PropertyChanged. Example:
        /// Side = false and Back = true locks Front and sets it to true, while Side = false and
        /// Back = false unlocks Front and leaves its value as it is. Each assignment happens only
        /// when the value would change, so a pass that re-enters through the raised notifications
        /// finds nothing to set and stops.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (!Side && !Back)
                {
                    if (IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = false;
                    }
                }
                else
                {
                    if (!IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = true;
                    }

                    if (!Front)
                    {
                        Front = true;
                    }
                }
            }
            catch {
                // ignored
            }
        }

        public VisibilityVM GetCopy()
        {
            // A shallow copy: every field is copied, including the backing delegate of
            // PropertyChanged, so the copy notifies the same subscribers as the original.
            return (VisibilityVM)this.MemberwiseClone();
        }
    }
}
