/*
 * Resets the background color of the five menu buttons, btnMenu1 through btnMenu5, on the sales
 * form to plain white.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using POSLink;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Only Appearance.BackColor is set, so the buttons' other appearance settings are left
        /// alone. Calling it again changes nothing further.
        /// </summary>
        private void groupButtonResetColor()
        {
            btnMenu1.Appearance.BackColor = Color.White;
            btnMenu2.Appearance.BackColor = Color.White;
            btnMenu3.Appearance.BackColor = Color.White;
            btnMenu4.Appearance.BackColor = Color.White;
            btnMenu5.Appearance.BackColor = Color.White;
        }
    }
}
