/*
 * Builds the presentation data for a framing settings tree: one TreeNodeInfoVM per node, each
 * holding a caption, a WPF pack URI icon, a preview image key and a visibility flag, varied by
 * host type (wall, floor, roof) and by configuration (wood, log, nailer, siding, vertical siding,
 * batten). Static factories start from a default or wall-frame instance and overwrite fields in
 * layers. GetVerticalSidingInfo and GetBattenInfo call GetSidingInfo, which calls GetLogInfo,
 * while the FrameHostType constructor copies in the result of GetFloorInfo or GetRoofInfo. A
 * finished instance is pushed onto the live tree by SetTo, which matches nodes by TAG, and
 * SetTabNames renames the rule parameter providers under those nodes. GetPreviewImage maps a node
 * tag and a StudType to a preview key using Ct and Ft, and visibility depends on the shared
 * GLOBAL_STATE and GLOBAL_SETTINGS.OPEN_ALL_TREE.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Autodesk.Revit.DB.Structure;
using SymeRio.Common.BindingsExtentions;
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using SymeRio.Revit.FramingExtensions4D.Classes.Mark;
using SymeRio.Revit.FramingExtensions4D.Classes.Utils;
using SymeRio.Revit.FramingExtensions4D.Forms.RP;
using SymeRio.Wpf.Extensions.ObservableCollections;
using DefaultConfig = SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace SymeRio.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per tree node plus the host type (Ft) and the configuration type
    /// (Ct). Every node property has a plain setter, so SetTo(TreeNodesInfoVM) can swap whole node
    /// objects in from another instance.
    /// </summary>
    public class TreeNodesInfoVM
    {
        #region Global Info
        /// <summary>
        /// Starts as FloorFrame, even for the parameterless constructor. Only the factories and the
        /// FrameHostType constructor change it. GetPreviewImage adds the Floor prefix for Wood
        /// configurations whenever it is not WallFrame.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        public FrameHostType Ft
        {
            get => _ft; 
            set => _ft = value;
        }
        /// <summary>
        /// Selects the preview prefix in GetPreviewImage and is passed to StudTypeUtilities by
        /// GetTabName. It holds the enum's default value until a factory or a caller assigns it.
        /// </summary>
        private DefaultConfig.Config.ConfigurationType ct;
        public DefaultConfig.Config.ConfigurationType Ct
        {
            get => ct;
            set => ct = value;
        }

        
        
        #endregion
        #region WallInfo
        /// <summary>
        /// Field initializers run before either constructor body. Each node therefore already has
        /// its wall-type caption, its icon from the shared Tree folder and its initial preview key
        /// when the constructors and factories start overwriting them.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png", "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings
        {
            get => _commonSettings;
            set => _commonSettings = value;
        }

        /// <summary>
        /// The parameterless constructor replaces this literal caption with a caption that depends
        /// on the host.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM( "Wall Framing", @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming
        {
            get => _wallFraming;
            set => _wallFraming = value;
        }

        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Window_Framing.png", "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming
        {
            get => _windowFraming;
            set => _windowFraming = value;
        }

        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Door_Framing.png", "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming
        {
            get => _doorFraming;
            set => _doorFraming = value;
        }

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming
        {
            get => _openingFraming;
            set => _openingFraming = value;
        }

        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection
        {
            get => _lConnection;
            set => _lConnection = value;
        }

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection
        {
            get => _tConnection;
            set => _tConnection = value;
        }

        /// <summary>
        /// The parameterless constructor replaces the caption read from
        /// globalCaptionFreeEndConnection with the string for globalCaptionFConnection.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection
        {
            get => _fConnection;
            set => _fConnection = value;
        }

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection
        {
            get => _vConnection;
            set => _vConnection = value;
        }

        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge
        {
            get => _ridge;
            set => _ridge = value;
        }

        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging
        {
            get => _nogging;
            set => _nogging = value;
        }

        /// <summary>
        /// Starts with the same icon as _nogging. The FrameHostType constructor resets its preview
        /// key to Bridging for every host and every material.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2
        {
            get => _nogging2;
            set => _nogging2 = value;
        }

        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM( FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging
        {
            get => _verticalNogging;
            set => _verticalNogging = value;
        }

        /// <summary>
        /// The caption comes from the tabHorizontalServiceHoles key. GetFloorInfo and GetRoofInfo
        /// switch it to the floor variant of that key.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM( FramingLocalizationUtils.GetString("tabHorizontalServiceHoles",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings
        {
            get => _cutOpenings;
            set => _cutOpenings = value;
        }
        
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM( FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements
        {
            get => _horAdditionalElements;
            set => _horAdditionalElements = value;
        }

        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM( FramingLocalizationUtils.GetString("tabVerticalServiceHoles",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements
        {
            get => _vertHolesElements;
            set => _vertHolesElements = value;
        }
        
        
        /// <summary>
        /// Starts with the VerticalHoles icon, the same as _vertHolesElements. The floor and roof
        /// factories give it the DetailsOnHorizontal icon instead.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM( FramingLocalizationUtils.GetString("tabDetailsOnStud",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud
        {
            get => _detailsOnStud;
            set => _detailsOnStud = value;
        }

        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM( FramingLocalizationUtils.GetString("tabDetailsOnHorizontal",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements
        {
            get => _detailsOnHorElements;
            set => _detailsOnHorElements = value;
        }

        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM( FramingLocalizationUtils.GetString("globalCaptionAdditionalStud",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements
        {
            get => _verAdditionalElements;
            set => _verAdditionalElements = value;
        }

        private TreeNodeInfoVM _brace = new TreeNodeInfoVM( FramingLocalizationUtils.GetString("globalCaptionBracing",""), @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace
        {
            get => _brace;
            set => _brace = value;
        }
        #endregion

        /// <summary>
        /// Sets the captions that depend on the current host as reported by GLOBAL_STATE. Every
        /// instance passes through this constructor, directly from GetFloorInfo and GetRoofInfo or
        /// through the FrameHostType constructor, so these captions are the base that each factory
        /// result starts from.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Builds the wall-framing caption as the host string, a space, then the framing
            // caption. For roof hosts the next branch replaces the whole caption with one
            // roof-specific string.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming","");
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof","");
            }
            // Resets the connection captions. FConnection takes its caption from
            // globalCaptionFConnection here, which replaces the one its field initializer read
            // from a different key.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection","");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection","");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree","");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection","");
        }
        /// <summary>
        /// Builds on the parameterless constructor. For floor and roof hosts it then copies in
        /// every node of a freshly built GetFloorInfo or GetRoofInfo result, so this object ends up
        /// holding those node instances rather than its own. Wall hosts keep the field-initializer
        /// nodes, and the material type only changes the two nogging nodes.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood ) : this()
        {
            Ft = ft;
            // Any host other than WallFrame and RoofFrame takes the floor branch. GetFloorInfo and
            // GetRoofInfo must keep using the parameterless constructor: if they called this one
            // with a non-wall host, construction would recurse until the stack overflows.
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    // SetTo also copies Ft and Ct. After this call Ct is Wood and Ft is the host
                    // the factory set.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    GetFloorInfo().SetTo(this);
                }
            }

            // Steel switches the first nogging node to the Bridging icon and preview key. For
            // floor and roof hosts the block below overwrites these icons again, but the preview
            // keys set here remain.
            if(mt == StructuralMaterialType.Steel )
            {
                _nogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";


                _nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // Runs for every host and material, so Nogging2's preview key is always Bridging when
            // the constructor returns. For floor and roof this replaces the FloorBridging or
            // RoofBridging key that the factory's prefixing produced.
            _nogging2.PreviewResourceImage = "Bridging";

            // Builds the icon paths from the enum name, so the image folder must be named exactly
            // like the FrameHostType value. For RoofFrame, tType is "RoofFrame" and the nogging
            // icon becomes Tree\RoofFrame\Noging.png, the same path GetRoofInfo sets.
            if (ft != FrameHostType.WallFrame)
            {
                var tType = ft.ToString();

                _nogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + tType + @"\Noging.png";
                _nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + tType + @"\ContinuousNoging.png";
            }

        }

        /// <summary>
        /// Returns the wood floor-frame presentation. Every node's icon comes from the
        /// Tree\FloorFrame folder, the service-hole and detail nodes get floor captions, the door
        /// and the L, T and V connection nodes are hidden, and most preview keys are prefixed with
        /// Floor.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // This must be the parameterless constructor: the FrameHostType constructor calls this
            // method for floor hosts, so using that constructor here would never terminate.
            var res = new TreeNodesInfoVM();
            res.Ft = FrameHostType.FloorFrame;
            res.Ct = DefaultConfig.Config.ConfigurationType.Wood;

            // The icon paths are WPF pack URIs into this assembly's resources. A wrong folder or
            // file name is not detected by the assignment and only shows when the image is loaded.
            res.CommonSettings.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Common_Settings.png";
            res.WallFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Wall_Framing.png";
            res.WindowFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Window_Framing.png";
            res.DoorFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Door_Framing.png";
            res.OpeningFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Opening_Framing.png";
            res.LConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\L_Connections.png";
            res.TConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\T_Connections.png";
            res.FConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Free_End_Connection.png";
            res.VConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\V_Connections.png";
            res.Ridge.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Ridge.png";
            res.Nogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Noging.png";
            res.Nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            res.VerticalNogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            res.Brace.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Bracing.png";

            res.HorAdditionalElements.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddHor.png";
            res.VerAdditionalElements.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddVer.png";
            res.CutOpenings.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\CutOpenings.png";
            res.DetailsOnHorElements.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            res.DetailsOnStud.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            res.VertHolesElements.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\VerticalHoles.png";

            // CommonSettings gets a fixed preview key here instead of the Floor prefix applied
            // below.
            res.CommonSettings.PreviewResourceImage = "FloorWallFrame";

            // These floor captions use their own localization keys. DetailsOnStud and
            // DetailsOnHorElements read different keys even though they share an icon.
            res.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud","");
            res.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor","");
            res.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor","");
            res.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor","");
            res.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor","");

            // Visibility stored here reaches the live tree only through SetTo(realNode, nodeInfo),
            // and that method skips it when GLOBAL_SETTINGS.OPEN_ALL_TREE is true. FConnection,
            // the nogging nodes and the other nodes not listed keep whatever IsVisible value
            // TreeNodeInfoVM gives them.
            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;
            res.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor","");
            // Prefixing works on the key already stored in each node, so it must run exactly once
            // per node: a node whose key is OpeningFrame becomes FloorOpeningFrame, and a second
            // pass would give FloorFloorOpeningFrame. CommonSettings, Brace and the hole, detail
            // and additional-element nodes are not prefixed.
            var pre = "Floor";

            res.WallFraming.PreviewResourceImage = pre + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = pre + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = pre + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = pre + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = pre + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = pre + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = pre + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = pre + res.VConnection.PreviewResourceImage;
            res.Ridge.PreviewResourceImage = pre + res.Ridge.PreviewResourceImage;

            res.Nogging.PreviewResourceImage = pre + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = pre + res.Nogging2.PreviewResourceImage;

            res.VerticalNogging.PreviewResourceImage = pre + res.VerticalNogging.PreviewResourceImage;
            res.Brace.PreviewResourceImage = res.Brace.PreviewResourceImage;

            return res;

        }
        /// <summary>
        /// Mirrors GetFloorInfo with the RoofFrame icon folder, the Roof prefix and the
        /// RoofWallFrame key for CommonSettings. Captions and visibility use the same localization
        /// keys and values as GetFloorInfo.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // Like GetFloorInfo, this must use the parameterless constructor, because the roof
            // branch of the FrameHostType constructor calls this method.
            var res = new TreeNodesInfoVM();
            res.Ft = FrameHostType.RoofFrame;
            res.Ct = DefaultConfig.Config.ConfigurationType.Wood;

            res.CommonSettings.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Common_Settings.png";
            res.WallFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Wall_Framing.png";
            res.WindowFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Window_Framing.png";
            res.DoorFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Door_Framing.png";
            res.OpeningFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Opening_Framing.png";
            res.LConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\L_Connections.png";
            res.TConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\T_Connections.png";
            res.FConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Free_End_Connection.png";
            res.VConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\V_Connections.png";
            res.Ridge.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Ridge.png";
            res.Nogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Noging.png";
            res.Nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            res.VerticalNogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            res.Brace.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Bracing.png";

            res.HorAdditionalElements.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddHor.png";
            res.VerAdditionalElements.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddVer.png";
            res.CutOpenings.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\CutOpenings.png";
            res.DetailsOnHorElements.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            res.DetailsOnStud.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            res.VertHolesElements.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\VerticalHoles.png";

            res.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            res.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud","");
            res.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor","");
            res.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor","");
            res.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor","");
            res.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor","");

            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;
            res.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor","");
            // A node whose preview key is Nogging becomes RoofNogging. GetPreviewImage never
            // builds a Roof prefix: for Wood it uses Floor on any non-wall host.
            var pre = "Roof";

            res.WallFraming.PreviewResourceImage = pre + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = pre + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = pre + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = pre + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = pre + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = pre + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = pre + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = pre + res.VConnection.PreviewResourceImage;
            res.Ridge.PreviewResourceImage = pre + res.Ridge.PreviewResourceImage;
            res.Nogging.PreviewResourceImage = pre + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = pre + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = pre + res.VerticalNogging.PreviewResourceImage;
            res.Brace.PreviewResourceImage = res.Brace.PreviewResourceImage;

            return res;

        }
        /// <summary>
        /// Builds the log-wall presentation. Icons come from Tree\Log, most preview keys become
        /// LogOpeningFrame, the connection and additional-element nodes are shown, and bracing,
        /// ridge and the hole and detail nodes are hidden. GetSidingInfo builds on this result and
        /// adjusts it for floor and roof hosts.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // With a wall host the FrameHostType constructor skips the floor and roof copy, so the
            // Log settings below apply to the field-initializer nodes.
            var res = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // GetPreviewImage maps WoodLog to the Log prefix.
            res.Ct = DefaultConfig.Config.ConfigurationType.WoodLog;
            res.CommonSettings.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "LogWallFrame";
            res.WallFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Wall_Framing.png";
            res.WindowFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Window_Framing.png";
            res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            res.DoorFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Door_Framing.png";
            res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            res.OpeningFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Opening_Framing.png";
            res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            res.LConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\L_Connections.png";
            res.TConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\T_Connections.png";
            res.FConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Free_End_Connection.png";
            res.VConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\V_Connections.png";
            res.Ridge.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Ridge.png";
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            res.VerticalNogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";

            // This literal caption is not read from localization, and GetSidingInfo replaces it.
            res.Nogging.DisplayName = "Wood Log";

            res.Brace.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Bracing.png";
        
            res.Brace.IsVisible = false;
            res.Ridge.IsVisible = false;
            res.LConnection.IsVisible = true;
            res.TConnection.IsVisible = true;
            res.VConnection.IsVisible = true;
            res.FConnection.IsVisible = true;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.DetailsOnStud.IsVisible = false;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;

            // Replaces the LogOpeningFrame key set above for DoorFraming.
            res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            
            res.LConnection.PreviewResourceImage = "LogOpeningFrame";
            res.TConnection.PreviewResourceImage = "LogOpeningFrame";
            res.FConnection.PreviewResourceImage = "LogOpeningFrame";
            res.VConnection.PreviewResourceImage = "LogOpeningFrame";

            res.Nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            



            return res;
        }
        /// <summary>
        /// Builds the nailer presentation on a wall-frame base and puts the caller's configuration
        /// type in Ct. Icons come from Tree\Nail, and both nogging nodes share Noging.png. It keeps
        /// the preview keys from the wall-frame constructor for every node except CommonSettings.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, 
            DefaultConfig.Config.ConfigurationType cf)
        {
            var res = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Ct takes the caller's configuration type, which GetPreviewImage and GetTabName key
            // on later.
            res.Ct = cf;

            res.CommonSettings.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            res.WallFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Wall_Framing.png";
            res.WindowFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Window_Framing.png";
            res.DoorFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Door_Framing.png";
            res.OpeningFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Opening_Framing.png";
            res.LConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\L_Connections.png";
            res.TConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\T_Connections.png";
            res.FConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Free_End_Connection.png";
            res.VConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\V_Connections.png";
            res.Ridge.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Ridge.png";
            res.Nogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            res.Nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";

            res.VerticalNogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\SecondaryNoging.png";
            res.Brace.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Bracing.png";
            res.Brace.IsVisible = false;
            // The horizontal nogging node is hidden only when GLOBAL_STATE reports the concrete
            // tool and GLOBAL_SETTINGS.OPEN_ALL_TREE is false; see IsConcreteVisible.
            res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);
            res.Nogging2.IsVisible = true;
            res.TConnection.IsVisible = false;
            res.DetailsOnStud.IsVisible = false;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            res.TConnection.IsVisible = true;


            return res;
        }
        /// <summary>
        /// Starts from the full siding result for the given host, then switches Ct to
        /// VerticalSiding. The visibility computed inside GetSidingInfo used Siding, but its
        /// helpers depend only on IsConcreteVisible, so the switch does not change them. The
        /// overrides below run for every host, so on floor and roof they replace the _Flooring
        /// icons that GetSidingInfo chose for CommonSettings, Nogging2 and VerticalNogging.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            var res = GetSidingInfo(ft);
            // GetPreviewImage maps VerticalSiding to the VerticalSiding prefix.
            res.Ct = DefaultConfig.Config.ConfigurationType.VerticalSiding;

            res.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            res.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";

            // The door preview key uses the VerticalSiding prefix with the bottom-plate-cut name,
            // which matches what GetPreviewImage builds for a BottomStud with tag
            // Bottom_Plate_Cut.
            res.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            res.Nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            res.VerticalNogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";

            res.VerticalNogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";

            // CommonSettings takes the same VerticalNoging.png icon as the vertical nogging node.
            res.CommonSettings.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            return res;

        }
        /// <summary>
        /// Builds on GetLogInfo, sets Ct to Siding and renames the nogging nodes. Floor and roof
        /// hosts switch to the Floor_Flooring or Roof_Flooring icon folders and flooring captions,
        /// while walls keep the log icons with siding preview keys. A shared tail then sets
        /// visibility of the hole, detail, additional-element, ridge and brace nodes for all hosts.
        /// GetVerticalSidingInfo and GetBattenInfo start from this result.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            var res = GetLogInfo(ft);
            // GetPreviewImage maps Siding to the Log prefix, the same prefix as WoodLog.
            res.Ct = DefaultConfig.Config.ConfigurationType.Siding;

            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";


            res.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding","Roofing");
            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding","");


            // Any non-wall host other than RoofFrame uses the Floor prefix. For RoofFrame the icon
            // folder becomes Tree\Roof_Flooring, for example Tree\Roof_Flooring\Wall_Framing.png.
            if (ft != FrameHostType.WallFrame)
            {
                string pre = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    pre = "Roof";
                }
               


                res.CommonSettings.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\Common_Settings.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                res.WallFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\Wall_Framing.png";
                res.WindowFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\Window_Framing.png";
                res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                res.DoorFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\Door_Framing.png";
                res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                res.OpeningFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\Opening_Framing.png";
                res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                res.LConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\L_Connections.png";
                res.TConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\T_Connections.png";
                res.FConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\Free_End_Connection.png";
                res.VConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\V_Connections.png";
                res.Ridge.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\Ridge.png";
                res.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes reuse the Common_Settings icon from the flooring
                // folder.
                res.Nogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\Common_Settings.png";
                res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                res.Nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\Common_Settings.png";
                res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                res.VerticalNogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\FLFlooring.png";

                // This literal caption is not localized. Nogging and VerticalNogging get localized
                // flooring captions below.
                res.Nogging2.DisplayName = "Flooring";

                res.Brace.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Flooring\Bracing.png";
                
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                res.WallFraming.IsVisible = true;
                res.WindowFraming.IsVisible = true;
                res.DoorFraming.IsVisible = false;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                // Ridge, like Brace and the horizontal nogging node, is shown unless the
                // concrete-tool rule in IsConcreteVisible hides it.
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.VConnection.IsVisible = false;
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = true;
                res.Brace.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
                res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);
                // VerticalNogging and Nogging get the longitudinal and transverse flooring
                // captions, which replace the siding captions set above.
                res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring","");
                res.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring","");

                // The additional-element and cut-opening icons come from the plain FloorFrame or
                // RoofFrame folders, the ones GetFloorInfo and GetRoofInfo use, not from the
                // _Flooring folders.
                res.VerAdditionalElements.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"Frame\AddVer.png";
                res.HorAdditionalElements.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"Frame\AddHor.png";
                res.CutOpenings.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"Frame\CutOpenings.png";


            }
            else
            {
                // Wall hosts keep the log icons from GetLogInfo for most nodes and give the
                // nogging and connection nodes siding preview keys.
                res.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                res.VerticalNogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
                res.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                res.Nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";


                res.VerticalNogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            
                res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            
                res.LConnection.PreviewResourceImage = "LogOpeningFrame";
                res.TConnection.PreviewResourceImage = "LogOpeningFrame";
                res.FConnection.PreviewResourceImage = "LogOpeningFrame";
                res.VConnection.PreviewResourceImage = "LogOpeningFrame";

                // Wall siding shows the L, T and free-end connections, which the floor and roof
                // branch hides or shows differently.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = true;
            }

            // This tail runs for every host and replaces any branch values for these nodes. Cut
            // openings and additional elements are shown, the detail and vertical-hole nodes are
            // hidden, and ridge and brace follow IsConcreteVisible.
            res.CutOpenings.IsVisible = true;
            res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            res.Brace.IsVisible = IsBraceVisible(res.Ct);
            res.DetailsOnStud.IsVisible = false;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;

            return res;

        }

        /// <summary>
        /// Returns IsConcreteVisible(), so ridge visibility comes out the same for every
        /// configuration type.
        /// </summary>
        private static bool IsRidgeVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Brace visibility follows the same concrete-tool rule as ridge visibility.
        /// </summary>
        private static bool IsBraceVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Horizontal nogging visibility follows the same concrete-tool rule as ridge visibility.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// The result is true when the concrete tool is not active. When it is active, the result
        /// is true only if GLOBAL_SETTINGS.OPEN_ALL_TREE is set, and false otherwise.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return
                !(GLOBAL_STATE.IsConcreteTool()) || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds on GetSidingInfo, sets Ct to Batting and points nearly every preview key at
        /// BattenOpeningFrame. Floor and roof hosts then use the Floor_Batten or Roof_Batten icon
        /// folders with a Batten caption, and walls use the HorizontalNailer icons with nailer
        /// captions. VerticalNogging always ends with the localized vertical-nogging caption.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // The batten result keeps everything GetSidingInfo set that is not overwritten here,
            // including the visibility from its shared tail.
            var res = GetSidingInfo(ft);
            // GetPreviewImage maps Batting to the Batten prefix.
            res.Ct = DefaultConfig.Config.ConfigurationType.Batting;
            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            res.Nogging.DisplayName = "Roofing";


            res.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging.PreviewResourceImage = "BattenOpeningFrame";
                res.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            res.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            res.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            



            // For RoofFrame, pre is Roof, so the wall framing icon becomes
            // Tree\Roof_Batten\Wall_Framing.png, while VerticalNogging uses
            // Tree\RoofFrame\ContinuousNoging.png from the plain frame folder.
            if (ft != FrameHostType.WallFrame)
            {
                var pre = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    pre = "Roof";
                }
              


                res.CommonSettings.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\Common_Settings.png";
                res.WallFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\Wall_Framing.png";
                res.WindowFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\Window_Framing.png";
                res.DoorFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\Door_Framing.png";
                res.OpeningFraming.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\Opening_Framing.png";
                res.LConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\L_Connections.png";
                res.TConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\T_Connections.png";
                res.FConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\Free_End_Connection.png";
                res.VConnection.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\V_Connections.png";
                res.Ridge.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\Ridge.png";
                res.Nogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\Noging.png";
                res.Nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\Noging.png";
                res.VerticalNogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"Frame\ContinuousNoging.png";
                res.Brace.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + pre + @"_Batten\Bracing.png";


                res.CommonSettings.PreviewResourceImage = "BattenWallFrame";




                res.Nogging.DisplayName = "Batten";




                // On floor and roof the L, T and free-end connections use the BattenFreeEnd key in
                // place of BattenOpeningFrame, while VConnection keeps BattenOpeningFrame.
                res.LConnection.PreviewResourceImage = "BattenFreeEnd";
                res.TConnection.PreviewResourceImage = "BattenFreeEnd";
                res.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // Only these nodes change visibility here; the rest keep what GetSidingInfo's
                // branch and tail set.
                res.WallFraming.IsVisible = true;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall hosts give the vertical nogging node the log secondary-nogging icon, and
                // CommonSettings shares the HorizontalNailer icon with Nogging.
                res.VerticalNogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
                res.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer","");
                res.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2","");
                res.Nogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                res.Nogging.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                res.CommonSettings.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                res.Nogging2.ResourceImage = @"pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                res.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            }



            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree","");

            return res;
        }
        
        /// <summary>
        /// Copies Ct, Ft and all twenty node references into the target. Both objects then share
        /// the same TreeNodeInfoVM instances, so a later change made to a node through either
        /// object shows in both. A null target is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo !=null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;

                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }
        /// <summary>
        /// Applies this object's captions, icons and visibility to the live tree, finding each node
        /// as the first item whose TAG matches. Each lookup has its own try, so a failure on one
        /// node does not stop the rest. A missing node makes FirstOrDefault return null, which the
        /// per-node SetTo ignores. A null collection makes every lookup throw and be swallowed,
        /// which leaves the tree untouched.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch { }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch { }
                try
                {
                    // Nodes tagged Bridging and Bridging2 receive the same data as Nogging and
                    // Nogging2, so a tree that contains both tag pairs gets that data on both.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch { }



                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch { }
                try
                {
                    // The live node tag is VerHoleElements, not the property name
                    // VertHolesElements; SetTabNames skips the same tag.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch { }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the caption and the icon, and copies visibility unless
        /// GLOBAL_SETTINGS.OPEN_ALL_TREE is set, in which case the tree node keeps its current
        /// IsVisible. A null realNode is skipped. A null nodeInfo throws on the first read and is
        /// swallowed before anything on realNode changes.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;

                    }
                }
            }
            catch
            {


            }
        }
        /// <summary>
        /// Returns a preview key built as a configuration prefix plus a fixed name chosen by the
        /// node tag and the stud type. Example: Ct Wood with Ft FloorFrame, tag DoorFraming and
        /// KingStud give FloorDoorFraming_King_Studs; Ct Siding with tag WindowFraming and SillStud
        /// gives LogWindowFraming_Sill.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            var prefix = "";
            // Configuration types not listed here, and Wood on a wall host, leave the prefix empty
            // and give keys such as WindowFraming_Header. Wood on any non-wall host, roof
            // included, gets Floor.
            switch (Ct)
            {
                case DefaultConfig.Config.ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
                case DefaultConfig.Config.ConfigurationType.WoodLog:
                case DefaultConfig.Config.ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                case DefaultConfig.Config.ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                case DefaultConfig.Config.ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        prefix = "Floor";
                    }
                    break;
            }
            try
            {
                switch (tag)
                {
                    // OpeningFraming shares the window keys. A stud type with no case here falls
                    // back to WindowFraming's own stored preview key, without the prefix.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                                return prefix + "WindowFraming_Header";
                            case StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return prefix + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return prefix + "WindowFraming_Bottom_Trimmer_Studs";
                            // A top support header stud shows the same header preview as
                            // HeaderStud.
                            case StudType.TopSupportHeaderStud:
                                return prefix + "WindowFraming_Header";
                        }
                        return WindowFraming.PreviewResourceImage;

                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                                return prefix + "DoorFraming_Header";
                            case StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";
                            // Door sills reuse the window sill key, so Ct Batting gives
                            // BattenWindowFraming_Sill.
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";
                            case StudType.TopSupportHeaderStud:
                                return prefix + "DoorFraming_Header";
                            // Bottom trimmer and bottom cripple studs, like any stud type not
                            // listed, fall back to DoorFraming's own stored preview key.
                            case StudType.BottomTrimmerStud:
                            case StudType.BottomCripleStud:
                                break;
                        }
                        return DoorFraming.PreviewResourceImage;
                    // Every other tag, the nogging and wall-framing tags included, is resolved by
                    // stud type alone, except that bottom plates also look at the tag.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return prefix + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // Example: Ct WoodLog with BottomStud and tag Bottom_Plate_Cut
                                // gives LogWallFraming_Bottom_Plate_Cut; any unmatched tag gives
                                // LogWallFraming_Bottom_Plate.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prefix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }
                            // Nogging studs use the tag itself as the key, so tag Nogging with Ct
                            // Batting gives BattenNogging.
                            case StudType.NoggingStud:
                                return prefix + tag;
                            case StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                            case StudType.WallEndFEnd:
                            // Wall-end studs and any other stud type fall back to the prefix plus
                            // OpeningFrame, for example FloorOpeningFrame.
                            default:
                                return prefix + "OpeningFrame";
                        }
                }

            }
            catch { }
            
            // Every branch above returns, so this is reached only when something inside the try
            // throws, such as a null WindowFraming or DoorFraming node.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the rule parameter providers under each tree node from their stud type through
        /// GetTabName, and appends an index suffix to nogging providers. Nodes with the listed
        /// detail, hole and additional-element tags are skipped entirely. Nested providers of
        /// double-tab opening providers are renamed one level deep. Each node has its own try, so
        /// an exception ends work only on the node where it happens.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                // A null collection does nothing. Null items and items without providers are
                // passed over by the null-conditional check below.
                if (treeTabs != null)
                {
                    foreach (var treeNode in treeTabs)
                    {

                     

                        try
                        {
                            if (treeNode?.RuleParamProvider != null)
                            {
                                // Providers under these tags keep their current names.
                                // VerHoleElements is the same tag that SetTo maps to
                                // VertHolesElements.
                                if (treeNode.TAG == "DetailsOnHorElements"
                                    || treeNode.TAG == "VerHoleElements"
                                    || treeNode.TAG == "DetailsOnStud"
                                    || treeNode.TAG == "AdditionalDetails"
                                    || treeNode.TAG == "HorAdditionalElements"
                                )
                                    continue;

                                foreach (IRuleParameterExtendedProvider provider in treeNode.RuleParamProvider)
                                {

                                    // Providers tagged CustomDisplayName are left alone, and
                                    // because of this continue, so are any nested providers they
                                    // hold.
                                    if (provider.TAG == "CustomDisplayName")
                                        continue;

                                    // Providers with these three tags keep their names, but the
                                    // double-tab step below still runs for them.
                                    if (provider.TAG != "CustomHeaderSill" && provider.TAG != "JoinedOpeningBottomTrimmer" && provider.TAG != "JoinedTrimmerCustomType")
                                    {
                                        // GroupName is the fallback name when the stud type yields
                                        // none.
                                        var name = GetTabName(Ct, provider.TAG, provider.GroupName, provider.StudsType,mt);
                                        // A NoggingInfoVM gets the suffix that
                                        // NoggingInfoVM.GetRomanNumberFromIndexSkipFirst returns
                                        // for its Index, and a NoggingBlockVm gets its own
                                        // GetIndexString(). Any other provider gets the bare name.
                                        if (provider is NoggingInfoVM ni)
                                        {
                                            provider.DisplayName = name  + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(ni.Index);
                                        }
                                        else if (provider is NoggingBlockVm n)
                                        {
                                            provider.DisplayName = name  + n.GetIndexString();
                                        }
                                        else 
                                        {
                                            provider.DisplayName = name;
                                        }
                                    }
              




                                    // For double-tab providers, each rule parameter whose value is
                                    // a provider collection has its providers renamed the same
                                    // way. Collections nested deeper than that are not visited.
                                    if (provider is DoubleTabOpeningRuleParameterProviderBase dt)
                                    {
                                        try
                                        {
                                            foreach (RuleParameterExtended dtp in dt.RuleParameters)
                                            {
                                                if (dtp.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> innerProviders)
                                                {
                                                    foreach (IRuleParameterExtendedProvider innerProvider in innerProviders)
                                                    {
                                                        // Nested providers skip only null, CustomHeaderSill
                                                        // and CustomDisplayName, so
                                                        // JoinedOpeningBottomTrimmer and
                                                        // JoinedTrimmerCustomType are renamed at this level,
                                                        // unlike at the top level.
                                                        if (innerProvider == null 
                                                            ||  innerProvider.TAG == "CustomHeaderSill"
                                                            ||  innerProvider.TAG == "CustomDisplayName") continue;

                                                        // The material type passes through unchanged, so the
                                                        // same provider can get different names for wood and
                                                        // steel if StudTypeUtilities distinguishes them.
                                                        var name = GetTabName(Ct, innerProvider.TAG, innerProvider.GroupName, innerProvider.StudsType,
                                                            mt);

                                                        if (innerProvider is NoggingInfoVM ni)
                                                        {
                                                            innerProvider.DisplayName = name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(ni.Index);
                                                        }
                                                        else if ( innerProvider is NoggingBlockVm n)
                                                        {
                                                            innerProvider.DisplayName = name + n.GetIndexString();
                                                        }
                                                        else
                                                        {
                                                            innerProvider.DisplayName = name;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch { }

                                    }
                                }
                            }
                        }
                        catch { }


                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Returns the name that StudTypeUtilities.GetEnumName gives for the stud type,
        /// configuration, material and tag. It returns defaultValue instead when the stud type is
        /// INVALID, when the name is null or whitespace, or when the call throws. Example: a
        /// provider with StudType.INVALID keeps its GroupName as the name.
        /// </summary>
        private string GetTabName(DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    var name = StudTypeUtilities.GetEnumName(st, ct, mt , tabTag );
                    if (!string.IsNullOrWhiteSpace(name))
                    {
                        return name;
                    }
                }
            }
            catch { }

            return defaultValue;
        }
    }
}
