using System;
using System.Windows.Forms;

namespace FentaNia.BLL
{
    /// <summary>
    /// Error handling of the screens' catch blocks.
    /// </summary>
    public static class Survey
    {
        /// <summary>
        /// Shows the error with the screen and method it came from; true when the user chooses Retry, so the caller runs
        /// the method again.
        /// </summary>
        public static bool ErrorProcess(Exception ex, string formName, string methodName)
        {
            return MessageBox.Show(ex.Message + "\n\n(" + formName + "." + methodName + ")", "AE", MessageBoxButtons.RetryCancel,
                MessageBoxIcon.Error) == DialogResult.Retry;
        }
    }
}
