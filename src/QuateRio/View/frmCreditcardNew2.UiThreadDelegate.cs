/*
 * Gives the partial form class its own private delegate type.
 */
using System.Management;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;

namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Wraps any method that takes no arguments and returns void.
        /// </summary>
        private delegate void myDelegate1();
    }
}
