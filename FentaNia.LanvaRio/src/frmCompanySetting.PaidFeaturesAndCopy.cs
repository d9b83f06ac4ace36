using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaNia.BOProperties;

namespace FentaNia.LanvaRio
{
    // The paid-features list SaveData sends, built as MakeDetailsList builds the
    // terms, and the Leave handler the designer wires on "copy settings from".
    partial class frmCompanySetting
    {
        public List<PFBO> MakePFList()
        {
            List<PFBO> list = new List<PFBO>();
            for (int i = 0; i < dtPF.Rows.Count; i++)
            {
                PFBO objDet = new PFBO();
                objDet.PFID = Convert.ToInt64(dtPF.Rows[i]["PFID"]);
                objDet.StartDate = Convert.ToDateTime(dtPF.Rows[i]["StartDate"]);
                objDet.Amount = Convert.ToDecimal(dtPF.Rows[i]["Amount"]);
                objDet.Remark = dtPF.Rows[i]["Remark"].ToString();
                list.Add(objDet);
            }
            return list;
        }

        // Fills the screen with the settings of the chosen company; the company being set stays selected, so Save stores
        // them for it.
        private void cmbCopyCompSetFrom_Leave(object sender, EventArgs e)
        {
            if (cmbCopyCompSetFrom.SelectedIndex >= 0 && cmbCompanyName.SelectedIndex >= 0)
            {
                object target = cmbCompanyName.SelectedValue;
                cmbCompanyName.SelectedValue = cmbCopyCompSetFrom.SelectedValue;
                cmbCompanyName_Leave(sender, e);
                cmbCompanyName.SelectedValue = target;
            }
        }
    }
}
