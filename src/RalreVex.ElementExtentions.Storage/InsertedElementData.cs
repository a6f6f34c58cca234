/*
 * Keeps a list of pairs that link a related Revit element to an inserted element, so callers can
 * add pairs and drop the first pair whose inserted element has a given UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RalreVex.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// Builds the pair, stores it through the other overload and returns it so the caller keeps
        /// a reference.
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that can be set to null, so the list is recreated here.
            if (Items == null) { Items = new List<InsertedElementDataItem>(); }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    // Matches by UniqueId, not by reference, and removes only the first match.
                    // Returning right after Remove stops the loop from going on over the changed
                    // list.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        return;
                    }
                }
            }

        }
    }
}
