using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    // Form helpers that frmCompanyProcess.cs calls: mandatory-field check, grid lookup and grid row add.
    public partial class frmCompanyProcess
    {
        /// <summary>
        /// True when every visible mandatory control (Tag holding "!", as FormBgSettings.SetMandatoryFields marks them) in
        /// control and below has a value; an empty one is coloured and given focus.
        /// </summary>
        bool ControlsValidation(Control control)
        {
            if (control.Visible && Convert.ToString(control.Tag).Contains("!")
                && (control is ComboBox ? ((ComboBox)control).SelectedIndex < 0 : control.Text.Trim() == ""))
            {
                control.BackColor = Color.MistyRose;
                control.Focus();
                return false;
            }
            bool valid = true;
            foreach (Control sub in control.Controls)
                valid &= ControlsValidation(sub);
            return valid;
        }

        /// <summary>
        /// The index of the grdDetails row whose cell in column holds value, after skipping the first skip such rows;
        /// -1 when there is none.
        /// </summary>
        int fGridCheck(string column, string value, int skip = 0)
        {
            for (int i = 0; i < grdDetails.Rows.Count; i++)
            {
                if (Convert.ToString(grdDetails.Rows[i].Cells[column].Value) == value && skip-- <= 0)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// The grid row for the row just added at the end of table, numbered (1, 2, ...) in column. While editing (IsEdit)
        /// that row replaces the table's row at index and the grid row at index is reused; otherwise the row is new at the end.
        /// </summary>
        int Add_Row(DataGridView grid, DataTable table, string column, int index)
        {
            DataRow added = table.Rows[table.Rows.Count - 1];
            if (IsEdit && index >= 0 && index < table.Rows.Count - 1)
            {
                table.Rows[index].ItemArray = added.ItemArray;
                table.Rows.Remove(added);
            }
            else
                index = grid.DataSource == null ? grid.Rows.Add() : table.Rows.Count - 1;
            grid.Rows[index].Cells[column].Value = index + 1;
            return index;
        }
    }
}
