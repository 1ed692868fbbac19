/*
 * Handles the back-office menu screen's edits to one selected menu item: option and printer
 * checkboxes, on-hand inventory updates, image upload, out-of-stock dates, and copying an item
 * together with its modifiers. Each edit writes the same value into three copies of the item:
 * selectedItemLocal, its entry in currentCategoryItemsList, and its entry in serviceItemList, all
 * matched by ID. An item whose ItemStatus is IS_NONE is then marked IS_UPDATED so later saving
 * code can tell it changed. Inventory changes and copied modifier groups and modifiers are written
 * to the database immediately and added to the shared lists in Common.Global.pos. The form fields
 * intMenuID, intCopyMenuID, modGroupList and modifierList carry state between the copy methods, so
 * those methods depend on being called in order.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Model;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using QuateRio.View.Report;
using System.Drawing;
using System.Net;

namespace QuateRio.View.BackOffice
{
    public partial class frmMenu : Form
    {
        #region Event
        /// <summary>
        /// Returns the item's current on-hand quantity from the latest inventory record in
        /// Common.Global.pos.inventoryLatestQtyList, not from the item itself. An item with no
        /// records gets 0. If an exception is raised, the item's own OnHand is returned.
        /// </summary>
        private int getCorrectOnHand(ServiceItem parItem)
        {
            int iOnHand = parItem.OnHand;

            try
            {
                Inventory vInventory = null;
                // Several records may share one MenuID, so all of them are collected first and the
                // newest is chosen below.
                List<Inventory> vInventoryList = Common.Global.pos.inventoryLatestQtyList.FindAll(x => x.MenuID == parItem.ID).ToList();
                if (vInventoryList.Count > 0)
                {
                    // The highest ID is taken as the latest record. For example, records with ID 3
                    // (QtyAfter 10) and ID 7 (QtyAfter 4) give an on-hand quantity of 4.
                    vInventory = vInventoryList.OrderByDescending(x => x.ID).First();
                }

                if (vInventory == null)
                {
                    // No inventory history means zero stock, even if the item's own OnHand field
                    // holds some other value.
                    iOnHand = 0;
                }
                else
                {
                    iOnHand = vInventory.QtyAfter;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return iOnHand;
        }

        /// <summary>
        /// Saves the quantity typed in txtInventory as the item's new on-hand count, with
        /// BeforeOnhand as the old count and the UPDATE inventory type.
        /// </summary>
        private void btnUpdateOnhand_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box counts as zero. Non-numeric text makes Convert.ToInt32 throw, and
                // the catch below reports it, so nothing is saved.
                if (txtInventory.Text == "") txtInventory.Text = "0";
                // An item created by copyMenu (status IS_ADDED) gets the same "Updated" popup but
                // no inventory record, and its on-hand count is not changed here.
                if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_ADDED)
                {
                    Common.Util.popupMessage("\n*                         Updated                         *\n\n");
                    return;
                }

                if (updateOnhand(selectedItemLocal, selectedItemLocal.BeforeOnhand, Convert.ToInt32(txtInventory.Text), (int)Inventory.enumInventoryType.UPDATE))
                {
                    
                    Common.Util.popupMessage("\n*                         Updated                         *\n\n");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Writes one Inventory transaction (menu ID, current time, type, before and after
        /// quantities) to the local database, then to the cloud. After that it records parAfter as
        /// the selected item's OnHand. Returns false if the local save fails or if anything throws;
        /// true otherwise.
        /// </summary>
        private bool updateOnhand(ServiceItem parItem, int parBefore, int parAfter, int parKind)
        {

            try
            {
                
                Inventory vInven = new Inventory();
                vInven.MenuID = parItem.ID;
                vInven.TrDate = DateTime.Now;
                vInven.TrType = parKind;
                vInven.QtyBefore = parBefore;
                vInven.QtyAfter = parAfter;
                
                // An ID of 0 is passed to the save. If the save fails, the error text is shown and
                // the method returns before the cloud call and before OnHand is changed.
                if (!vInven.saveInventoryToDB(0))
                {
                    MessageBox.Show(vInven.ErrorMessage);
                    return false;
                }
                vInven.addSalesInventoryToCloudDB();
                
                
                // This sets the quantity on selectedItemLocal, not on parItem. The only caller
                // shown passes selectedItemLocal, so the two are the same object there.
                selectedItemLocal.OnHand = parAfter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shared Click handler for the item option checkboxes. It picks the property to change
        /// from the control's Name and writes the new value into all three copies of the selected
        /// item.
        /// </summary>
        private void CheckBox_Clicked(object sender, EventArgs e)
        {
            try
            {
                CheckEdit vChkEdit = (CheckEdit)sender;
                // The stored value is the inverse of Checked as read here. The handler therefore
                // assumes it runs before the control toggles its own state.
                bool boValue = !vChkEdit.Checked;

                // With no selected item, or with intMenuID at -1, the click changes nothing in the
                // item data.
                if (selectedItemLocal == null) return;
                if (intMenuID == -1) return;

                // Both lists are searched by the selected item's ID. If either search finds
                // nothing, the first write to it throws, and the catch below shows the exception.
                ServiceItem currentCategoryItem = currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID);
                ServiceItem menuItem = serviceItemList.FindLast(x => x.ID == selectedItemLocal.ID);

                // A Name that matches no case still falls through to the status and inventory-box
                // updates below.
                switch (vChkEdit.Name)
                {
                    case "chkMemo":
                        selectedItemLocal.AskMemo = boValue;
                        currentCategoryItem.AskMemo = boValue;
                        menuItem.AskMemo = boValue;
                        break;
                    case "chkPrice":
                        selectedItemLocal.AskPrice = boValue;
                        currentCategoryItem.AskPrice = boValue;
                        menuItem.AskPrice = boValue;
                        break;
                    case "chkWeight":
                        selectedItemLocal.AskWeight = boValue;
                        currentCategoryItem.AskWeight = menuItem.AskWeight = boValue;
                        break;
                    case "chkModifier":
                        selectedItemLocal.AskModifier = boValue;
                        currentCategoryItem.AskModifier = menuItem.AskModifier = boValue;
                        break;
                    case "chkBonus":
                        selectedItemLocal.Bonus = boValue;
                        currentCategoryItem.Bonus = menuItem.Bonus = boValue;
                        break;
                    case "chkGiftCertificate":
                        selectedItemLocal.GiftCertificate = boValue;
                        currentCategoryItem.GiftCertificate = menuItem.GiftCertificate = boValue;
                        break;
                    case "chkGiftcard":
                        selectedItemLocal.Giftcard = boValue;
                        currentCategoryItem.Giftcard = menuItem.Giftcard = boValue;
                        break;
                    case "chkAskGiftCertificateNo":
                        selectedItemLocal.AskGiftCertificateNo = boValue;
                        currentCategoryItem.AskGiftCertificateNo = menuItem.AskGiftCertificateNo = boValue;
                        break;
                    case "chkCompanyItem":
                        selectedItemLocal.CompanyItem = boValue;
                        currentCategoryItem.CompanyItem = menuItem.CompanyItem = boValue;
                        break;
                    case "chkGroupItem":
                        selectedItemLocal.GroupItem = boValue;
                        currentCategoryItem.GroupItem = menuItem.GroupItem = boValue;
                        break;
                    case "chkModifierOption":
                        selectedItemLocal.ModifierOptional = boValue;
                        currentCategoryItem.ModifierOptional = menuItem.ModifierOptional = boValue;
                        break;
                    case "chkNoTax":
                        selectedItemLocal.NoTax = boValue;
                        currentCategoryItem.NoTax = menuItem.NoTax = boValue;
                        break;
                    case "chkPrintAllModiToKitchen":
                        selectedItemLocal.PrintAllMods = boValue;
                        currentCategoryItem.PrintAllMods = menuItem.PrintAllMods = boValue;
                        break;
                    case "chkPrintBarcode":
                        selectedItemLocal.PrintBarcode = boValue;
                        currentCategoryItem.PrintBarcode = menuItem.PrintBarcode = boValue;
                        break;
                    case "chkPrintOnReceipt":
                        selectedItemLocal.PrintOnReceipt = boValue;
                        currentCategoryItem.PrintOnReceipt = menuItem.PrintOnReceipt = boValue;
                        break;
                    case "chkNameOnButton":
                        selectedItemLocal.ShowNameOnButton = boValue;
                        currentCategoryItem.ShowNameOnButton = menuItem.ShowNameOnButton = boValue;
                        break;
                    case "chkUseScale":
                        selectedItemLocal.UseScale = boValue;
                        currentCategoryItem.UseScale = menuItem.UseScale = boValue;
                        break;
                    case "chkSelfOrderItem":
                        selectedItemLocal.SelfOrderItem = boValue;
                        currentCategoryItem.SelfOrderItem = menuItem.SelfOrderItem = boValue;
                        break;

                    case "chkOnlineItem":
                        selectedItemLocal.OnlineOrderItem = boValue;
                        currentCategoryItem.OnlineOrderItem = menuItem.OnlineOrderItem = boValue;
                        break;
                    case "chkDeliveryAppItem":
                        selectedItemLocal.DeliveryAppItem = boValue;
                        currentCategoryItem.DeliveryAppItem = menuItem.DeliveryAppItem = boValue;
                        break;
                    case "chkInventoryItem":
                        selectedItemLocal.InventoryItem = boValue;
                        currentCategoryItem.InventoryItem = menuItem.InventoryItem = boValue;
                        break;
                    case "chkTable":
                        selectedItemLocal.OpTable = boValue;
                        currentCategoryItem.OpTable = menuItem.OpTable = boValue;
                        break;
                    case "chkDelivery":
                        selectedItemLocal.OpDelivery = boValue;
                        currentCategoryItem.OpDelivery = menuItem.OpDelivery = boValue;
                        break;
                    case "chkTakeOut":
                        selectedItemLocal.OpTakeOut = boValue;
                        currentCategoryItem.OpTakeOut = menuItem.OpTakeOut = boValue;
                        break;
                    case "chkBar":
                        selectedItemLocal.OpBar = boValue;
                        currentCategoryItem.OpBar = menuItem.OpBar = boValue;
                        break;
                    case "chkQuickOrder":
                        selectedItemLocal.OpQuickOrder = boValue;
                        currentCategoryItem.OpQuickOrder = menuItem.OpQuickOrder = boValue;
                        break;
                    case "chkHide":
                        // HideOption is stored as an int, so the checkbox state becomes 1 or 0.
                        selectedItemLocal.HideOption = (boValue ? 1 : 0);
                        currentCategoryItem.HideOption = menuItem.HideOption = (boValue ? 1 : 0);
                        break;
                    case "chkExcludeJson":
                        selectedItemLocal.BExcludeJson = boValue;
                        currentCategoryItem.BExcludeJson = menuItem.BExcludeJson = boValue;
                        break;
                    case "chkExcludeQuickPrice":
                        selectedItemLocal.BExcludeQuickPriceChange = boValue;
                        currentCategoryItem.BExcludeQuickPriceChange = menuItem.BExcludeQuickPriceChange = boValue;
                        break;
                    case "chkOutOfStock":
                        selectedItemLocal.OutOfStock = boValue;
                        currentCategoryItem.OutOfStock = menuItem.OutOfStock = boValue;
                        break;
                    // This checkbox is stored in BOption3 on all three copies.
                    case "chkImageChowly":
                        selectedItemLocal.BOption3 = boValue;
                        currentCategoryItem.BOption3 = menuItem.BOption3 = boValue;
                        break;
                    case "chkCompanyBenefitItem":
                        selectedItemLocal.CompanyBenefitItem = boValue;
                        currentCategoryItem.CompanyBenefitItem = menuItem.CompanyBenefitItem = boValue;
                        break;
                }
                
                // Update item status.
                if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                {
                    // Only IS_NONE moves to IS_UPDATED. Items already marked IS_ADDED or
                    // IS_UPDATED keep their status.
                    selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                }

                // The on-hand box and its button are enabled only for inventory items. This check
                // runs after every option click, not only after chkInventoryItem.
                if (!selectedItemLocal.InventoryItem)
                {
                    txtInventory.Enabled = false;
                    btnUpdateOnhand.Enabled = false;
                }
                else
                {
                    txtInventory.Enabled = true;
                    btnUpdateOnhand.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Click handler for the kitchen printer, label printer and display checkboxes. It mirrors
        /// the new value into the three item copies the same way the option handler does.
        /// </summary>
        private void KitchenPrinterCheckBox_Clicked(object sender, EventArgs e)
        {
            CheckEdit vChkEdit = (CheckEdit)sender;
            // This is read before the try block, so a sender that is not a CheckEdit throws out of
            // the handler uncaught.
            bool boValue = !vChkEdit.Checked;

            try
            {
                if (selectedItemLocal == null)
                {
                    // Unlike the option handler, a click with no item selected shows a warning box
                    // with only an OK button before returning.
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Warning";
                    args.Text = "*                    Please select an item first.                    *";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += Common.Util.Args_Showing_OK;
                    XtraMessageBox.Show(args).ToString();
                    return;
                }

                if (intMenuID == -1) return;

                ServiceItem currentCategoryItem = currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID);
                ServiceItem menuItem = serviceItemList.FindLast(x => x.ID == selectedItemLocal.ID);

                switch (vChkEdit.Name)
                {
                    case "chkKitchen1":
                        selectedItemLocal.PrinterNo1 = boValue;
                        currentCategoryItem.PrinterNo1 = boValue;
                        menuItem.PrinterNo1 = boValue;
                        break;
                    case "chkKitchen2":
                        selectedItemLocal.PrinterNo2 = boValue;
                        currentCategoryItem.PrinterNo2 = boValue;
                        menuItem.PrinterNo2 = boValue;
                        break;
                    case "chkKitchen3":
                        selectedItemLocal.PrinterNo3 = boValue;
                        currentCategoryItem.PrinterNo3 = boValue;
                        menuItem.PrinterNo3 = boValue;
                        break;
                    case "chkKitchen4":
                        selectedItemLocal.PrinterNo4 = boValue;
                        currentCategoryItem.PrinterNo4 = boValue;
                        menuItem.PrinterNo4 = boValue;
                        break;
                    case "chkKitchen5":
                        selectedItemLocal.PrinterNo5 = boValue;
                        currentCategoryItem.PrinterNo5 = boValue;
                        menuItem.PrinterNo5 = boValue;
                        break;
                    case "chkKitchen6":
                        selectedItemLocal.PrinterNo6 = boValue;
                        currentCategoryItem.PrinterNo6 = boValue;
                        menuItem.PrinterNo6 = boValue;
                        break;
                    case "chkKitchen7":
                        selectedItemLocal.PrinterNo7 = boValue;
                        currentCategoryItem.PrinterNo7 = boValue;
                        menuItem.PrinterNo7 = boValue;
                        break;
                    case "chkKitchen8":
                        selectedItemLocal.PrinterNo8 = boValue;
                        currentCategoryItem.PrinterNo8 = boValue;
                        menuItem.PrinterNo8 = boValue;
                        break;
                    case "chkKitchen9":
                        selectedItemLocal.PrinterNo9 = boValue;
                        currentCategoryItem.PrinterNo9 = boValue;
                        menuItem.PrinterNo9 = boValue;
                        break;
                    case "chkKitchen10":
                        selectedItemLocal.PrinterNo10 = boValue;
                        currentCategoryItem.PrinterNo10 = boValue;
                        menuItem.PrinterNo10 = boValue;
                        break;
                    case "chkLabel1":
                        selectedItemLocal.LabelPrinter1 = boValue;
                        currentCategoryItem.LabelPrinter1 = boValue;
                        menuItem.LabelPrinter1 = boValue;
                       
                        // After the flag is changed, the label printer number (1, 2 or 3) is
                        // passed to updateModGroupMod.
                        updateModGroupMod(1);

                        break;
                    case "chkLabel2":
                        selectedItemLocal.LabelPrinter2 = boValue;
                        currentCategoryItem.LabelPrinter2 = boValue;
                        menuItem.LabelPrinter2 = boValue;
                        
                        updateModGroupMod(2);
                        break;
                    case "chkLabel3":
                        selectedItemLocal.LabelPrinter3 = boValue;
                        currentCategoryItem.LabelPrinter3 = boValue;
                        menuItem.LabelPrinter3 = boValue;
                        
                        updateModGroupMod(3);
                        break;
                    case "chkDisplay1":
                        selectedItemLocal.Display1 = boValue;
                        currentCategoryItem.Display1 = boValue;
                        menuItem.Display1 = boValue;
                        break;
                    case "chkDisplay2":
                        selectedItemLocal.Display2 = boValue;
                        currentCategoryItem.Display2 = boValue;
                        menuItem.Display2 = boValue;
                        break;
                    case "chkDisplay3":
                        selectedItemLocal.Display3 = boValue;
                        currentCategoryItem.Display3 = boValue;
                        menuItem.Display3 = boValue;
                        break;
                    case "chkDisplay4":
                        selectedItemLocal.Display4 = boValue;
                        currentCategoryItem.Display4 = boValue;
                        menuItem.Display4 = boValue;
                        break;
                    case "chkDisplay5":
                        selectedItemLocal.Display5 = boValue;
                        currentCategoryItem.Display5 = boValue;
                        menuItem.Display5 = boValue;
                        break;
                }

                // Update item status.
                if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                {
                    selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        private void tabMenu_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a "Saving" message each time the form starts to close. The close is not cancelled
        /// here.
        /// </summary>
        private void frmMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            MessageBox.Show("Saving");
        }
        /// <summary>
        /// Starts the cloud menu update on the background worker, but only when a cloud store code
        /// is set (neither "-1" nor empty) and the cloud server string is longer than 5 characters.
        /// Otherwise the click does nothing.
        /// </summary>
        private void btnSyncCloud_Click(object sender, EventArgs e)
        {
            // Check DB.
            if (Common.Store.CloudStoreCode != "-1" && Common.Store.CloudStoreCode != "" && Common.Store.CloudServer.Length > 5)
            {
                try
                {
                    btnSyncCloud.Text = "Please wait...";
                    // RunWorkerAsync throws if the worker is already busy. The catch shows that
                    // message, and the button keeps its "Please wait..." text.
                    _bgWorkerCloudMenuUpdate.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the price-change dialog. On any result other than Cancel, it reloads prices and
        /// refreshes the grid.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            frmMenuPriceChange frmPriceChange = new frmMenuPriceChange();
            frmPriceChange.ShowDialog();
            if (frmPriceChange.DialogResult == DialogResult.Cancel) return;

            initPrice();

            // Refresh grid.
            cbCategory.SelectedIndex = -1;
            // Setting the index to -1 first makes sure selecting index 0 counts as a change even
            // when 0 was already selected, so the category's items are reloaded.
            cbCategory.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Lets the user pick an image for the selected item. The image is checked, copied to the
        /// local image folder, and uploaded by FTP to the store's Chowly image URL; the file name
        /// goes into SOption5.
        /// </summary>
        private void btnSyncImage_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectedItemLocal == null) return;

                string strFileName = selectedItemLocal.SOption5;
       
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.InitialDirectory = _imagefolderPath;
                dlg.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.gif;...";
                dlg.FilterIndex = 2;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    string strFileName1 = dlg.FileName;
                    // The chosen folder is remembered so the next file dialog opens there.
                    _imagefolderPath = Path.GetDirectoryName(strFileName1);

                 

                    // Only the file name, without its folder, is stored. It goes onto
                    // selectedItemLocal at once, while the list copies and the text box get it
                    // only after a successful upload below.
                    selectedItemLocal.SOption5 = Path.GetFileName(dlg.FileName);

                    ServiceItem currentCategoryItem = currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID);
                    ServiceItem menuItem = serviceItemList.FindLast(x => x.ID == selectedItemLocal.ID);
                    if (currentCategoryItem == null) return;

                    // Check size.
                    if (!verifyImage(strFileName1)) return;

                    // Copy image to local folder.
                    if (!copyImageToLocalFolder(strFileName1)) return;

                    // Upload file to www.chowly.com.
                    string strResult = UploadFile(Common.Store.ChowlyImageURL, strFileName1, Common.Store.ImageFtpID, Common.Store.ImageFtpPwd);
                    // Success is judged by a case-insensitive search for "SUCCESS" in the returned
                    // text. UploadFile returns exception text on failure, so any such text lands
                    // in the else branch and is shown.
                    if (strResult.ToUpper().Contains("SUCCESS"))    // Successfully uploaded.
                    {
                        txtImageFileNameDvApps.Text = currentCategoryItem.SOption5 = menuItem.SOption5 = selectedItemLocal.SOption5;
                        if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                        {
                            selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                        }

                        Common.Util.popupMessage("*                         Done Successfully.                         *\n\n");
                    }
                    else
                    {
                        MessageBox.Show(strResult);
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns true only if the file loads as an image, is at most 10000 KB, is 1 to 5500
        /// pixels wide and is 1 to 4400 pixels high. Each failed check shows its own popup, so more
        /// than one message can appear. A file that cannot be loaded is reported and gives false.
        /// </summary>
        private bool verifyImage(string parFileName)
        {
            bool boOK = false;
            try
            {
                Image img = Image.FromFile(parFileName);
                System.IO.FileInfo info = new System.IO.FileInfo(parFileName);
                // The size is found by integer division before it becomes a double, so it is
                // truncated. For example, 10,240,500 bytes gives 10000 and passes, while
                // 10,241,024 bytes gives 10001 and fails.
                double dKbsize = info.Length / 1024;

                boOK = true;
                if (dKbsize > 10000)
                {
                    Common.Util.popupMessage("*                    File size must be less than 10MB                    *\n\n");
                    boOK = false;
                }
                if (img.Width < 1 || img.Width > 5500)
                {
                    Common.Util.popupMessage("*               Width must be less than 550px.               *\n\n");
                    boOK = false;
                }
                if (img.Height < 1 || img.Height > 4400)
                {
                    Common.Util.popupMessage("*               Height must be less than 440px.               *\n\n");
                    boOK = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                boOK = false;
            }

            return boOK;
        }

        /// <summary>
        /// Copies the picked image into Common.Store.ChowlyLocalImageFolder, overwriting any file
        /// with the same name, and returns whether it succeeded. A file already in that folder is
        /// not copied and counts as success.
        /// </summary>
        private bool copyImageToLocalFolder(string parFileName)
        {
            bool boOK = false;
            string strDir = Path.GetDirectoryName(parFileName);
            string strFile = Path.GetFileName(parFileName);

            // If it's in right folder, it will not copy to local folder
            if (strDir == Common.Store.ChowlyLocalImageFolder) return true;

            // Check it's exist on the chowly local image folder.
            if (!Directory.Exists(Common.Store.ChowlyLocalImageFolder))
                Directory.CreateDirectory(Common.Store.ChowlyLocalImageFolder);
            // Copy file and overwrite.
            string strdestFile = Common.Store.ChowlyLocalImageFolder + "\\" + strFile;
            try
            {
                System.IO.File.Copy(parFileName, strdestFile, true);
                boOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                boOK = false;
            }

            return boOK;
        }

        /// <summary>
        /// Uploads one file by FTP and returns the server's status description, or the exception
        /// text if anything fails. It never throws. The target is the rewritten URL, then
        /// UploadDirectory (empty by default), then "/" and the file name.
        /// </summary>
        private string UploadFile(string FtpUrl, string fileName, string userName, string password, string UploadDirectory = "")
        {
            string result = "";

            // "https" is replaced before "http", so an https address becomes ftp rather than ftps.
            // An http address becomes ftp on the next line.
            FtpUrl = FtpUrl.Replace("https", "ftp");
            FtpUrl = FtpUrl.Replace("http", "ftp");
            if (!FtpUrl.Contains("ftp")) FtpUrl = "ftp://" + FtpUrl;

            try
            {
                string sourceFile = new FileInfo(fileName).Name;

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create($"{FtpUrl}{UploadDirectory}/{sourceFile}");
                request.Proxy = null;

                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(userName, password);
                request.UseBinary = true;
                request.UsePassive = true;
                // The whole file is read into memory so ContentLength can be set before the
                // request stream is opened.
                byte[] fileContents = File.ReadAllBytes(fileName);
                request.ContentLength = fileContents.Length;
                Stream requestStream = request.GetRequestStream();
                requestStream.Write(fileContents, 0, fileContents.Length);
                requestStream.Close();

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                result = response.StatusDescription;
            }
            catch (Exception ex)
            {
                result = ex.ToString();
            }

            return result;
        }

        /// <summary>
        /// Opens the calendar dialog up and to the left of the Until button: 500 pixels left, and
        /// the button's height plus 460 pixels up, in form client coordinates. It starts from the
        /// date in txtUntil, or from today when the box is empty.
        /// </summary>
        private void btnUntil_Click(object sender, EventArgs e)
        {
            try
            {
                Point displayPoint = this.btnUntil.FindForm().PointToClient(btnUntil.Parent.PointToScreen(btnUntil.Location));
                int x = displayPoint.X - 500;
                int y = displayPoint.Y - this.btnUntil.Height - 460;
                frmCalendar frmCalendar = new frmCalendar(x, y);
                if(txtUntil.Text == "") frmCalendar.SelectedDateTime = DateTime.Today;
                else frmCalendar.SelectedDateTime = Convert.ToDateTime(txtUntil.Text);
                frmCalendar.ShowDialog();
                // The text is set from the calendar's SelectedDateTime however the dialog was
                // closed.
                txtUntil.Text = frmCalendar.SelectedDateTime.ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Keeps the Until date controls in step with the out-of-stock checkbox. Unchecking clears
        /// the date and disables the button. Checking enables the button and defaults the date to
        /// one year from today.
        /// </summary>
        private void chkOutOfStock_CheckedChanged(object sender, EventArgs e)
        {
            // When boMenuJustClicked is set, exactly one change event is ignored and the flag is
            // cleared. That change leaves txtUntil as it was, and only later changes reset the
            // date.
            if (boMenuJustClicked)
            {
                boMenuJustClicked = false;
                return;
            }
            if (chkOutOfStock.Checked == false)
            {
                txtUntil.Text = "";
                btnUntil.Enabled = false;
            }
            else
            {
                btnUntil.Enabled = true;
                txtUntil.Text = DateTime.Today.AddYears(1).ToShortDateString();
            }
        }

        private void chkLabel1_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same flow as the Chowly image upload, but the file name goes into SOption4 and the
        /// upload goes to Common.Store.OrdersKDImageURL, using the same FTP credentials.
        /// </summary>
        private void btnSyncImageOrderKD_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectedItemLocal == null) return;

                string strFileName = selectedItemLocal.SOption4;

                OpenFileDialog dlg = new OpenFileDialog();
                dlg.InitialDirectory = _imagefolderPath;
                dlg.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.gif;...";
                dlg.FilterIndex = 2;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    string strFileName1 = dlg.FileName;
                    _imagefolderPath = Path.GetDirectoryName(strFileName1);

                    // As in the other image handler, the selected item gets the new name before
                    // the checks. The lists and txtImageFileNameOrderKD get it only after a
                    // successful upload.
                    selectedItemLocal.SOption4 = Path.GetFileName(dlg.FileName);

                    ServiceItem currentCategoryItem = currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID);
                    ServiceItem menuItem = serviceItemList.FindLast(x => x.ID == selectedItemLocal.ID);
                    if (currentCategoryItem == null) return;

                    // Check size.
                    if (!verifyImage(strFileName1)) return;

                    // Copy image to local folder.
                    if (!copyImageToLocalFolder(strFileName1)) return;

                    // Upload file to the order image server.
                    string strResult = UploadFile(Common.Store.OrdersKDImageURL, strFileName1, Common.Store.ImageFtpID, Common.Store.ImageFtpPwd);
                    if (strResult.ToUpper().Contains("SUCCESS"))    // Successfully uploaded.
                    {
                        txtImageFileNameOrderKD.Text = currentCategoryItem.SOption4 = menuItem.SOption4 = selectedItemLocal.SOption4;
                        if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                        {
                            selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                        }

                        Common.Util.popupMessage("*                         Done Successfully.                         *\n\n");
                    }
                    else
                    {
                        MessageBox.Show(strResult);
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Lets the user choose an existing menu item to copy. The dialog is given a
        /// Common.Util.DeepClone copy of serviceItemList.
        /// </summary>
        private void btnCopyMenu_Click(object sender, EventArgs e)
        {
            
            try
            {
                frmMenuCopy frmCopy = new frmMenuCopy();
                frmCopy.ServiceItemFromMenuScreen = Common.Util.DeepClone(serviceItemList);

                if (frmCopy.ShowDialog() == DialogResult.OK)
                {
                    // intCopyMenuID must be set before copyMenu runs, because copyMenu looks up
                    // the source item through this field rather than a parameter. An ID of -1
                    // means nothing was chosen, and no copy is made.
                    intCopyMenuID = frmCopy.SelectedMenuID;
                    if (intCopyMenuID != -1)
                    {
                        copyMenu(frmCopy.CopyDefault, frmCopy.NoModifiers);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a new menu item from the one whose ID is in intCopyMenuID, adds it to both lists,
        /// selects it, and opens it for editing. With parCopyDefault, only the five prices carry
        /// over and the names are left blank; otherwise the whole item is cloned. Modifiers are
        /// copied unless parNoModifiers is set.
        /// </summary>
        private void copyMenu(bool parCopyDefault, bool parNoModifiers)
        {
            try
            {
                ServiceItem vCopyItem = serviceItemList.FindLast(x => x.ID == intCopyMenuID);
                // If no item has that ID, the method returns before any field is cleared.
                if (vCopyItem == null) return;

                //Clean all textboxes
                clearFields();

                bTakeoutPriceChanged = false;
                bQuickPriceChanged = false;

                // Copy menu.
                ServiceItem vLocalItem = new ServiceItem();
                if (parCopyDefault)
                {
                    // The new item gets a fresh ID and display order from getMaxItemID and
                    // getDisplayOrder. Everything not set in this branch keeps the default from
                    // the ServiceItem constructor.
                    vLocalItem.ID = getMaxItemID();
                    vLocalItem.DispOrder = getDisplayOrder();
                    vLocalItem.Price = vCopyItem.Price;
                    vLocalItem.PriceBar = vCopyItem.PriceBar;
                    vLocalItem.PriceDelivery = vCopyItem.PriceDelivery;
                    vLocalItem.PriceTakeout = vCopyItem.PriceTakeout;
                    vLocalItem.PriceQuick = vCopyItem.PriceQuick;

                    vLocalItem.Name = "";
                    vLocalItem.NameButton = "";
                    vLocalItem.NameKitchen = "";

                    vLocalItem.CreateDate = DateTime.Now;
                }
                else
                {
                    // A full clone also copies the source's ID, order and status, so ID and
                    // DispOrder are replaced right after, and the status is set below.
                    vLocalItem = Common.Util.DeepClone(vCopyItem);
                    vLocalItem.ID = getMaxItemID();
                    vLocalItem.DispOrder = getDisplayOrder();
                }

                // IS_ADDED marks the item as new. The on-hand button and the checkbox handlers
                // treat this status differently from IS_NONE.
                vLocalItem.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_ADDED;

                // intMenuID must not be -1, or the checkbox handlers ignore edits to the new item.
                intMenuID = vLocalItem.ID;

                ServiceItem currentItem = selectedItemLocal;

                //Copy Modifer
                if (!parNoModifiers)
                {
                    // Modifiers are read from the source item and written under the new item's ID.
                    // They go to the database now, while the item itself is only added to the
                    // in-memory lists below.
                    copyModifers(vCopyItem, vLocalItem.ID);
                }
                // Add new item in collection(not it's list).
                serviceItemList.Add(vLocalItem);
                // The same object goes into both lists and becomes selectedItemLocal, so later
                // edits to it show up in every copy.
                currentCategoryItemsList.Add(vLocalItem);

                selectedItemLocal = vLocalItem;
                
                gotoLastMenuPage();
                boKeyReturnCancel = false;

                // Triggers the bMenuM button's click handler before switching to the first tab and
                // focusing the name box for the user to type a name.
                bMenuM.PerformClick();
                tabMenu.SelectedTabPage = tabMenuPage1;
                txtName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Copies every modifier group of the source item, and every modifier in those groups, to
        /// the new item ID. Each copy is saved to the database and added to the global lists. The
        /// form's modGroupList and modifierList fields are replaced with the copies as the method
        /// runs.
        /// </summary>
        private void copyModifers(ServiceItem parSelectedItem, int parNewItemID)
        {
            try
            {
                // modGroupList now holds only the copied groups, and getMaxGroupID reads this
                // list. Its temporary IDs therefore depend on these copies, not on all groups.
                modGroupList = new List<ModifierGroup>(Common.Util.DeepClone(Common.Global.pos.modGroupList.FindAll(x => x.MenuID == parSelectedItem.ID)));
                if (modGroupList.Count == 0) return;
                int iOrginalModGroupID = -1;
                foreach (ModifierGroup vMGItem in modGroupList)
                {
                    vMGItem.MenuID = parNewItemID;
                    // The original group ID is kept because the modifiers to copy are found by it
                    // after the group's ID has been overwritten.
                    iOrginalModGroupID = vMGItem.ID;
                    vMGItem.ID = getMaxGroupID();

                    
                    // The save is called with 0, and its return value becomes the group's ID. That
                    // returned ID, not the temporary one from getMaxGroupID, links the modifiers
                    // below.
                    int iRet = vMGItem.saveModifierGroupToDB(0);
                    vMGItem.ID = iRet;
                    // The copied group and its modifiers are all marked with MenuIdUpdateStatus 9.
                    vMGItem.MenuIdUpdateStatus = 9;
                    Common.Global.pos.modGroupList.Add(vMGItem);

                    modifierList = new List<Modifier>(Common.Util.DeepClone(Common.Global.pos.modifierList.FindAll(x => x.ModGroupID == iOrginalModGroupID)));
                    // A group with no modifiers is still kept. The loop just moves on to the next
                    // group.
                    if (modifierList.Count == 0) continue;
                    foreach (Modifier vModItem in modifierList)
                    {
                        vModItem.ModGroupID = iRet;
                        vModItem.MenuID = vMGItem.MenuID;
                        vModItem.ID = getMaxModifierID();
                        
                        int iRet1 = vModItem.saveModifierToDB(0);

                        // Each modifier is saved twice. The first save, with 0, returns the ID;
                        // RootModID is then set to that ID, and the second save, with the ID,
                        // stores it.
                        vModItem.ID = iRet1;
                        vModItem.RootModID = iRet1;
                        vModItem.MenuIdUpdateStatus = 9;
                        vModItem.saveModifierToDB(vModItem.ID);    // Update RootModID
                        Common.Global.pos.modifierList.Add(vModItem);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Returns a temporary group ID. It is temporaryModGroupID when modGroupList is empty or
        /// all its IDs are lower; otherwise it is one more than the highest ID. For example, with
        /// temporaryModGroupID T and IDs {5, 7} below T, the result is T; if an ID already equals
        /// T, the result is T + 1.
        /// </summary>
        private int getMaxGroupID()
        {
            int iMaxCheckNo = 1;
            try
            {
                if (modGroupList.Count == 0)
                {
                    iMaxCheckNo = temporaryModGroupID;
                }
                else
                {
                    iMaxCheckNo = modGroupList.Max(x => x.ID);
                    if (iMaxCheckNo >= temporaryModGroupID)
                    {
                        iMaxCheckNo++;
                    }
                    else
                    {
                        iMaxCheckNo = temporaryModGroupID;
                    }
                }

                
            }
            catch (Exception ex)
            {
                // If an exception is raised, the message is shown and the starting value of 1 is
                // returned.
                MessageBox.Show(ex.ToString());
            }

            return iMaxCheckNo;
        }
        #endregion

       
    }
}
