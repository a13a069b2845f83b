/*
 * Turns the user's current Revit selection into a list of walls by fetching selected elements
 * through a category filter from shared tool state, then keeping only the Wall instances.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SymeRio.GlobalConstants;
using SymeRio.ElementUtils;
using System.Collections.Generic;
namespace SymeRio.Revit.FramingExtensions4D.Classes.Selection
{
    public static class WallSelectionManager
    {
        public static List<Wall> GetWallsFromSelection(UIDocument uiDoc)
        {
            return ElementWallsToWalls(SelectionUtils.GetElementsFromSelection(uiDoc, GLOBAL_STATE.GetBuiltinCategoriesOfToolInt(false), null));
        }
        private static List<Wall> ElementWallsToWalls(List<Element> selectedWalls)
        {
            List<Wall> walls = new List<Wall>();
            foreach (Element element in selectedWalls)
            {
                // Elements that are not Wall instances are dropped without notice, so the result
                // can be shorter than the input or empty.
                if (element is Wall wall)
                {
                    walls.Add(wall);
                }
            }
            return walls;
        }
    }
}
