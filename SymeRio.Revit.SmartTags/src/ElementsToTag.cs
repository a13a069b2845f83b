/*
 * Bundles a Revit View, a list of ElementOrLinkedElement entries and a TaggingConfiguration into
 * one object whose properties can all be set.
 */
using SymeRio.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using SymeRio.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using Autodesk.Revit.DB;
using System.Collections.Generic;

class ElementsToTag
{
    public View View { get; set; }
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }   
}
