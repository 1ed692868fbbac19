/*
 * Adds to the partial form class a private delegate type for methods that take a progress label
 * string and return nothing.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using QuateRio.Model;
using SpreadsheetLight;
using System.Drawing.Imaging;
using System.Net.Security;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        #region Main Function
        /// <summary>
        /// Being nested and private, only frmUtility members can use it.
        /// </summary>
        private delegate void ProgressCallback(string parProgressLabel);
        #endregion
    }
}
