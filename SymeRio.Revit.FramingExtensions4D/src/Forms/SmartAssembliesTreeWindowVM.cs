/*
 * Builds the view model for a tree of settings nodes whose tab providers show images that reflect
 * the current SmartAssembliesSettingsVM. The window view model subscribes its SettingsChangeed
 * handler to change events on the settings and several of its sub-objects, builds four tree nodes,
 * then calls the handler once. The handler walks every tab of every node and, by reflection, calls
 * that tab's public RefreshTabImages method with the settings. Each tab builds an image file name
 * from a base name plus suffix letters chosen from settings values. TreeNodeInfoVM is a separate
 * holder of a node's name, images, visibility and tag.
 */
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;
using SymeRio.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SymeRio.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using SymeRio.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using SymeRio.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.Creation;
using Prism.Events;
using System.Text;

namespace SymeRio.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Plain data holder for a node's display name, icon, preview image, tag and visibility; none
    /// of its setters raise change notifications.
    /// </summary>
    public class TreeNodeInfoVM
    {
        private string _previewResourceImage;
        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }
        public string ResourceImage
        {
            get
            {
                return _resourceImage;
            }
            set
            {
                _resourceImage = value;
            }
        }
        private string _displayName;
        private string _resourceImage;
        /// <summary>
        /// Nodes start visible; the constructor leaves this alone, so only the IsVisible setter can
        /// hide one.
        /// </summary>
        private bool _isVisible = true;
        /// <summary>
        /// Public field rather than a property; the constructor overwrites the empty default with
        /// its tag argument.
        /// </summary>
        public string TAG = "";
        /// <summary>
        /// The tag comes third and the preview image last, so positional callers must keep this
        /// order.
        /// </summary>
        public TreeNodeInfoVM(
          string name,
          string imageResource,
          string tag,
          string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            this.TAG = tag;
        }
    }

    /// <summary>
    /// Ties one SmartAssembliesSettingsVM to the tree of tab providers and keeps their images in
    /// step with it.
    /// </summary>
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        public Autodesk.Revit.DB.Document ProjectDocument { get; set; }
        public SmartAssembliesSettingsVM SAS
        {
            get { return _sas; }
            set { _sas = value; }
        }
        /// <summary>
        /// The constructor replaces this default instance with its sas argument, so right after
        /// construction SAS is the object passed in.
        /// </summary>
        SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();
        /// <summary>
        /// The same settings object goes to the base class and to this class; eventAggregator may
        /// be null and is stored on the settings as given.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, Prism.Events.IEventAggregator eventAggregator = null) :
            base(sas)
        {
            sas._eventAggregator = eventAggregator;
            _sas = sas;
            // Any settings change reruns SettingsChangeed, which refreshes every tab image, not
            // only the one tied to the changed property.
            _sas.PropertyChanged += SettingsChangeed;
            // Any exception while reaching the priority collection, such as a null member in the
            // chain, is ignored so the later subscriptions still run.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;  
            }
            catch { }
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;
            // Each priority item present at this point gets the handler, so a property change on
            // any of them refreshes images, including the side image that depends on which item is
            // selected.
            _sas.DimesnionPrioritys.Priority.ForEach(x => { x.PropertyChanged += SettingsChangeed; });
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;

            // Runs after all subscriptions and ends with a first refresh, so tabs start with
            // images matching the settings passed in.
            InitTreeNodes();
        }

        /// <summary>
        /// Adds four nodes to TreeNodes in this order: Main Element Geometry, Smart Dimensions,
        /// Dimensioning Priority &amp; Notes, Note Positioning.
        /// </summary>
        void InitTreeNodes()
        {
            var tabProvider1 = new CommonDimensioningInViewTabProvider();
            var tabProvider2 = new DimensioningRulesTabProvider();
            var tabProvider3 = new NonStandartCutsTabProvider();
            var tabProvider4 = new StandartCutsTabProvider();
            var tabProvider5 = new OpeningsTabProvider();
            var tabProvider6 = new MeSlitOnEqualityTabProvider();
            var tabProvider7 = new SmartDimensioningTabProvider();



            // The first node groups six of the seven providers created above; the smart
            // dimensioning provider gets its own node.
            var nodeProvider = new TreeViewNodeProvider("Main Element Geometry", new ObservableCollectionEx<ITreeViewTabProvider>
            {
                tabProvider1,tabProvider2,tabProvider3,tabProvider4,tabProvider5, tabProvider6
            }, "MainElementGeometry");
            nodeProvider.ImageResourceName = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";


            var treeNodeProvider2 = new TreeViewNodeProvider("Smart Dimensions", new ObservableCollectionEx<ITreeViewTabProvider>
            {
               tabProvider7
            }, "SmartDimensions");
            treeNodeProvider2.ImageResourceName = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";

            this.TreeNodes.Add(nodeProvider);
            this.TreeNodes.Add(treeNodeProvider2);



            var tabProvider8 = new DimensionPriorityTabProvider();

            var treeNodeVM2 = new TreeViewNodeProvider("Dimensioning Priority & Notes", new ObservableCollectionEx<ITreeViewTabProvider>
            {
                tabProvider8
            }, "DimPriority");
            treeNodeVM2.ImageResourceName = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";
            this.TreeNodes.Add(treeNodeVM2);


            var tabProvider9 = new NotePositioningTabProvider();
            var treeNodeVM3 = new TreeViewNodeProvider("Note Positioning", new ObservableCollectionEx<ITreeViewTabProvider>
            {
                tabProvider9
            }, "DimPriority");
            treeNodeVM3.ImageResourceName = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";
            this.TreeNodes.Add(treeNodeVM3);

            // Null arguments are fine because the handler reads neither; this call sets the
            // settings-dependent images, since most provider constructors set only the side image.
            SettingsChangeed(null, null);
        }

        /// <summary>
        /// Asks each tab of each node to rebuild its images from SAS; sender and e are unused, so
        /// it can be called with nulls.
        /// </summary>
        public void SettingsChangeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                // The foreach cast throws if a node is not a TreeViewNodeProvider; the outer catch
                // then ends the loop, leaving later nodes unrefreshed.
                foreach (TreeViewNodeProvider nodeProvider in this.TreeNodes)
                {
                    foreach (var item in nodeProvider.TabsProvider)
                    {
                        try
                        {
                            // Looks up a public instance method named RefreshTabImages on the
                            // runtime type, so any provider defining one is refreshed without a
                            // shared interface. Providers without it give null and are skipped. An
                            // overloaded name makes GetMethod throw, and the inner catch absorbs
                            // that and any failure inside the call, so one provider cannot stop
                            // the rest.
                            item.GetType().GetMethod("RefreshTabImages")?.Invoke(item, new object[] { this.SAS });
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

    }



    /// <summary>
    /// Tab whose side image shows which dimensionable item is selected in the priority list.
    /// </summary>
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// Unlike the other refreshable providers here, it also sets an inner image, which
        /// RefreshTabImages never changes.
        /// </summary>
        public DimensionPriorityTabProvider()
        {
            this.TAG = "DimensioningPriority";
            this.DisplayName = "Dimensioning Priority and Notes";
            this.TabOutterImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            this.TabInnerImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }
        /// <summary>
        /// Appends a two-letter code for the selected item to DimensionPrioritySide; a selected
        /// Openings item gives DimensionPrioritySideOO.png. With nothing selected, or an item type
        /// without a case, the name stays DimensionPrioritySide.png, the constructor's value.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgInn = "DimensionPrioritySide";
                try
                {
                    // Find returns the first item with IsSelected set, so if several are selected
                    // only the first counts.
                    var priority = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    if (priority!= null)
                    {
                        switch (priority.Item)
                        {
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.HostedElements:
                                imgInn += "HE";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.Openings:
                                imgInn += "OO";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.ClosedLoopHoles:
                                imgInn += "HH";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.TotalDimenison:
                                imgInn += "TD";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.CutOpeningByDepth:
                                imgInn += "SC";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.CutOpeningNonStandart:
                                imgInn += "NC";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.HostedMasses:
                                imgInn += "WS";
                                break;
                            // Steel hosted elements reuse HostedElements' HE code, so both show
                            // the same image.
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.HostedSteelElements:
                                imgInn += "HE";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.CutHole:
                                imgInn += "PC";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.Rebar:
                                imgInn += "RB";
                                break;


                        }
                    }
                }
                catch { }
                // A failure while reading the priority list is ignored, and the image is still set
                // from the name built so far, at least the base name.
                this.TabOutterImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + imgInn + ".png";
            }
            catch 
            {

            }
        }
    }
    /// <summary>
    /// Tab whose inner image encodes the note positioning options.
    /// </summary>
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            this.TAG = "NotesPositioning";
            this.DisplayName = "Note Positioning";
            this.TabOutterImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";

        }


        /// <summary>
        /// Appends T, B, L and R, in that fixed order, for each underline side turned on, but only
        /// when PutNoteUnderlines is true; C follows when corners are joined. Underlines on with
        /// top and left plus joined corners gives NotePositioningTLC.png. Underlines off with
        /// joined corners gives NotePositioningC.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgInn = "NotePositioning";

                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        imgInn += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        imgInn += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        imgInn += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        imgInn += "R";
                    }
                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    imgInn += "C";
                }
                imgInn += ".png";
                // The assignment comes last, so if reading any setting throws, the previous
                // TabInnerImage is kept.
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imgInn;
            }
            catch
            {

            }
        }
    }



    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";
    }


    /// <summary>
    /// Tab whose inner image shows which of Front, Side and Back are enabled on the main element
    /// priorities.
    /// </summary>
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            this.TAG = "CommonDimensioningInView";
            this.DisplayName = "Common Dimensioning in View";
            this.TabOutterImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";

        }
        /// <summary>
        /// Suffixes follow the fixed order F, S, B for each of Front(), Side() and Back() that
        /// returns true. Front and Back alone give CommonDimensioningFB.png, and none gives
        /// CommonDimensioning.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgInn = "CommonDimensioning";

                if (settings.MainElementPriorities.Front())
                    imgInn+="F";
                if (settings.MainElementPriorities.Side())
                    imgInn += "S";
                if (settings.MainElementPriorities.Back())
                    imgInn += "B";
                imgInn += ".png";
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imgInn;
            }
            catch
            {

            }
        }
    }

    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            this.TAG = "DimensioningRules";
            this.DisplayName = "Dimensioning Rules";
            this.TabOutterImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }
        /// <summary>
        /// TheLongest adds TL and NoRule adds NS; any other PositioningRule leaves
        /// DimensioningRules.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgInn = "DimensioningRules";
                if (settings.PositioningRule == DimensionPositioningRules.TheLongest)
                    imgInn += "TL";
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    imgInn += "NS";
                imgInn += ".png";
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imgInn;
            }
            catch
            {

            }
        }
    }

    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            this.TAG = "NonStandartCuts";
            this.DisplayName = "NonStandardCuts";
            this.TabOutterImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";

        }
        /// <summary>
        /// Rule suffix first, then J when non-standard cuts are joined; TheLongest with joining
        /// gives NonStandartCutsTLJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgInn = "NonStandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.TheLongest)
                    imgInn += "TL";
                else
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    imgInn += "NS";
                if (settings.JoinNonStandartCuts)
                    imgInn += "J";
                imgInn += ".png";
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imgInn;
            }
            catch
            {

            }
        }
    }

    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            this.TAG = "StandartCuts";
            this.DisplayName = "StandardCuts";
            this.TabOutterImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";

        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgInn = "StandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.TheLongest)
                    imgInn += "TL";
                else
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    imgInn += "NS";
                // When standard and non-standard cuts are joined together, JoinStandartCuts is not
                // checked. NoRule with both flags gives StandartCutsNSJALL.png. NoRule with only
                // JoinStandartCuts gives StandartCutsNSJ.png.
                if (settings.JoinStandartAndNonStandartCuts)
                    imgInn += "JALL";
                else
                if (settings.JoinStandartCuts)
                    imgInn += "J";

                imgInn += ".png";
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imgInn;
            }
            catch
            {

            }
        }
    }

    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            this.TAG = "Openings";
            this.DisplayName = "Openings";
            this.TabOutterImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";

        }
        /// <summary>
        /// The name always ends in DO or DC, after the optional rule and J suffixes.
        /// CutIsOpeningIfBiggerThen of 5 with TheLongest and joining gives OpeningsTLJDO.png, while
        /// a value of exactly 4 is not greater than 4 and gives DC.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgInn = "Openings";
                if (settings.PositioningRule == DimensionPositioningRules.TheLongest)
                    imgInn += "TL";
                else
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    imgInn += "NS";
                if (settings.JoinOpeningsInOneLine)
                    imgInn += "J";
                if (settings.CutIsOpeningIfBiggerThen > 4)
                    imgInn += "DO";
                else
                    imgInn += "DC";
                imgInn += ".png";
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imgInn;
            }
            catch
            {

            }
        }
    }

    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            this.TAG = "MESlitOnEquality";
            this.DisplayName = "Split Dimensions on Equality";  
            this.TabOutterImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";

        }
        /// <summary>
        /// Only one flag matters: splitting on equality gives JointDimensionsJ.png, otherwise
        /// JointDimensions.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imgInn = "JointDimensions";
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                    imgInn += "J";
                imgInn += ".png";
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + imgInn;
            }
            catch
            {

            }
        }
    }


    /// <summary>
    /// Tab for the Smart Dimensions node; both its images are fixed in the constructor.
    /// </summary>
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            this.TAG = "SmartDimensioningTabTemplate";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
            this.TabOutterImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            this.TabInnerImage = "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";

        }
        /// <summary>
        /// Empty body, so the refresh loop finds and calls it, but the constructor's images stay
        /// unchanged.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            
        }

    }
}
