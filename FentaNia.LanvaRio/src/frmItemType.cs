/*
 * Holds the state the item type form's handlers share: the record being edited, how the form was
 * opened, and whether a save happened.
 */
using System.Windows.Forms;


namespace FentaNia.LanvaRio
{
    public partial class frmItemType : Form
    {
        private bool AddEdit = false;
        public bool IsItem = false;

        private int PageNo = 0;
        /// <summary>
        /// Zero means a new record; SaveData replaces it with the ID returned by SaveCategory.
        /// </summary>
        public long ID = 0;
        public bool IsSave = false;
        public string CatName;
        public bool OnTheFlyAdd = false;

        private string DuplicateItemNameNotAllowed;
    }
}
