/*
 * Helpers for multi-select list boxes: moving the selected items from one box to another,
 * selecting every item on Ctrl+A, and testing whether a string is present.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    class Utilities_ListBox
    {

        public static void MoveSelectedItems(ListBox aListBoxSource, ListBox aListBoxDestination)
        {
            List<int> selectedItemsindex = new List<int>();
            try
            {
                if (aListBoxSource.SelectedItem == null) return;
                foreach (int i in aListBoxSource.SelectedIndices)
                    selectedItemsindex.Add(i);
                // Indices are handled from highest to lowest so that removing one item does not
                // shift the others still to be removed. For example, removing 5 and then 2 leaves
                // index 2 valid.
                selectedItemsindex.Reverse();
                if (selectedItemsindex.Count != 0)
                {
                    foreach (int i in selectedItemsindex)
                    {
                        // Items already in the destination are not added again, but they are still
                        // removed from the source.
                        if (!aListBoxDestination.Items.Contains(aListBoxSource.Items[i]))
                            aListBoxDestination.Items.Add(aListBoxSource.Items[i]);
                    }
                    foreach (int i in selectedItemsindex)
                        aListBoxSource.Items.RemoveAt(i);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public static void SelectAll(ListBox _Listbox, KeyEventArgs e, bool ctrlPressed)
        {
            if (e.KeyCode == Keys.A & ctrlPressed)
            {
                for (int i = 0; i < _Listbox.Items.Count; i += 1)
                    _Listbox.SetSelected(i, true);
            }
        }

        public static bool Contains(string _compareValue, ListBox _listbox)
        {
            // Every item is cast to string, so a non-string item throws InvalidCastException.
            foreach (string folder in _listbox.Items)
            {
                if (folder == _compareValue)
                {
                    return true;
                }
            }

            return false;
        }
    }


}
