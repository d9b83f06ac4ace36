using System;
using System.Windows.Forms;

namespace FentaNiaLib.Utilities
{
    /// <summary>
    /// Switching an entry form between browsing and editing, and clearing its entry boxes.
    /// </summary>
    public static class FormNavigation
    {
        /// <summary>
        /// Editing enables the entry controls of pnlMain (those whose Tag holds no "*"), Save with the
        /// Modify right (rights[1]) and Cancel, and disables Add New; browsing does the reverse, with Add New
        /// following the Add right (rights[0]). A window with no Add New never leaves browsing, so its Save
        /// follows the Modify right in both.
        /// </summary>
        public static void EnableEditing(Form form, bool enable, bool[] rights)
        {
            foreach (Control panel in form.Controls.Find("pnlMain", true))
                EnableEntries(panel.Controls, enable);
            SetEnabled(form, "btnAddNew", !enable && rights[0]);
            SetEnabled(form, "btnSave", (enable || form.Controls.Find("btnAddNew", true).Length == 0) && rights[1]);
            SetEnabled(form, "btnCancel", enable);
        }

        /// <summary>
        /// As above; Print is enabled for a saved record (id above 0) with the View right (rights[3]).
        /// </summary>
        public static void EnableEditing(Form form, bool enable, bool[] rights, long id)
        {
            EnableEditing(form, enable, rights);
            SetEnabled(form, "btnPrint", id > 0 && rights[3]);
        }

        /// <summary>
        /// Empties text boxes, unselects combos and unticks check boxes (ticks those tagged "C") and radio
        /// buttons, in nested panels too.
        /// </summary>
        public static void ClearControls(this Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is TextBoxBase)
                    control.Text = "";
                else if (control is ComboBox)
                {
                    ((ComboBox)control).SelectedIndex = -1;
                    if (((ComboBox)control).DropDownStyle != ComboBoxStyle.DropDownList)
                        control.Text = "";
                }
                else if (control is CheckBox)
                    ((CheckBox)control).Checked = Convert.ToString(control.Tag) == "C";
                else if (control is RadioButton)
                    ((RadioButton)control).Checked = false;
                else if (IsContainer(control))
                    ClearControls(control.Controls);
            }
        }

        private static void EnableEntries(Control.ControlCollection controls, bool editing)
        {
            foreach (Control control in controls)
            {
                if (Convert.ToString(control.Tag).Contains("*") || control is Label || control is PictureBox)
                    continue;
                if (IsContainer(control))
                    EnableEntries(control.Controls, editing);
                else
                    control.Enabled = editing;
            }
        }

        private static bool IsContainer(Control control)
        {
            return control is Panel || control is GroupBox || control is TabControl || control is TabPage || control is SplitContainer;
        }

        private static void SetEnabled(Form form, string name, bool enabled)
        {
            foreach (Control control in form.Controls.Find(name, true))
                control.Enabled = enabled;
        }
    }
}
