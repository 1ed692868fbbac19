/*
 * Copies the station setup screen's controls into the static StationSetting values and saves them
 * through Util.UpdateXmlConfig, while a few steps write straight to the database with hand-built
 * SQL. Slide images are picked per picture box, and their file names wait in sFile1 to sFile4
 * until a save copies them into the settings. A changed station number is checked against
 * Global.pos.stationInfoList, renamed in the StationInfo table, and the list is then reloaded. The
 * other handlers keep related check boxes consistent, pick folders, and open an on-screen keyboard
 * for text boxes, tinting each box green while it is being edited.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmStation : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Brien
        /// becomes O''Brien. A null value becomes an empty string, so the query then compares
        /// against ''.
        /// </summary>
        private static string SqlQuote(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Order matters here: the delete under the empty-IP check reads
        /// StationSetting.CreditCardIPAddress before it is overwritten below, so it removes the row
        /// for the previously saved IP. An exception shows its full text and ends the save. Values
        /// assigned before the throw stay changed in memory, but UpdateXmlConfig is not reached.
        /// </summary>
        private void saveStationToDB()
        {
            try
            {
                // The database name and port boxes feed both the Global connection values and the
                // StationSetting copies.
                Global.DB_SERVER = txtDatabaseName.Text;
                Global.DB_PORT = txtDatabasePort.Text;
                StationSetting.StationName = txtStationName.Text;
                StationSetting.StationNo = txtStationNo.Text;
                StationSetting.OperationType = cbOperationType.Text;
                StationSetting.DBServerName = txtDatabaseName.Text;
                StationSetting.DBPortNo = txtDatabasePort.Text;
                StationSetting.KitchenDisplayName = cbKitchenDName.Text;

                StationSetting.CreditCardIntegration = chkCreditcardIntegration.Checked;
                StationSetting.CreditCardIntegrationOption = cbCreditcardOption.Text;
                StationSetting.CreditCardTipPrompt = chkTipGuideCCard.Checked;
                StationSetting.CreditCardSign = chkSignature.Checked;
                StationSetting.NoCCReceiptToInvPrinter = chkNoCCReceiptToInvPrinter.Checked;

                StationSetting.DisableScreenKeyboard = chkDisableScreenKeyboard.Checked;
                
                // Clearing the IP box deletes the StationInfo row keyed by the old credit card IP.
                // If the query fails, only the error is shown and the save goes on.
                if (txtIpAddress.Text == "")
                {
                    var db = new Database();

                    string query = "Delete StationInfo where CreditcardIP = '" + SqlQuote(StationSetting.CreditCardIPAddress) + "'";

                    if (!db.updateDatawithQuery(query))
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }

                }
                StationSetting.CreditCardIPAddress = txtIpAddress.Text;
                StationSetting.CreditCardPort = txtPortNo.Text;
                StationSetting.CreditCardTimeOut = txtTimeOut.Text;
                StationSetting.CreditCardProcessor = txtProcessor.Text;
                StationSetting.CreditCardMID = txtMID.Text;

                StationSetting.ReceiptPrinter = cbReceiptPrinter.Text;
                StationSetting.ForceCutPrinter = chkForceCutPrinter.Checked;
                StationSetting.ForceCutKitchen1 = chkForceCutKitchen1.Checked;
                StationSetting.ForceCutKitchen2 = chkForceCutKitchen2.Checked;
                StationSetting.ForceCutKitchen3 = chkForceCutKitchen3.Checked;
                StationSetting.ForceCutKitchen4 = chkForceCutKitchen4.Checked;
                StationSetting.ForceCutKitchen5 = chkForceCutKitchen5.Checked;
                StationSetting.ForceCutKitchen6 = chkForceCutKitchen6.Checked;
                StationSetting.ForceCutKitchen7 = chkForceCutKitchen7.Checked;
                StationSetting.ForceCutKitchen8 = chkForceCutKitchen8.Checked;
                StationSetting.ForceCutKitchen9 = chkForceCutKitchen9.Checked;
                StationSetting.ForceCutKitchen10 = chkForceCutKitchen10.Checked;

                StationSetting.ForceCutOrderSheet1= chkForceCutOrderSheet1.Checked;
                StationSetting.ForceCutOrderSheet2 = chkForceCutOrderSheet2.Checked;
                StationSetting.ForceCutOrderSheet3 = chkForceCutOrderSheet3.Checked;

                StationSetting.MenuCategoryButton1 = cboCatButton1.Text;
                StationSetting.MenuCategoryButton2 = cboCatButton2.Text;
                StationSetting.MenuCategoryButton3 = cboCatButton3.Text;
                // Buttons 4 and 5 are always stored as "None", whatever the form shows.
                StationSetting.MenuCategoryButton4 = "None";
                StationSetting.MenuCategoryButton5 = "None";

                StationSetting.TableFontSize = cboTableFontSize.Text;
                StationSetting.TakeoutFontSize = cboTakeoutButtonSize.Text;
                StationSetting.MenuFontSize = cboMenuFontSize.Text;

                StationSetting.Kitchen1 = cbPrinter1.Text;
                StationSetting.Kitchen2 = cbPrinter2.Text;
                StationSetting.Kitchen3 = cbPrinter3.Text;
                StationSetting.Kitchen4 = cbPrinter4.Text;
                StationSetting.Kitchen5 = cbPrinter5.Text;
                StationSetting.Kitchen6 = cbPrinter6.Text;
                StationSetting.Kitchen7 = cbPrinter7.Text;
                StationSetting.Kitchen8 = cbPrinter8.Text;
                StationSetting.Kitchen9 = cbPrinter9.Text;
                StationSetting.Kitchen10 = cbPrinter10.Text;

                StationSetting.OrderSheet1 = cbOrderSheet1.Text;
                StationSetting.OrderSheet2 = cbOrderSheet2.Text;
                StationSetting.OrderSheet3 = cbOrderSheet3.Text;

                StationSetting.Label1 = cbLabel1.Text;
                StationSetting.Label2 = cbLabel2.Text;
                StationSetting.Label3 = cbLabel3.Text;
                
                StationSetting.LabelPrinter1Kind = cbLabel1Kind.Text;
                StationSetting.LabelPrinter2Kind = cbLabel2Kind.Text;
                StationSetting.LabelPrinter3Kind = cbLabel3Kind.Text;
                
                // These display flags are stored as the strings "1" or "0", unlike the credit card
                // and force-cut flags above, which are stored as bools.
                StationSetting.SecondDisplay = chk2ndDisp.Checked ? "1" : "0";
                StationSetting.ScreenReceipt = chkScreenReceipt.Checked ? "1" : "0";
                StationSetting.ScreenTipPrompt = chkScreenTip.Checked ? "1" : "0";
                StationSetting.OffReceiptPrompt = chkOffReceiptPrompt.Checked ? "1" : "0";

                StationSetting.MerchantCopyOnNoReceipt = chkMerchantCopyOnNoReceipt.Checked ? "1" : "0";
                StationSetting.CashCopyOnNoReceipt = chkCashCopyOnNoReceipt.Checked ? "1" : "0";

                StationSetting.PoleDisplay = cboPoleDisplay.Text;
                StationSetting.CallerID = cboCallerID.Text;
                StationSetting.CallerIDPort = cboCallerIdPort.Text;
                StationSetting.BackupFolder = txtBackupFolder.Text;

                StationSetting.ServerFlag = chkServer.Checked;
                StationSetting.PollingStationForOnlineOrder = chkPolling.Checked;

                StationSetting.ChargingStation = chkChargingStatioin.Checked;
                StationSetting.NFCReader = cboNFCReader.Text;
                StationSetting.ShowSlide = chkSlideShow.Checked ? "1" : "0";
                StationSetting.SlideFolder = txtSlideFolder.Text;
                StationSetting.Interval = txtInterval.Text;
                // Only file names are stored here, never full paths. They come from
                // SlideBox_Clicked, or are a single space after a delete button. The folder is
                // kept separately in SlideFolder.
                StationSetting.SlideFile1 = sFile1;
                StationSetting.SlideFile2 = sFile2;
                StationSetting.SlideFile3 = sFile3;
                StationSetting.SlideFile4 = sFile4;

                StationSetting.FingerModel = cboFingerReader.Text;
                StationSetting.DisableTimeClock = chkDisableTimeClock.Checked;

                // Runs only after every setting above is assigned, so the saved config holds the
                // complete new state before checkStationID runs.
                Util.UpdateXmlConfig();
                Util.checkStationID();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
        }
        /// <summary>
        /// Puts the chosen auto batch time into Store and into the zSetting row whose Description
        /// is 'AutoBatchTime'. If the update fails, Store keeps the new value anyway and only the
        /// error is shown.
        /// </summary>
        private void saveStoreToDB_FromStation()
        {
            Store.AutoBatchTime = cboAutoBatchTime.Text;

            var db = new Database();

            String query = "Update zSetting Set Value = '" + SqlQuote(Store.AutoBatchTime) + "' where Description = 'AutoBatchTime'";

            if (!db.updateDatawithQuery(query))
            {
                MessageBox.Show(db.ErrorMessage);
            }

        }
        /// <summary>
        /// Asks Yes/No. On No nothing happens. On Yes, a new back-office form opens and this one is
        /// hidden without saving. This form is closed only when that back-office form closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
        
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();

            args.Caption = "Cancel";
            args.Text = "*     Do you want to cancel without saving?     *\n\n";
            args.Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.Yes, System.Windows.Forms.DialogResult.No };
            // Attached before Show, so it runs as the message box appears.
            args.Showing += Util.Args_Showing_YesNo;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(args) == System.Windows.Forms.DialogResult.Yes)
            {
                frmBackOffice frm = new frmBackOffice();
                // The lambda parameter is named args0 because args is already in scope.
                frm.Closed += (s, args0) => this.Close();
                frm.Show();
                this.Hide();
            }        
        }

        private void cbPrinter10_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The dialog opens at the current path. Cancelling leaves the text box unchanged.
        /// </summary>
        private void btnBackupFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = txtBackupFolder.Text;

            if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtBackupFolder.Text = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// A duplicate number shows a message and puts focus back on the box, so the user cannot
        /// leave it until the number is unique or unchanged.
        /// </summary>
        private void txtStationNo_Leave(object sender, EventArgs e)
        {
            if (checkStationNoDoubled())
            {
                Util.popupMessage("*               Duplicated Station No. Please check it.              *\n\n");
                txtStationNo.Focus();
                return;
            }
            ((TextBox)sender).BackColor = Color.White;

            // Renames only when a number was saved before and the typed one differs. For example,
            // saved "2" and typed "5" run the update that changes StationID '2' to '5'. An empty
            // saved number skips the rename.
            if (StationSetting.StationNo != "" & StationSetting.StationNo != txtStationNo.Text)
            {

                string query = "Update StationInfo Set StationID = '" + SqlQuote(txtStationNo.Text) + "' where StationID = '" + SqlQuote(StationSetting.StationNo) + "'";

                var db = new SqlServerDB();

                if (db.DbConnect())
                {
                    db.DbOpen();

                    if (!db.DbCommand(query))
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
                // Called whether or not DbConnect succeeded.
                db.DbClose();

                StationInfo si = new StationInfo();

                // Reloads the station list so that later duplicate checks see the new ID.
                if (!si.GetStationInfo(Global.pos.stationInfoList,0))
                {
                    Util.popupMessage(" Station No reloading Error ");
                }

                // Updated even if the database command above failed. This keeps the next Leave
                // from repeating the rename.
                StationSetting.StationNo = txtStationNo.Text;
            }

        }
        /// <summary>
        /// Returns true only when the typed number differs from the saved one and some entry in the
        /// list has that StationID, compared as a string. Re-entering the station's own number, or
        /// checking against an empty list, gives false.
        /// </summary>
        private Boolean checkStationNoDoubled()
        {
            if ((StationSetting.StationNo != txtStationNo.Text) && (Global.pos.stationInfoList.Count > 0))
            {
                if (Global.pos.stationInfoList.Any(x => x.StationID.ToString() == txtStationNo.Text) == true)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Shared by the four slide picture boxes; the target is chosen by the sender's Name. A
        /// name outside slideBox1 to slideBox4 changes nothing. The box shows the image from its
        /// full path, but only the file name goes into the sFile field.
        /// </summary>
        private void SlideBox_Clicked(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            string foldername = "";

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = txtSlideFolder.Text;
            openFileDialog1.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.gif;*.tif;*.bmp;...";
            openFileDialog1.FilterIndex = 2;

            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                foldername = openFileDialog1.FileName;
                String ctl = pb.Name;
                                
                switch (ctl)
                {           
                    case "slideBox1":
                        slideBox1.Image = Image.FromFile(foldername);
                        sFile1 = System.IO.Path.GetFileName(openFileDialog1.FileName);
                        break;
                    case "slideBox2":
                        slideBox2.Image = Image.FromFile(foldername);
                        sFile2 = System.IO.Path.GetFileName(openFileDialog1.FileName);
                        break;
                    case "slideBox3":
                        slideBox3.Image = Image.FromFile(foldername);
                        sFile3 = System.IO.Path.GetFileName(openFileDialog1.FileName);
                        break;
                    case "slideBox4":
                        slideBox4.Image = Image.FromFile(foldername);
                        sFile4 = System.IO.Path.GetFileName(openFileDialog1.FileName);
                        break;
                }


            }


        }

        /// <summary>
        /// Same pattern as the backup folder: starts at the current path and changes the text only
        /// on OK.
        /// </summary>
        private void btnSlideFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = txtSlideFolder.Text;

            if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtSlideFolder.Text = fbd.SelectedPath;

            }

        }

        /// <summary>
        /// Marks slide 1 as removed with a single space rather than an empty string.
        /// saveStationToDB writes that space into SlideFile1 as it is.
        /// </summary>
        private void btnDeleteSlide1_Click(object sender, EventArgs e)
        {
            sFile1 = " ";
            slideBox1.Image = null;
        }

        private void btnDeleteSlide2_Click(object sender, EventArgs e)
        {
            sFile2 = " ";
            slideBox2.Image = null;
        }

        /// <summary>
        /// Clears slide 3 the same way as the other delete buttons do.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            sFile3 = " ";
            slideBox3.Image = null;
        }

        /// <summary>
        /// Clears slide 4 the same way, leaving a single space in sFile4.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            sFile4 = " ";
            slideBox4.Image = null;
        }

        private void chkOffReceiptPrompt_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnSlideFolder_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turning the second display on clears the on-screen receipt, tip, prompt, no-receipt copy
        /// and slideshow options. Turning it off restores none of them.
        /// </summary>
        private void chk2ndDisp_Click(object sender, EventArgs e)
        {
            if (chk2ndDisp.Checked == true)
            {
                chkScreenReceipt.Checked = false;
                chkScreenTip.Checked = false;
                chkOffReceiptPrompt.Checked = false;
                chkMerchantCopyOnNoReceipt.Checked = false;
                chkCashCopyOnNoReceipt.Checked = false;
                chkSlideShow.Checked = false;
            }
        }

        /// <summary>
        /// Opens the terminal list modally, so this form waits until it closes.
        /// </summary>
        private void btnCreditcardTerminal_Click(object sender, EventArgs e)
        {
            frmTerminalList frm = new frmTerminalList();
            frm.ShowDialog();
        }

        /// <summary>
        /// The charging station option is shown only for the exact text "Self POS(ElleRio)".
        /// Switching away also unchecks it, so a hidden box is never saved as true.
        /// </summary>
        private void cbOperationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOperationType.Text == "Self POS(ElleRio)")
            {
                chkChargingStatioin.Visible = true;
                lblChargingStation.Visible = true;
            }
            else
            {
                chkChargingStatioin.Checked = false;
                chkChargingStatioin.Visible = false;
                lblChargingStation.Visible = false;
            }
        }

        /// <summary>
        /// A screen tip prompt forces the screen receipt on. Unchecking the tip leaves the receipt
        /// as it is.
        /// </summary>
        private void chkScreenTip_CheckedChanged(object sender, EventArgs e)
        {
            if (chkScreenTip.Checked)
            {
                chkScreenReceipt.Checked = true;
            }
        }
        /// <summary>
        /// Opens the on-screen keyboard with the box's text and writes back the result only on OK.
        /// For example, with a working area right edge of 1920 and bottom of 1040 and a 1000x400
        /// keyboard, x = (1920-1000)/2 = 460 and y = 1040-400-10 = 630. The box stays green until
        /// TextBox_Leave.
        /// </summary>
        private void TextBox_Click(object sender, EventArgs e)
        {
            try
            {
                var txtSender = (TextBox)sender;
                txtSender.BackColor = Color.PaleGreen;
                frmKeyboard frm = new frmKeyboard();

                var x = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Right - frm.Size.Width) / 2;      //Center of Screen
                var y = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Bottom - frm.Size.Height) - 10;  //bottom of the screen

                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = new Point(x, y);
                frm.TopMost = true;
                frm.Owner = this;
                frm.InputString = txtSender.Text;

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtSender.Text = frm.InputString;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same keyboard flow as TextBox_Click, but here it opens when the box gains focus. Any
        /// exception is shown as text rather than thrown.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                var txtSender = (TextBox)sender;
                txtSender.BackColor = Color.PaleGreen;

                frmKeyboard frm = new frmKeyboard();

                var x = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Right - frm.Size.Width) / 2;      //Center of Screen
                var y = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Bottom - frm.Size.Height) - 10;  //bottom of the screen

                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = new Point(x, y);
                frm.TopMost = true;
                frm.Owner = this;
                frm.InputString = txtSender.Text;

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtSender.Text = frm.InputString;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Undoes the green tint set by the click and enter handlers.
        /// </summary>
        private void TextBox_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.White;
        }

        /// <summary>
        /// Disposes the designer's components container when disposing managed resources, then lets
        /// the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
