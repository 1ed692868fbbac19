/*
 * Binds a station settings form to the static StationSetting and Global values: on load it fills
 * eleven printer combo boxes with the installed printer names and copies each stored value into
 * its control. OK copies the controls back into those values, calls Util.UpdateXmlConfig, and
 * swaps this form for the back office form. Cancel asks for confirmation and makes the same swap
 * without writing anything. The hidden form closes once the back office form closes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View.BackOffice
{
    public partial class frmStation : Form
    {
        public frmStation()
        {
            // Builds the designer controls, which frmStation_Load reads and writes, so it has to
            // run before the form loads.
            InitializeComponent();
        }

        private void frmStation_Load(object sender, EventArgs e)
        {
            // Each installed printer is added to all eleven combo boxes, so they all list the same
            // names in the same order. With no printers installed the lists stay empty and only
            // the stored names set below appear as text.
            foreach (String sPrinter in PrinterSettings.InstalledPrinters)
            {
                cbReceiptPrinter.Items.Add(sPrinter);
                cbPrinter1.Items.Add(sPrinter);
                cbPrinter2.Items.Add(sPrinter);
                cbPrinter3.Items.Add(sPrinter);
                cbPrinter4.Items.Add(sPrinter);
                cbPrinter5.Items.Add(sPrinter);
                cbPrinter6.Items.Add(sPrinter);
                cbPrinter7.Items.Add(sPrinter);
                cbPrinter8.Items.Add(sPrinter);
                cbPrinter9.Items.Add(sPrinter);
                cbPrinter10.Items.Add(sPrinter);
            }

            // Stored printer names are applied after the lists are filled, and they are applied as
            // plain Text.
            cbReceiptPrinter.Text = StationSetting.ReceiptPrinter;
            cbPrinter1.Text = StationSetting.Kitchen1;
            cbPrinter2.Text = StationSetting.Kitchen2;
            cbPrinter3.Text = StationSetting.Kitchen3;
            cbPrinter4.Text = StationSetting.Kitchen4;
            cbPrinter5.Text = StationSetting.Kitchen5;
            cbPrinter6.Text = StationSetting.Kitchen6;
            cbPrinter7.Text = StationSetting.Kitchen7;
            cbPrinter8.Text = StationSetting.Kitchen8;
            cbPrinter9.Text = StationSetting.Kitchen9;
            cbPrinter10.Text = StationSetting.Kitchen10;
            
            // The two database fields come from Global rather than StationSetting, and
            // saveStationToDB writes them back to the same two Global fields.
            txtDatabaseName.Text    = Global.DB_SERVER;
            txtDatabasePort.Text    = Global.DB_PORT;
            
            txtStationName.Text = StationSetting.StationName;
            txtStationNo.Text = StationSetting.StationNo;
            cbOperationType.Text = StationSetting.OperationType;

            chkCreditcardIntegration.Checked = (StationSetting.CreditCardIntegration? true : false);
            cbCreditcardOption.Text = StationSetting.CreditCardIntegrationOption;
            txtIpAddress.Text = StationSetting.CreditCardIPAddress;
            txtPortNo.Text = StationSetting.CreditCardPort;
            txtTimeOut.Text = StationSetting.CreditCardTimeOut;
            txtNoOfReceipt.Text = StationSetting.CreditNoOfReceipt;
            txtProcessor.Text = StationSetting.CreditCardProcessor;
            txtMID.Text = StationSetting.CreditCardMID;

            cbReceiptPrinter.Text = StationSetting.ReceiptPrinter;
            chkForceCutPrinter.Checked = StationSetting.ForceCutPrinter;

            // Only three category buttons have controls here. saveStationToDB sets buttons 4 and 5
            // to "None" on every save.
            cboCatButton1.Text = StationSetting.MenuCategoryButton1;
            cboCatButton2.Text = StationSetting.MenuCategoryButton2;
            cboCatButton3.Text = StationSetting.MenuCategoryButton3;

            cboTableFontSize.Text = StationSetting.TableFontSize;
            cboTakeoutButtonSize.Text = StationSetting.TakeoutFontSize;
            cboMenuFontSize.Text = StationSetting.MenuFontSize;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // saveStationToDB catches its own exceptions and shows them, so the form navigates
            // away even if the save failed.
            saveStationToDB();
            this.Hide();
            frmBackOffice fMain = new frmBackOffice();
            // The hidden settings form closes when the back office form closes, so both windows
            // end together.
            fMain.Closed += (s, args) => this.Close();
            fMain.Show();
        }

        /// <summary>
        /// Copies every control back into the field it was loaded from in frmStation_Load, then
        /// persists the result.
        /// </summary>
        private void saveStationToDB()
        {
            try
            {

                // Assignments run in order, so if one throws, the fields set before it keep their
                // new in-memory values while Util.UpdateXmlConfig is skipped.
                Global.DB_SERVER = txtDatabaseName.Text;
                Global.DB_PORT = txtDatabasePort.Text;
               
                StationSetting.StationName = txtStationName.Text;
                StationSetting.StationNo = txtStationNo.Text;
                StationSetting.OperationType = cbOperationType.Text;

                StationSetting.CreditCardIntegration = chkCreditcardIntegration.Checked;
                StationSetting.CreditCardIntegrationOption = cbCreditcardOption.Text;
                StationSetting.CreditCardIPAddress = txtIpAddress.Text;
                StationSetting.CreditCardPort = txtPortNo.Text;
                StationSetting.CreditCardTimeOut = txtTimeOut.Text;
                StationSetting.CreditNoOfReceipt = txtNoOfReceipt.Text;
                StationSetting.CreditCardProcessor = txtProcessor.Text;
                StationSetting.CreditCardMID = txtMID.Text;

                StationSetting.ReceiptPrinter = cbReceiptPrinter.Text;
                StationSetting.ForceCutPrinter = chkForceCutPrinter.Checked;

                StationSetting.MenuCategoryButton1 = cboCatButton1.Text;
                StationSetting.MenuCategoryButton2 = cboCatButton2.Text;
                StationSetting.MenuCategoryButton3 = cboCatButton3.Text;
                // These two have no controls on this form, so they are always reset to the literal
                // "None".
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

                // Called last so that it runs after every field above has been assigned.
                Util.UpdateXmlConfig();
            }
            catch (Exception ex)
            {
                // Any failure, including one from the config update, is shown as the full
                // exception text and not rethrown.
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            var args = new XtraMessageBoxArgs();
            args.Caption = "Cancel";
            args.Text = "*     Do you want to cancel without saving?     *";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            // Util.Args_Showing_YesNo is attached before Show so it runs when the box is
            // displayed.
            args.Showing += Util.Args_Showing_YesNo;

            var result = XtraMessageBox.Show(args);
            // Only Yes leaves the form, and it discards the edits because saveStationToDB is not
            // called. No returns to the form with the edits still in the controls.
            if (result == DialogResult.Yes)
            {
                this.Hide();
                frmBackOffice fMain = new frmBackOffice();
                // This sets up the same closing chain as btnOK_Click, so the hidden form closes
                // when the new back office form closes.
                fMain.Closed += (s, args0) => this.Close();
                fMain.Show();
            }
            else
            { }
        }

        private void cbPrinter10_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
