using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
    public partial class frmMenu : Form
    {
        /// <summary>
        /// Number of item buttons on one page (bMenu1 to bMenu34).
        /// </summary>
        private const int PageButtonNos = 34;
        // Unsaved items, groups and modifiers take IDs from these bases; btnOK drops what is left above them.
        int temporaryMenuID = 1000001;
        int temporaryModGroupID = 2000001;
        int temporaryModifierID = 3000001;

        private int intCategoryID = -1;
        private int intMenuID = -1;
        private int intCurrentPageNo = 1;
        private int intCurrentButtonIndex = -1;
        private int intCopyMenuID = -1;
        private int FirstClickMenuID = -1;
        private int SecondClickMenuID = -1;
        private bool boMoveFlag;
        private bool boMenuJustClicked;
        private bool boKeyReturnCancel;
        private bool bTakeoutPriceChanged;
        private bool bQuickPriceChanged;
        private string _imagefolderPath = "";

        private ServiceItem selectedItemLocal;
        private List<ServiceItem> serviceItemList;
        private List<ServiceItem> currentCategoryItemsList = new List<ServiceItem>();
        private List<MenuCategory> menuCategoryList;
        private List<ModifierGroup> modGroupList = new List<ModifierGroup>();
        private List<Modifier> modifierList = new List<Modifier>();
        private List<SimpleButton> itemButtons = new List<SimpleButton>();
        private BackgroundWorker _bgWorkerCloudMenuUpdate = new BackgroundWorker();

        public frmMenu()
        {
            InitializeComponent();
            // The form edits a copy; Save && Return hands it to Global.pos, Cancel drops it.
            serviceItemList = Util.DeepClone(Global.pos.serviceItemList);
            menuCategoryList = Global.pos.menuCategoryList;
            _bgWorkerCloudMenuUpdate.DoWork += (s, e) =>
            {
                ServiceItem objMenu = new ServiceItem();
                objMenu.deleteCloudServiceRecords();
                if (!objMenu.insertCloudCategory(menuCategoryList, serviceItemList, Global.pos.modifierList)) e.Result = objMenu.ErrorMessage;
            };
            _bgWorkerCloudMenuUpdate.RunWorkerCompleted += (s, e) =>
            {
                btnSyncCloud.Text = "Sync Cloud";
                if (e.Error != null || e.Result != null) MessageBox.Show((e.Error?.Message ?? "") + e.Result);
            };
        }

        private void frmMenu_Load(object sender, EventArgs e)
        {
            itemButtons.AddRange(new[] { bMenu1, bMenu2, bMenu3, bMenu4, bMenu5, bMenu6, bMenu7, bMenu8, bMenu9, bMenu10, bMenu11, bMenu12,
                bMenu13, bMenu14, bMenu15, bMenu16, bMenu17, bMenu18, bMenu19, bMenu20, bMenu21, bMenu22, bMenu23, bMenu24,
                bMenu25, bMenu26, bMenu27, bMenu28, bMenu29, bMenu30, bMenu31, bMenu32, bMenu33, bMenu34 });
            hideButtons();
            initPrice();

            // Index 0 is no tax; 1 to 3 are the store taxes, read back by getTaxRule(SelectedIndex).
            foreach (ComboBox cb in new[] { cboTax1, cboTax2, cboTax3 })
            {
                cb.Items.Clear();
                cb.Items.AddRange(new object[] { "0", Store.Tax1Name + " " + Store.Tax1Rate, Store.Tax2Name + " " + Store.Tax2Rate, Store.Tax3Name + " " + Store.Tax3Rate });
            }
            Dictionary<int, string> labels = new Dictionary<int, string> { { 0, "" } };
            foreach (CDictionary cd in Global.pos.dictionaryList.Where(x => x.GroupName == "SetLabel" && x.Active).OrderBy(x => x.DisplayOrder))
            {
                if (!labels.ContainsKey(cd.ID)) labels.Add(cd.ID, cd.Name);
            }
            cbLabelID.DataSource = new BindingSource(labels, null);
            cbLabelID.DisplayMember = "Value";
            cbLabelID.ValueMember = "Key";

            clearFields();
            // Filled last: binding the combo raises SelectedIndexChanged, which draws the buttons.
            fillCategoryListToComboBox();
        }

        private void fillCategoryListToComboBox()
        {
            if (menuCategoryList.Count == 0)
            {
                cbCategory.DataSource = null;
                return;
            }
            Dictionary<int, string> itemList = new Dictionary<int, string>();
            foreach (MenuCategory mc in menuCategoryList.OrderBy(x => x.DispOrder))
            {
                itemList.Add(mc.ID, "   " + mc.Name);
            }
            cbCategory.DataSource = new BindingSource(itemList, null);
            cbCategory.DisplayMember = "Value";
            cbCategory.ValueMember = "Key";
        }

        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCategory.SelectedItem == null || itemButtons.Count == 0) return;
            try
            {
                intCategoryID = ((KeyValuePair<int, string>)cbCategory.SelectedItem).Key;
                clearFields();
                returnButtonBoxColorAll();
                intCurrentButtonIndex = -1;
                fillMenuButtons(intCategoryID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void hideButtons()
        {
            for (int a = 0; a < PageButtonNos; a++)
            {
                itemButtons[a].Visible = false;
            }
        }

        /// <summary>
        /// Builds the category's item list in display order and draws its first page.
        /// </summary>
        private void fillMenuButtons(int parCategoryID)
        {
            currentCategoryItemsList = serviceItemList.FindAll(x => x.CategoryID == parCategoryID).OrderBy(x => x.DispOrder).ThenBy(x => x.Name).ToList();
            lblTotalMenuCount.Text = serviceItemList.Count.ToString();
            hideButtons();
            if (currentCategoryItemsList.Count == 0)
            {
                intCurrentPageNo = 1;
                bMenuM.Text = "1/1";
                return;
            }
            // bMenuM_Click draws page index intCurrentPageNo and leaves it 1-based.
            intCurrentPageNo = 0;
            bMenuM_Click(bMenuM, EventArgs.Empty);
        }

        private void gotoLastMenuPage()
        {
            // bMenuM_Click then draws the page that holds the last item.
            intCurrentPageNo = (currentCategoryItemsList.Count - 1) / PageButtonNos;
        }

        /// <summary>
        /// Shows the clicked item in the fields; in move mode the second click swaps the two items.
        /// </summary>
        private void bMenu_Click(object sender, EventArgs e)
        {
            SimpleButton pressedButton = (SimpleButton)sender;
            returnButtonBoxColor();
            pressedButton.Appearance.BorderColor = Color.Red;
            intCurrentButtonIndex = Convert.ToInt16(pressedButton.Name.Substring(5));
            int menuID = Convert.ToInt32(pressedButton.ToolTip);
            ServiceItem si = currentCategoryItemsList.FindLast(x => x.ID == menuID);
            if (si == null) return;

            if (boMoveFlag && FirstClickMenuID != -1 && FirstClickMenuID != menuID)
            {
                SecondClickMenuID = menuID;
                moveButtons();
                return;
            }
            FirstClickMenuID = menuID;

            // The handlers of the fields skip their work while intMenuID is -1.
            selectedItemLocal = si;
            intMenuID = -1;
            int status = si.ItemStatus;
            txtName.Text = si.Name;
            txtOtherName.Text = si.NameOther;
            txtNameKitchen.Text = si.NameKitchen;
            txtNamePrinter.Text = si.NamePrinter;
            txtNameOnButton.Text = si.NameButton;
            txtColorOnButton.Text = si.ButtonColor;
            txtPrice.Text = si.Price.ToString("0.00");
            txtPriceTakeout.Text = si.PriceTakeout.ToString("0.00");
            txtPriceQuick.Text = si.PriceQuick.ToString("0.00");
            txtDisplayOrder.Text = si.DispOrder.ToString();
            txtUPC.Text = si.UPC;
            txtBenefitAmount.Text = si.BenefitAmount.ToString("0.00");
            txtImageFileNameDvApps.Text = si.SOption5;
            txtImageFileNameOrderKD.Text = si.SOption4;
            si.BeforeOnhand = si.InventoryItem ? getCorrectOnHand(si) : si.OnHand;
            txtInventory.Text = si.BeforeOnhand.ToString();
            txtInventory.Enabled = btnUpdateOnhand.Enabled = si.InventoryItem;
            // The designer keeps the names and the price closed until an item is chosen.
            txtName.Enabled = txtOtherName.Enabled = txtNameKitchen.Enabled = txtNameOnButton.Enabled = txtPrice.Enabled = true;

            chkMemo.Checked = si.AskMemo; chkPrice.Checked = si.AskPrice; chkWeight.Checked = si.AskWeight;
            chkModifier.Checked = si.AskModifier; chkBonus.Checked = si.Bonus; chkGiftCertificate.Checked = si.GiftCertificate;
            chkGiftcard.Checked = si.Giftcard; chkAskGiftCertificateNo.Checked = si.AskGiftCertificateNo; chkCompanyItem.Checked = si.CompanyItem;
            chkGroupItem.Checked = si.GroupItem; chkModifierOption.Checked = si.ModifierOptional; chkNoTax.Checked = si.NoTax;
            chkPrintAllModiToKitchen.Checked = si.PrintAllMods; chkPrintBarcode.Checked = si.PrintBarcode; chkPrintOnReceipt.Checked = si.PrintOnReceipt;
            chkNameOnButton.Checked = si.ShowNameOnButton; chkUseScale.Checked = si.UseScale; chkSelfOrderItem.Checked = si.SelfOrderItem;
            chkOnlineItem.Checked = si.OnlineOrderItem; chkDeliveryAppItem.Checked = si.DeliveryAppItem; chkInventoryItem.Checked = si.InventoryItem;
            chkTable.Checked = si.OpTable; chkDelivery.Checked = si.OpDelivery; chkTakeOut.Checked = si.OpTakeOut;
            chkBar.Checked = si.OpBar; chkQuickOrder.Checked = si.OpQuickOrder; chkHide.Checked = si.HideOption == 1;
            chkExcludeJson.Checked = si.BExcludeJson; chkExcludeQuickPrice.Checked = si.BExcludeQuickPriceChange;
            chkCompanyBenefitItem.Checked = si.CompanyBenefitItem;
            chkKitchen1.Checked = si.PrinterNo1; chkKitchen2.Checked = si.PrinterNo2; chkKitchen3.Checked = si.PrinterNo3; chkKitchen4.Checked = si.PrinterNo4;
            chkKitchen5.Checked = si.PrinterNo5; chkKitchen6.Checked = si.PrinterNo6; chkKitchen7.Checked = si.PrinterNo7; chkKitchen8.Checked = si.PrinterNo8;
            chkKitchen9.Checked = si.PrinterNo9; chkKitchen10.Checked = si.PrinterNo10;
            chkLabel1.Checked = si.LabelPrinter1; chkLabel2.Checked = si.LabelPrinter2; chkLabel3.Checked = si.LabelPrinter3;
            chkDisplay1.Checked = si.Display1; chkDisplay2.Checked = si.Display2; chkDisplay3.Checked = si.Display3;
            chkDisplay4.Checked = si.Display4; chkDisplay5.Checked = si.Display5;
            // chkOutOfStock_CheckedChanged skips one change that comes from this click.
            boMenuJustClicked = chkOutOfStock.Checked != si.OutOfStock;
            chkOutOfStock.Checked = si.OutOfStock;
            btnUntil.Enabled = si.OutOfStock;
            txtUntil.Text = si.SuspendUntil;

            cboTax1.SelectedIndex = taxIndex(si.Tax1);
            cboTax2.SelectedIndex = taxIndex(si.Tax2);
            cboTax3.SelectedIndex = taxIndex(si.Tax3);
            cbCouponType.SelectedIndex = (si.IOption5 >= 0 && si.IOption5 < cbCouponType.Items.Count) ? si.IOption5 : -1;
            int labelIndex = ((BindingSource)cbLabelID.DataSource).List.Cast<KeyValuePair<int, string>>().ToList().FindIndex(x => x.Key == si.LabelID);
            cbLabelID.SelectedIndex = Math.Max(labelIndex, 0);

            si.ItemStatus = status;
            intMenuID = si.ID;
        }

        private int taxIndex(decimal parRate)
        {
            if (parRate == 0) return 0;
            if (parRate == Store.Tax1Rate) return 1;
            if (parRate == Store.Tax2Rate) return 2;
            if (parRate == Store.Tax3Rate) return 3;
            return 0;
        }

        private void moveButtons()
        {
            ServiceItem first = currentCategoryItemsList.FindLast(x => x.ID == FirstClickMenuID);
            ServiceItem second = currentCategoryItemsList.FindLast(x => x.ID == SecondClickMenuID);
            if (first != null && second != null)
            {
                // The two items trade places in display order and the category is renumbered 1, 2, 3 ...
                List<ServiceItem> ordered = new List<ServiceItem>(currentCategoryItemsList);
                int i1 = ordered.IndexOf(first), i2 = ordered.IndexOf(second);
                ordered[i1] = second;
                ordered[i2] = first;
                int order = 1;
                foreach (ServiceItem si in ordered)
                {
                    if (si.DispOrder != order && si.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE) si.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                    si.DispOrder = order++;
                }
            }
            releaseMoveButton();
            selectedItemLocal = null;
            clearFields();
            int page = intCurrentPageNo;
            fillMenuButtons(intCategoryID);
            if (page > 1)
            {
                intCurrentPageNo = page - 1;
                bMenuM.PerformClick();
            }
        }

        private void clearFields()
        {
            // With no item selected the field handlers change nothing.
            selectedItemLocal = null;
            intMenuID = -1;
            foreach (TextBox tb in new[] { txtName, txtOtherName, txtNameKitchen, txtNamePrinter, txtNameOnButton, txtColorOnButton, txtPrice,
                txtPriceTakeout, txtPriceQuick, txtDisplayOrder, txtUPC, txtInventory, txtBenefitAmount, txtUntil, txtImageFileNameDvApps, txtImageFileNameOrderKD })
            {
                tb.Text = "";
            }
            foreach (Control c in new Control[] { tabMenuPage1, tabMenuPage2, tabMenuPage3 })
            {
                clearCheckEdits(c);
            }
            cboTax1.SelectedIndex = cboTax2.SelectedIndex = cboTax3.SelectedIndex = -1;
        }

        private void clearCheckEdits(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is CheckEdit) ((CheckEdit)c).Checked = false;
                else clearCheckEdits(c);
            }
        }

        private int getMaxItemID()
        {
            int maxID = serviceItemList.Count == 0 ? 0 : serviceItemList.Max(x => x.ID);
            return maxID >= temporaryMenuID ? maxID + 1 : temporaryMenuID;
        }

        private int getDisplayOrder()
        {
            return currentCategoryItemsList.Count == 0 ? 1 : currentCategoryItemsList.Max(x => x.DispOrder) + 1;
        }

        /// <summary>
        /// Takes the prices saved elsewhere (Quick Price Change) and makes the current prices the
        /// ones that saveMenuItems compares against for the price-change log.
        /// </summary>
        private void initPrice()
        {
            foreach (ServiceItem si in serviceItemList)
            {
                ServiceItem saved = Global.pos.serviceItemList.FindLast(x => x.ID == si.ID);
                if (saved != null && saved != si && si.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                {
                    si.Price = saved.Price;
                    si.PriceTakeout = saved.PriceTakeout;
                    si.PriceQuick = saved.PriceQuick;
                }
                si.OriginalPriceDining = si.Price;
                si.OriginalPriceTakeout = si.PriceTakeout;
                si.OriginalPriceQuick = si.PriceQuick;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (intCategoryID == -1) return;
            clearFields();
            bTakeoutPriceChanged = false;
            bQuickPriceChanged = false;

            MenuCategory category = menuCategoryList.Find(x => x.ID == intCategoryID);
            ServiceItem si = new ServiceItem();
            si.ID = getMaxItemID();
            si.CategoryID = intCategoryID;
            si.Category_Name = category == null ? "" : category.Name;
            si.Name = si.NameOther = si.NameKitchen = si.NamePrinter = si.NameButton = si.UPC = "";
            si.ButtonColor = "#F1F2F2";
            si.DispOrder = getDisplayOrder();
            si.Tax1Rule = si.Tax2Rule = si.Tax3Rule = "0";
            if (category != null)
            {
                si.Tax1 = category.Tax; si.Tax2 = category.Tax2; si.Tax3 = category.Tax3;
                si.Tax1Rule = getTaxRule(taxIndex(si.Tax1)); si.Tax2Rule = getTaxRule(taxIndex(si.Tax2)); si.Tax3Rule = getTaxRule(taxIndex(si.Tax3));
            }
            si.OpTable = si.OpTakeOut = si.OpDelivery = si.OpBar = si.OpQuickOrder = true;
            si.PrintOnReceipt = true;
            si.Active = true;
            si.CreateDate = DateTime.Now;
            si.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_ADDED;
            serviceItemList.Add(si);
            currentCategoryItemsList.Add(si);
            selectedItemLocal = si;

            // The redraw clicks the new item's button, which loads it into the fields.
            gotoLastMenuPage();
            boKeyReturnCancel = false;
            bMenuM.PerformClick();
            tabMenu.SelectedTabPage = tabMenuPage1;
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            saveMenuItems();
            Global.pos.serviceItemList = serviceItemList;
            initPrice();
            int currentID = selectedItemLocal == null ? -1 : selectedItemLocal.ID;
            selectedItemLocal = serviceItemList.FindLast(x => x.ID == currentID);
            fillMenuButtons(intCategoryID);
            Util.popupMessage("\n*                         Saved                         *\n\n");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "Cancel";
            args.Text = "*     Do you want to cancel without saving?     *\n\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += Util.Args_Showing_YesNo;
            if (XtraMessageBox.Show(args) != DialogResult.Yes) return;

            deleteTemporaryModifierNgroup();
            var frm = new frmBackOffice();
            frm.Closed += (s, a) => this.Close();
            frm.Show();
            this.Hide();
        }

        /// <summary>
        /// Group: edits the menu categories, then reloads the category list.
        /// </summary>
        private void btnGroup_Click(object sender, EventArgs e)
        {
            new frmCategory().ShowDialog(this);
            menuCategoryList = Global.pos.menuCategoryList;
            fillCategoryListToComboBox();
        }

        private bool checkOpenItems()
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "Select Count(*) From Order_Details Inner Join Orders On Orders.OrderID = Order_Details.OrderID " +
                    "Where Orders.Status = 1 And Order_Details.Active = 1 And Order_Details.MenuID = @MenuID";
                cmd.Parameters.AddWithValue("@MenuID", selectedItemLocal.ID);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
