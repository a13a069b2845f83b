/*
 * View model for a combo box that filters elements by placement: all, only face-based or only
 * hosted. The selection is read from and written to the FaceOrHostBasedFilter of the model given
 * to the constructor, so the combo box and the model always agree. Visibility is set through
 * SetVisibility, but it reads as collapsed whenever the global smart dimension proficiency is
 * Basic.
 */
using SymeRio.CommonControls.UI;
using SymeRio.CommonControls.UI.DisplayModel;
using SymeRio.Common.Model;
using System.Collections.ObjectModel;
using SymeRio.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using Ac.Mui;
using System.Windows;
using SymeRio.Common.FramingExtensions;
using SymeRio.Revit.FramingExtensions4D;
namespace SymeRio.Revit.FramingExtensions4D.Classes.UserControls
{
    public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
    {
        private Visibility _isVisible = Visibility.Collapsed;
        private readonly FilterElementsConfiguration _model;

        public Visibility IsVisible
        {
            // The proficiency is checked on every read, so a change to the global setting shows
            // only when the binding next reads the value.
            get { return GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.Basic ? Visibility.Collapsed : _isVisible; }
            private set { SetProperty(ref _isVisible, value); }
        }

        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;

            Init();
        }

        /// <summary>
        /// _model stays null here, so CurrentItem can be read or set only on instances built with a
        /// model.
        /// </summary>
        public PointBasedFaceOrHostedFilterComboboxVm()
        {
            Init();
        }

        private void Init()
        {
            // Each entry uses the enum member name as its key, a localized caption and the enum
            // value. None carries the "all" caption, which stands for no filtering.
            AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>
            {
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.None.ToString(),Localization.GetString("globalCaptionAll"),PointFaceOrHostBasedFilter.None),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(),Localization.GetString("globalCaptionOnlyFaceBased"),PointFaceOrHostBasedFilter.OnlyFaceBased),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyHosted.ToString(),Localization.GetString("globalCaptionOnlyHosted"),PointFaceOrHostBasedFilter.OnlyHosted)
            };
        }

       
        public override PointFaceOrHostBasedFilter CurrentItem
        {
            // There is no backing field, so changes made to the model elsewhere appear on the next
            // read but raise no notification.
            get { return _model.FaceOrHostBasedFilter; }

            set
            {
                _model.FaceOrHostBasedFilter = value;
                OnPropertyChanged(nameof(CurrentItem));
            }
        }

        public void SetVisibility(Visibility visibility)
        {
            IsVisible =  visibility;
        }
    }
}
