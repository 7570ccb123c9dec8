/*
 * Keeps a list of items, each pairing a related Revit element with an inserted element; AddItem
 * appends items and Delete removes one by matching the inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ZalteBex.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData() {
            Items = new List<InsertedElementDataItem>();
        }
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement) {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }

        /// <summary>
        /// Items is a public field that callers can set to null, so the list is recreated before
        /// adding.
        /// </summary>
        public void AddItem(InsertedElementDataItem item) {
            if (Items == null) {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted) {
            if (Items != null) {
                foreach (InsertedElementDataItem i in Items) {
                    if (i.InsertedElement.UniqueId == Inserted.UniqueId) {
                        // Returning right after Remove stops the foreach before the changed list
                        // is enumerated again; if there are duplicate entries, only the first is
                        // removed.
                        Items.Remove(i);
                        return;
                    }
                }
            }
        }
    }
}
