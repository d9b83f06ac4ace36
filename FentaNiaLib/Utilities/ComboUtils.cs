using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FentaNiaLib.Utilities
{
    /// <summary>
    /// Filling of combo and check lists from query results, and typing a list item into a combo.
    /// </summary>
    public static class ComboUtils
    {
        /// <summary>
        /// Binds the list to the table (the first table of a DataSet), showing displayMember and keeping
        /// valueMember as SelectedValue. With blankfirst no item is selected afterwards.
        /// </summary>
        public static void FillComboBox(this ComboBox combo, object source, bool blankfirst, string displayMember, string valueMember = "")
        {
            Bind(combo, source, displayMember, valueMember);
            if (blankfirst)
                combo.SelectedIndex = -1;
        }

        public static void FillCheckListBox(CheckedListBox list, object source, bool clearSelection, string displayMember, string valueMember)
        {
            Bind(list, source, displayMember, valueMember);
            if (clearSelection)
                list.ClearSelected();
        }

        public static void FillListBox(CheckedListBox list, DataSet source, bool clearSelection, string displayMember, string valueMember)
        {
            FillCheckListBox(list, source, clearSelection, displayMember, valueMember);
        }

        /// <summary>
        /// Called on KeyUp: completes the typed start to the first item beginning with it and selects the
        /// completed part, so typing on replaces it. Keys that move or delete do not complete.
        /// </summary>
        public static void AutoCompleteCombo(object sender, KeyEventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            switch (e.KeyCode)
            {
                case Keys.Back: case Keys.Delete: case Keys.Left: case Keys.Right: case Keys.Up: case Keys.Down:
                case Keys.Home: case Keys.End: case Keys.PageUp: case Keys.PageDown: case Keys.Enter: case Keys.Tab:
                case Keys.Escape: case Keys.ShiftKey: case Keys.ControlKey: case Keys.Menu:
                    return;
            }
            string typed = combo.Text.Substring(0, Math.Min(combo.SelectionStart, combo.Text.Length));
            if (typed == "")
                return;
            int index = combo.FindString(typed);
            if (index < 0)
                return;
            combo.SelectedIndex = index;
            combo.SelectionStart = typed.Length;
            combo.SelectionLength = combo.Text.Length - typed.Length;
        }

        /// <summary>
        /// True when the combo's text is one of its items (any case); that item is then selected.
        /// </summary>
        public static bool CanAutoCompleteCombo(object sender)
        {
            ComboBox combo = (ComboBox)sender;
            int index = combo.FindStringExact(combo.Text);
            if (index < 0)
                return false;
            if (combo.SelectedIndex != index)
                combo.SelectedIndex = index;
            return true;
        }

        /// <summary>
        /// The values of the ticked items, joined with commas ("" when none is ticked).
        /// </summary>
        public static string GetIDStringFromChkList(CheckedListBox list)
        {
            return string.Join(",", list.CheckedItems.Cast<object>().Select(item => ValueOf(list, item)));
        }

        /// <summary>
        /// Ticks the items whose values are in the comma-separated ids.
        /// </summary>
        public static void CheckItemsInListBoxByIDs(CheckedListBox list, string ids)
        {
            HashSet<string> wanted = new HashSet<string>(ids.Split(',').Select(id => id.Trim()));
            for (int i = 0; i < list.Items.Count; i++)
            {
                if (wanted.Contains(ValueOf(list, list.Items[i])))
                    list.SetItemChecked(i, true);
            }
        }

        public static void CheckAllItems(CheckedListBox list, bool check)
        {
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, check);
        }

        private static void Bind(ListControl list, object source, string displayMember, string valueMember)
        {
            DataSet dataSet = source as DataSet;
            list.DataSource = null;
            list.DisplayMember = displayMember;
            list.ValueMember = valueMember;
            list.DataSource = dataSet != null ? dataSet.Tables[0] : source;
        }

        private static string ValueOf(ListControl list, object item)
        {
            DataRowView row = item as DataRowView;
            return Convert.ToString(row != null && list.ValueMember != "" ? row[list.ValueMember] : item);
        }
    }
}
