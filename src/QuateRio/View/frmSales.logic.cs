/*
 * Fills the sales screen's category and item button grids, pages through them, and picks the name
 * or price text that an item, modifier or memo shows on buttons, kitchen tickets and receipts. The
 * category click and category paging handlers set PageCurrentCategoryID and reset
 * PageCurrentMenuPageNo to 1 before calling fillMenuButtons. fillMenuButtons filters
 * serviceItemList into currentCategoryItemsList and draws the first page, and bMenuN_Click then
 * steps through later pages of that same list. The name helpers choose among Name, NameButton,
 * NameKitchen or NamePrinter by Store options given as the strings "0", "1" or "2". The remaining
 * helpers switch three option buttons together and test the current invoice or menu for particular
 * item kinds.
 */
using DevExpress.XtraEditors;
using QuateRio.Model;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {

        #region [  Category/Item  ]

        /// <summary>
        /// Current Menu の カテゴリ１０メニューボタンを取得して表示する。
        /// </summary>
        private void fillMenuButtons()
        {
          

            // Any exception while drawing is shown in full in a message box, and the buttons not
            // yet reached keep whatever they showed before.
            try
            {
                int wrapWidth = 0;

                resetMenuButtonColor();

                // Rebuilds currentCategoryItemsList for the selected category; bMenuN_Click pages
                // through this same list, so it is refreshed here before any paging.
                currentCategoryItemsList = serviceItemList.FindAll(x => x.CategoryID == PageCurrentCategoryID).ToList();

                // Only the first PageButtonNos items are drawn here, always as page one. When the
                // category has fewer items, the spare buttons are blanked and hidden; for example,
                // with 10 buttons and 7 items, buttons 7 to 9 are cleared.
                int panelButtonCount = QuateRio.View.frmSales.PageButtonNos;
                if (currentCategoryItemsList.Count() < panelButtonCount)
                {
                    panelButtonCount = currentCategoryItemsList.Count();
                    for (int i = panelButtonCount; i < QuateRio.View.frmSales.PageButtonNos; i++)
                    {
                        itemButtons[i].Text = "";
                        itemButtons[i].Visible= false;
                    }
                }

                string buttonText        = "";
                string buttonSecondLine  = "";
                int FontSizeOffset = 0;
                // The offset narrows the width a wrapped line may use, so larger menu fonts wrap
                // earlier: sizes 13 and 12 take 16 pixels off, 11 takes 12, and any other size
                // takes 1.
                int fontSize = convertFontSize(StationSetting.MenuFontSize);
                switch (fontSize)
                {
                    case 13:
                        FontSizeOffset = 16;
                        break;
                    case 12:
                        FontSizeOffset = 16;
                        break;
                    case 11:
                        FontSizeOffset = 12;
                        break;
                    default:
                        FontSizeOffset = 1;
                        break;
                }

                // On a primary screen narrower than 1100 pixels the offset falls back to 1
                // whatever the font size, so lines may use nearly the full button width.
                if (Screen.PrimaryScreen.Bounds.Width < 1100) {

                    FontSizeOffset = 1 ;
                }
                for (int i = 0; i < panelButtonCount; i++)
                {
                    // The label comes from getButtonName, and the second line is the price for the
                    // current order option, already formatted with two decimals.
                    buttonText = this.getButtonName(this.currentCategoryItemsList[i]).Trim();
                    buttonSecondLine = this.getPriceUnderGroup(this.currentCategoryItemsList[i]);

                    if (int.TryParse(this.bMenu1.Width.ToString(), out wrapWidth))
                    {
                        // A candidate line fits when its measured width in bMenu1's font is under
                        // the button width less the offset; a 120 pixel button with offset 16
                        // accepts lines narrower than 104 pixels. Every item button is measured
                        // with bMenu1's width and font.
                        Predicate<string> measurablePred = (s) => TextRenderer.MeasureText(s, this.bMenu1.Font).Width < wrapWidth - FontSizeOffset;
                        
                        buttonText = WordWrapperExtension.WordWrap(buttonText, measurablePred);
                    }
                    else
                    {
                        buttonText = String.Empty;
                    }

                    // The name is padded with line breaks so the price lands on a fixed line. The
                    // loop adds 4 minus the line count: a one-line name gets three breaks, so the
                    // price starts on the fourth line, and a name of four or more lines gets none.
                    int numberOfLines = buttonText.Split('\n').Length;

                    if (numberOfLines < 5)
                    {
                        for (int j = 1; j < (5 - numberOfLines); j++)
                        {
                            buttonText = buttonText + "\r\n" ;
                        }
                    }

                    this.itemButtons[i].Text = buttonText + buttonSecondLine;
                    // The item ID is stored as the button's ToolTip text.
                    this.itemButtons[i].ToolTip = this.currentCategoryItemsList[i].ID.ToString();
                    this.itemButtons[i].Visible = true;
                    // Visibility is judged on the padded name alone, so a name that wraps to
                    // nothing hides the button even though its price line was set.
                    if (buttonText.Trim() == "")
                    {
                        this.itemButtons[i].Visible = false;
                    }

                    // Both gradient colours get the item's ButtonColor, so the button shows one
                    // flat colour.
                    this.itemButtons[i].Appearance.BackColor = Util.ColorConverter(currentCategoryItemsList[i].ButtonColor);
                    this.itemButtons[i].Appearance.BackColor2 = Util.ColorConverter(currentCategoryItemsList[i].ButtonColor);
                    // Out-of-stock items are also disabled so they cannot be pressed. Both fonts
                    // are built from button 0's font, so every item button shares its family and
                    // size and differs only in style.
                    if (currentCategoryItemsList[i].OutOfStock)
                    {
                        //売り切れはStrick Out フォント
                        this.itemButtons[i].Appearance.Font = new Font(this.itemButtons[0].Appearance.Font, FontStyle.Strikeout);
                        this.itemButtons[i].Enabled = false;
                    }
                    else
                    {
                        this.itemButtons[i].Appearance.Font = new Font(this.itemButtons[0].Appearance.Font, FontStyle.Bold);
                        this.itemButtons[i].Enabled = true;
                    }
                }

                // The next-page button is shown only when the category holds more items than one
                // page of buttons.
                if (currentCategoryItemsList.Count() > QuateRio.View.frmSales.PageButtonNos)
                {
                    this.bMenuN.Visible = true;
                }
                else
                {
                    this.bMenuN.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }
        /// <summary>
        /// Picks the price for the current order option: Takeout uses PriceTakeout, Quick uses
        /// PriceQuick, and Dining, Delivery, Bar or any other value use Price. The result is
        /// formatted with two places in the invariant culture, so 4.5 becomes "4.50" with a dot on
        /// any machine culture; after a failure it returns "0.00".
        /// </summary>
        private string getPriceUnderGroup(ServiceItem parServiceItem)
        {
            decimal retValue = 0;
            try
            {
                switch (this.PageCurrentOrderOptions)
                {
                    case "Dining":
                        retValue = parServiceItem.Price;
                        break;
                    case "Takeout":
                        retValue = parServiceItem.PriceTakeout;
                        break;
                    case "Delivery":
                        retValue = parServiceItem.Price;
                        break;
                    case "Bar":
                        retValue = parServiceItem.Price;
                        break;
                    case "Quick":
                        retValue = parServiceItem.PriceQuick;
                        break;
                    default:
                        retValue = parServiceItem.Price;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return retValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Makes the same option-to-price choice as the string overload but returns the unformatted
        /// decimal, or 0 after a failure; the int argument only selects this overload.
        /// </summary>
        private decimal getPriceUnderGroup(ServiceItem parServiceItem,int parDummy)
        {
            decimal retValue = 0;
            try
            {
                switch (this.PageCurrentOrderOptions)
                {
                    case "Dining":
                        retValue = parServiceItem.Price;
                        break;
                    case "Takeout":
                        retValue = parServiceItem.PriceTakeout;
                        break;
                    case "Delivery":
                        retValue = parServiceItem.Price;
                        break;
                    case "Bar":
                        retValue = parServiceItem.Price;
                        break;
                    case "Quick":
                        retValue = parServiceItem.PriceQuick;
                        break;
                    default:
                        retValue = parServiceItem.Price;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return retValue;
        }
        /// <summary>
        /// Chooses the button label. The item's ShowNameOnButton flag gives option 1 or 0, and
        /// option 0 shows Name. Option 1 shows NameButton, falling back to Name when it is blank,
        /// and option 2 joins both with a space. For example, Name "Tea" and NameButton "Green"
        /// give "Green" under 1 and "Tea Green" under 2.
        /// </summary>
        private string getButtonName(ServiceItem parServiceItem)
        {
            string result = "";
            try
            {
                string showNameOption = "";
                if (parServiceItem.ShowNameOnButton) showNameOption = "1";
                else showNameOption = "0";
                // Only a store value of "2" overrides; any other store value leaves the per-item
                // choice in force for every item.
                if (Store.ShowButtonNameOption == "2")
                {
                    // 店舗で指定がある場合は設定値を上書き
                    showNameOption = Store.ShowButtonNameOption;
                }

                switch (showNameOption)
                { 
                    case "0":
                        result = parServiceItem.Name;
                        break;
                    case "1":
                        if (parServiceItem.NameButton.Trim().Length > 0)
                        {
                            result = parServiceItem.NameButton;
                        }
                        else
                        {
                            result = parServiceItem.Name;
                        }
                        break;
                    case "2":
                        result = parServiceItem.Name + " " + parServiceItem.NameButton;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // On failure only the message is shown and an empty label is returned.
                MessageBox.Show(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Chooses the item name for kitchen tickets from Store.PrintKitchenNameOption. Option 1
        /// prints NameKitchen, or Name when it is blank. Options 0 and 2 both print Name followed
        /// by NameKitchen in parentheses, such as "Tea (Green)", or Name alone when the kitchen
        /// name is blank. Any other option gives an empty string.
        /// </summary>
        private string getItemNameToKitchen(ServiceItem parServiceItem)
        {
            string result = "";
            try
            {
                switch (Store.PrintKitchenNameOption)
                {
                    case "1":
                        if (parServiceItem.NameKitchen.Trim().Length > 0)
                        {
                            result = parServiceItem.NameKitchen;
                        }
                        else
                        {
                            result = parServiceItem.Name;
                        }
                        break;
                    case "0":
                    case "2":
                        if (parServiceItem.NameKitchen.Trim().Length > 0)
                        {
                            result = parServiceItem.Name + " (" + parServiceItem.NameKitchen + ")";
                        }
                        else
                        {
                            result = parServiceItem.Name;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Chooses the receipt name from Store.PrintReceiptNameOption: 0 prints Name, 1 prints
        /// NamePrinter unless it is blank, and 2 puts NamePrinter on a second line indented three
        /// spaces, such as "Tea\n   (Green)". An unrecognised option yields an empty string.
        /// </summary>
        private string getItemNameToReceipt(ServiceItem parServiceItem)
        {
            string result = "";
            try
            {
                switch (Store.PrintReceiptNameOption)
                {
                    case "0":
                        result = parServiceItem.Name;
                        break;
                    case "1":
                        if (parServiceItem.NamePrinter.Trim().Length > 0)
                        {
                            result = parServiceItem.NamePrinter;
                        }
                        else
                        {
                            result = parServiceItem.Name;
                        }
                        break;
                    case "2":
                        result = parServiceItem.Name + "\n   (" + parServiceItem.NamePrinter + ")";
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Uses the same store option as items, but here option 0 prints only Name, while option 2
        /// appends NameKitchen in parentheses when it is not blank.
        /// </summary>
        private string getModifierNameToKitchen(Modifier parModifier)
        {
            string result = "";
            try
            {
                switch (Store.PrintKitchenNameOption)
                {
                    case "0":
                        result = parModifier.Name;
                        break;
                    case "1":
                        if (parModifier.NameKitchen.Trim().Length > 0)
                        {
                            result = parModifier.NameKitchen;
                        }
                        else
                        {
                            result = parModifier.Name;
                        }
                        break;
                    case "2":
                        if (parModifier.NameKitchen.Trim().Length > 0)
                        {
                            result = parModifier.Name + " (" + parModifier.NameKitchen + ")";
                        }
                        else
                        {
                            result = parModifier.Name;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Applies the same three kitchen-name rules to a modifier already attached to an invoice
        /// item, reading its KitchenName. A null name field makes Trim throw; the message is then
        /// shown and an empty string is returned.
        /// </summary>
        private string getSpecialMemoNameToKitchen(InvoiceItemModifier parinvoiceItemModifier)
        {
            string result = "";
            try
            {
                switch (Store.PrintKitchenNameOption)
                {
                    case "0":
                        result = parinvoiceItemModifier.Name;
                        break;
                    case "1":
                        if (parinvoiceItemModifier.KitchenName.Trim().Length > 0)
                        {
                            result = parinvoiceItemModifier.KitchenName;
                        }
                        else
                        {
                            result = parinvoiceItemModifier.Name;
                        }
                        break;
                    case "2":
                        if (parinvoiceItemModifier.KitchenName.Trim().Length > 0)
                        {
                            result = parinvoiceItemModifier.Name + " (" + parinvoiceItemModifier.KitchenName + ")";
                        }
                        else
                        {
                            result = parinvoiceItemModifier.Name;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }
        #endregion


        /// <summary>
        /// Advances the category buttons to the next page and wraps back to the first.
        /// PageCurrentCatePageNo counts the pages already shown, so the next page starts at that
        /// number times PageCategoryNos. With 8 buttons and 19 categories, page 1 leads to
        /// categories 8 to 15 and page 2 to 16 to 18. On page 3, since 19 is at most 24, the count
        /// resets to 0 and categories 0 to 7 return.
        /// </summary>
        private void bCatN_Click(object sender, EventArgs e)
        {
            // When every category fits on one page there is nothing to page, so the buttons and
            // colours are left untouched.
            if (menuCategoryList.Count() <= PageCategoryNos) return;

            initializeCategoryButtonColor();

            if (menuCategoryList.Count() <= PageCategoryNos * PageCurrentCatePageNo)
            {
                if (PageCurrentCatePageNo == 1) return;
                PageCurrentCatePageNo = 0;
            }

            int numberForCategoryList = PageCategoryNos;
            // The slice ends at the next page boundary or at the end of the list, whichever comes
            // first.
            if (menuCategoryList.Count() <= (PageCategoryNos * (PageCurrentCatePageNo + 1)))
            {
                numberForCategoryList = menuCategoryList.Count();
            }
            else
            {
                numberForCategoryList = (PageCategoryNos * (PageCurrentCatePageNo + 1));
            }

            int j = 0;
            for (int i = (PageCurrentCatePageNo * PageCategoryNos); i < numberForCategoryList; i++)
            {
                this.categoryButtons[j].Text = menuCategoryList[i].Name;
                this.categoryButtons[j].ToolTip = menuCategoryList[i].ID.ToString();
                j++;
            }

            // Leftover buttons on a short last page are given empty text.
            if (j < PageCategoryNos)
            {
                for (int i = j; i < PageCategoryNos; i++)
                {
                    this.categoryButtons[i].Text = "";
                }
            }
            // The count advances only after the slice is drawn, and the first button of the new
            // page becomes the current category. The slice start is always below the category
            // count, so button 0 has just been given a numeric ID to convert.
            PageCurrentCatePageNo = PageCurrentCatePageNo + 1;

            ////最初のセットに戻す。
            PageCurrentCategoryID = Convert.ToInt32(categoryButtons[0].ToolTip);

            // Item paging restarts at 1 because fillMenuButtons draws the first item page, and
            // bMenuN_Click needs this count to match what is on screen.
            PageCurrentMenuPageNo = 1;

            fillMenuButtons();

            resetCategoryButtonColor();

        }

        /// <summary>
        /// Selects the category whose ID is stored in the pressed button's ToolTip, highlights that
        /// button and redraws the item buttons from page one.
        /// </summary>
        private void bCate_Click(object sender, EventArgs e)
        {

            int categoryID;

            SimpleButton selectedButton = (SimpleButton)sender;

            resetCategoryButtonColor();

            // An empty or non-numeric ToolTip ends the click after the highlight has been cleared
            // and before any state changes.
            if (!int.TryParse(selectedButton.ToolTip, out  categoryID))
            {
             return;
            }

            PageCurrentCategoryID = categoryID;

            //currentCategoryItemsList  set by fillMenuButtons()

            currentCategory = menuCategoryList.FirstOrDefault(x => x.ID == categoryID);

            // currentCategory is null when no category has the ID; the displayed name is taken
            // from the button text, not from that record.
            PageCurrentCategoryName = selectedButton.Text;

            //選択したメニューの背景色を変える
            selectedButton.Appearance.BackColor = Color.FromArgb(146, 170, 197);
            selectedButton.Appearance.BackColor2 = Color.FromArgb(146, 170, 197);
            selectedButton.Appearance.ForeColor = Color.White;

            // Resetting the item page keeps bMenuN_Click's paging in step with the first page that
            // fillMenuButtons draws.
            PageCurrentMenuPageNo = 1;

            fillMenuButtons();
        }



        /// <summary>
        /// Shows the next page of item buttons for currentCategoryItemsList and wraps to the first
        /// page after the last. PageCurrentMenuPageNo counts pages shown so far. With 10 buttons
        /// and 23 items, page 1 leads to items 10 to 19, and page 2 leads to 20 to 22 with buttons
        /// 3 to 9 hidden. Page 3 resets to 0 and shows items 0 to 9.
        /// </summary>
        private void bMenuN_Click(object sender, EventArgs e)
        {

            int wrapWidth = 0;
            string buttonText = "";
            string buttonSecondLine = "";

            resetMenuButtonColor();

            if (currentCategoryItemsList.Count() <= QuateRio.View.frmSales.PageButtonNos * PageCurrentMenuPageNo)
            {
                // When all items fit on one page, the click does nothing beyond the colour reset.
                if (PageCurrentMenuPageNo == 1) return;
                PageCurrentMenuPageNo = 0;
            }

            int numberForMenuList = QuateRio.View.frmSales.PageButtonNos;
            if (currentCategoryItemsList.Count() <= (QuateRio.View.frmSales.PageButtonNos * (PageCurrentMenuPageNo + 1)))
            {
                numberForMenuList = currentCategoryItemsList.Count();
            }
            else
            {
                numberForMenuList = (QuateRio.View.frmSales.PageButtonNos * (PageCurrentMenuPageNo + 1));
            }

            int j = 0;
            for (int i = (PageCurrentMenuPageNo * PageButtonNos); i < numberForMenuList; i++)
            {
                // Labels drawn here use the item's Name directly and wrap against the full button
                // width without the font offset, calling WordWrap with its extra true argument.
                buttonText = currentCategoryItemsList[i].Name;
                buttonSecondLine = getPriceUnderGroup(currentCategoryItemsList[i]);
                if (int.TryParse(this.bMenu1.Width.ToString(), out wrapWidth))
                {
                    Predicate<string> measurablePred = (s) => TextRenderer.MeasureText(s, this.bMenu1.Font).Width < wrapWidth ;
                    buttonText = WordWrapperExtension.WordWrap(buttonText, measurablePred, true);
                }
                else
                {
                    buttonText = String.Empty;
                }

                // The padding matches fillMenuButtons: 4 minus the line count breaks are added, so
                // the price starts on the same line for any name shorter than five lines.
                int numberOfLines =  buttonText.Split('\n').Length;

                if (numberOfLines < 5)
                {
                    for (int k = 1; k < (5 - numberOfLines); k++)
                    {
                       buttonText = buttonText + "\r\n" ;
                    }
                }

                this.itemButtons[j].Appearance.BackColor = Util.ColorConverter(currentCategoryItemsList[i].ButtonColor);
                this.itemButtons[j].Appearance.BackColor2 = Util.ColorConverter(currentCategoryItemsList[i].ButtonColor);
                this.itemButtons[j].ToolTip = currentCategoryItemsList[i].ID.ToString();
                this.itemButtons[j].Text = buttonText + buttonSecondLine;
                this.itemButtons[j].Visible = true;
                if (currentCategoryItemsList[i].OutOfStock)
                {
                    this.itemButtons[j].Appearance.Font = new Font(this.itemButtons[0].Appearance.Font, FontStyle.Strikeout);
                    this.itemButtons[j].Enabled = false;
                }
                else
                {
                    this.itemButtons[j].Appearance.Font = new Font(this.itemButtons[0].Appearance.Font, FontStyle.Bold);
                    this.itemButtons[j].Enabled = true;
                }
                j++;
            }

            // Unused buttons on a short last page are cleared, including their ToolTip, and
            // hidden.
            if (j < QuateRio.View.frmSales.PageButtonNos)
            {
                for (int i = j; i < QuateRio.View.frmSales.PageButtonNos; i++)
                {
                    this.itemButtons[i].Text = "";
                    this.itemButtons[i].ToolTip = "";
                    this.itemButtons[i].Visible = false;
                }
            }
            // The count is advanced after drawing, so it equals the page number now visible.
            PageCurrentMenuPageNo = PageCurrentMenuPageNo + 1;
        }

        /// <summary>
        /// 次の動作を行うボタン２，３、８
        /// 決済キャンセルボタン（地域を選択するボタン）
        /// 決済ボタン（地域を選択し総額を確認ボタン）
        /// </summary>
        private void enableBasicButtons()
        {

            // bOption2, bOption3 and bOption8 are switched together; disableBasicButtons turns off
            // exactly this set.
            bOption8.Enabled = true;
            bOption2.Enabled = true;
            bOption3.Enabled = true;
        }

        /// <summary>
        /// 次の動作を行うボタン２，３、８　
        /// 決済キャンセルボタン（地域を選択ボタン）
        /// 決済ボタン（地域を選択し総額を確認ボタン）
        /// </summary>
        private void disableBasicButtons()
        {

            this.bOption8.Enabled = false;
            this.bOption2.Enabled = false;
            this.bOption3.Enabled = false;
        }

        /// <summary>
        /// カラオケは、2個以上の区分区別を設定できない。
        /// </summary>
        /// <returns>true：重複する、false：重複しない</returns>
        private bool duplicateKaraoke(int parMenuID)
        {
            // Looks up the last item with this ID. Because && short-circuits, isKaraokeExists is
            // called only when that item is flagged Karaoke, and the result is true only when both
            // hold.
            return (serviceItemList.FindLast(x => x.ID == parMenuID).Karaoke && isKaraokeExists()) ? true : false;
        }

        /// <summary>
        /// （予約時間を尋ねる）予約時間を尋ねる区分は、2個以上の区分に設定できない。
        /// </summary>
        /// <returns>true：重複する、false：重複しない</returns>
        private bool duplicateAskReservedHours(int parMenuID)
        {
            // This is the same test for the K_AskReservedHours flag, using
            // isAskReservedHoursExists.
            return (serviceItemList.FindLast(x => x.ID == parMenuID).K_AskReservedHours && isAskReservedHoursExists()) ? true : false;
        }

        /// <summary>
        /// 返金の区分区別伝票かをチェックします。
        /// </summary>
        private bool checkOpenRefund()
        {
            bool result = false;
            try
            {
                // A null or empty invoice list counts as no match, and any single item with Kind
                // 999 makes the result true. An exception is shown and gives false.
                if (invoiceItemList == null || invoiceItemList.Count == 0) return result;
                if (invoiceItemList.Any(x => x.Kind == 999))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// オンライン注文の伝票かをチェックします。
        /// </summary>
        private bool checkOnlineOrder()
        {
            bool result = false;
            try
            {
                // This is the same scan as checkOpenRefund, matching Kind 6 instead.
                if (invoiceItemList == null || invoiceItemList.Count == 0) return result;
                if (invoiceItemList.Any(x => x.Kind == 6))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return result;
        }


    }
}
