/*
 * Chooses which configuration manager view model backs the smart details tree window, based on a
 * global tool-type setting rather than on any argument. Both branches receive the caller's
 * arguments in the same order, and the MEP branch leaves two of them out.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SymeRio.CommonControls.UI.TreeConfiguration;
using SymeRio.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using SymeRio.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using SymeRio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using SymeRio.Repository.Configuration;
using System.Collections.Generic;
using SymeRio.Common.Excecutors.Implementations;

namespace SymeRio.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    public static class DetailsConfigManagerFactory
    {
        public static IConfigManagerVM<DetailsConfigurationTreeWindowVM> Create(
            SmartDetailsConfigurationType configType,
            UIApplication uiApp,
            TreeConfigMainWindow window,
            Document doc,
            bool isUpdate,
            List<SmartDetailHost> selectedElements,
            SmartDetailsConfiguration externalConfigFromElement = null,
            bool isOneUpdate = false,
            bool canBeModless = true,
            ActionExecutor actionExecutor = null)
        {
            // Because the branch reads static global settings, the tool type must be set before
            // this call, or the wrong manager is built.
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                // The doc and actionExecutor arguments are not passed on here, so any values given
                // for them have no effect in this branch.
                return new MepConfigurationsManager(
                    configType, uiApp, window, isUpdate,
                    selectedElements, externalConfigFromElement,
                    isOneUpdate, canBeModless);
            }

            // Every other tool type comes here, with all arguments forwarded, including
            // actionExecutor, which may be null.
            return new ConfigManagerSettings(
                configType, uiApp, window, doc, isUpdate,
                selectedElements, externalConfigFromElement,
                isOneUpdate, canBeModless, actionExecutor);
        }
    }
}
