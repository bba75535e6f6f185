/*
 * A drop-down list of FAList items that is filled from one separated string. It is read and set
 * through the chosen item's value, which is how frmList moves a column in and out of it.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1List;

using FA.Global;

namespace FA.Form.Control
{
    public class FACombo : C1Combo
    {
        private string itemsString;

        public FAList[] List { get; set; }
        public FAList select { get; set; }
        public object OldValue { get; set; }

        public FACombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            // This makes the list show each FAList's Display text.
            DisplayMember = "Display";
        }

        // The items, as "value,display" pairs split by AddItemSeparator.
        public string ItemsString
        {
            get { return itemsString; }
            set
            {
                itemsString = value;
                Items.Clear();
                foreach (string item in value.Split(AddItemSeparator))
                {
                    string[] pair = item.Split(',');
                    Items.Add(new FAList { Value = pair[0], Display = pair[1] });
                }
            }
        }

        // The chosen item's value (DBNull for none); set, it chooses the item with that value.
        public object Value
        {
            get { return SelectedItem == null ? DBNull.Value : (object)((FAList)SelectedItem).Value; }
            set
            {
                // Clearing first means a value that matches no item leaves nothing chosen, so
                // Value then reads DBNull. Matching compares Get_String text, so null matches an
                // item whose Value is "", and when several items share a value the last one stays
                // chosen.
                SelectedIndex = -1;
                foreach (FAList item in Items)
                    if (item.Value == Public.Get_String(value))
                        SelectedItem = item;
            }
        }
    }
}
