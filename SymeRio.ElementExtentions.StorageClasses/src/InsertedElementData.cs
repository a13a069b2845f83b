/*
 * Holds pairs linking a related Revit element to an inserted one, with adding and removal by
 * inserted element.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;
using System.Resources;

namespace SymeRio.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }




        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }
        /// <summary>
        /// Callers can set the public Items field to null, so the list is recreated before adding.
        /// </summary>
        public void AddItem(InsertedElementDataItem item)
        {
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (var Item in Items)
                {
                    // UniqueId matching treats separate Element objects for one model element as
                    // equal; only the first match goes.
                    if (Item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(Item);
                        // Breaking right after Remove stops the enumerator from advancing over the
                        // changed list.
                        break;
                    }
                }

                
            }
            
        }
    }
}
