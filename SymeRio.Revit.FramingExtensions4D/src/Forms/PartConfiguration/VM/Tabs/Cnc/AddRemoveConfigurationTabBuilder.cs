/*
 * Collects tab settings through chained setters and turns them into a
 * TreeViewTabProviderWithAddRemove in a single Build call. InitNew starts an empty builder, each
 * Set method stores one value in a private field and returns the same builder so calls can chain,
 * and Build copies the fields into a new provider. Setters may be called in any order, and a
 * repeated call overwrites the earlier value.
 */
using SymeRio.CommonControls.UI.TreeConfiguration.Classes;
using SymeRio.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SymeRio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Default inner image used when SetTabInnerImage is never called; a later call replaces
        /// it, even with null.
        /// </summary>
        private string _tabInnerImage =
            "pack://application:,,,/SymeRio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        /// <summary>
        /// No setter here assigns this field or _groupBoxDisplayName, so Build passes false and
        /// null for them.
        /// </summary>
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call makes a new provider from the current fields, so two Build calls give two
        /// providers built from the same action and data objects. Fields that were never set are
        /// passed as null.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            // The add and remove actions go to the constructor. The other values go through the
            // initializer, which runs after the constructor, so they overwrite anything the
            // constructor sets on those properties.
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
