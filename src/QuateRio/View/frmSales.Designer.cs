using DevExpress.XtraEditors;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
	{
        #region Functions 
		private string getNewNameforChange(InvoiceItem parInvoiceItem, decimal parNewPrice)
		{
			string text = "";
			try
			{
				string pattern = "# " + Regex.Escape(parInvoiceItem.ItemDiscountName ?? "") + ".*#";
				parInvoiceItem.Name = Regex.Replace(parInvoiceItem.Name, pattern, "").Trim();
				parInvoiceItem.Name2 = Regex.Replace(parInvoiceItem.Name2, pattern, "").Trim();
				parInvoiceItem.Name = Regex.Replace(parInvoiceItem.Name, "# Discount .*#", "");
				parInvoiceItem.Name2 = Regex.Replace(parInvoiceItem.Name2, "# Discount .*#", "");
				parInvoiceItem.Name = parInvoiceItem.Name.Replace("\n \n", "\n").Replace("\n\n", "\n").TrimEnd(new char[0]);
				parInvoiceItem.Name2 = parInvoiceItem.Name2.Replace("\n \n", "\n").Replace("\n\n", "\n").TrimEnd(new char[0]);
				parInvoiceItem.Description = parInvoiceItem.Description;
				parInvoiceItem.Description2 = parInvoiceItem.Description2;
				if (parInvoiceItem.Name2Option == 1)
				{
					if (parInvoiceItem.Name2.Contains("# Discount*"))
					{
						string pattern2 = "# Discount* (" + (parInvoiceItem.Price + parInvoiceItem.Upcharge / (decimal)parInvoiceItem.Quantity).ToString("C") + " -> " + parNewPrice.ToString("C") + ") #";
						text = Regex.Replace(parInvoiceItem.Name2, "# Discount\\* .*#", pattern2);
					}
					else
					{
						text = string.Concat(new string[]
						{
					parInvoiceItem.Name2,
					"\n # Discount* (",
					(parInvoiceItem.Price + parInvoiceItem.Upcharge / (decimal)parInvoiceItem.Quantity).ToString("C"),
					" -> ",
					parNewPrice.ToString("C"),
					") #"
						});
					}
				}
				else if (parInvoiceItem.Name.Contains("# Discount*"))
				{
					string pattern3 = "# Discount* (" + (parInvoiceItem.Price + parInvoiceItem.Upcharge / (decimal)parInvoiceItem.Quantity).ToString("C") + " -> " + parNewPrice.ToString("C") + ") #";
					text = Regex.Replace(parInvoiceItem.Name, "# Discount\\* .* #", pattern3);
				}
				else
				{
					text = string.Concat(new string[]
					{
						parInvoiceItem.Name,
						"\n # Discount* (",
						(parInvoiceItem.Price + parInvoiceItem.Upcharge / (decimal)parInvoiceItem.Quantity).ToString("C"),
						" -> ",
						parNewPrice.ToString("C"),
						") #"
					});
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
			return text;
		}

		private string getNewNameforDiscount(InvoiceItem parInvoiceItem, decimal parNewPrice)
		{
			string text = "";
			try
			{
				if (parInvoiceItem.Name2Option == 1)
				{
					if (parInvoiceItem.Name2.Contains("# Discount "))
					{
						string pattern = "# Discount (" + (parInvoiceItem.Price + parInvoiceItem.Upcharge / (decimal)parInvoiceItem.Quantity).ToString("C") + " -> " + parNewPrice.ToString("C") + ") #";
						text = Regex.Replace(parInvoiceItem.Name2, "# Discount .*#", pattern);
					}
					else
					{
						text = string.Concat(new string[]
						{
					parInvoiceItem.Name2,
					"\n # Discount (",
					(parInvoiceItem.Price + parInvoiceItem.Upcharge / (decimal)parInvoiceItem.Quantity).ToString("C"),
					" -> ",
					parNewPrice.ToString("C"),
					") #"
						});
					}
				}
				else if (parInvoiceItem.Name.Contains("# Discount "))
				{
					string pattern2 = "# Discount (" + (parInvoiceItem.Price + parInvoiceItem.Upcharge / (decimal)parInvoiceItem.Quantity).ToString("C") + " -> " + parNewPrice.ToString("C") + ") #";
					text = Regex.Replace(parInvoiceItem.Name, "# Discount .* #", pattern2);
				}
				else
				{
					text = string.Concat(new string[]
					{
						parInvoiceItem.Name,
						"\n # Discount (",
						(parInvoiceItem.Price + parInvoiceItem.Upcharge / (decimal)parInvoiceItem.Quantity).ToString("C"),
						" -> ",
						parNewPrice.ToString("C"),
						") #"
					});
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
			return text;
		}
		private string getNewNameforReservedDiscount(InvoiceItem parInvoiceItem,decimal parItemDiscount , string parDiscountName)
		{
			string text = "";
			try
			{
				parDiscountName = parDiscountName + " (-" + parItemDiscount.ToString("C") + ")";
				text = parInvoiceItem.Name  + "\n # " + parDiscountName + " #";
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
			return text;
		}
		private string getNewNameforReservedDiscount_OLD(InvoiceItem parInvoiceItem, decimal parNewPrice, string parDiscountName)
		{
			string result = "";
			try
			{
				parDiscountName = parDiscountName + " (-" + parInvoiceItem.Discount.ToString("C") + ")";
				if (parInvoiceItem.Name2Option == 1)
				{
					if (parInvoiceItem.Name2.Contains("# "))
					{
						string pattern = "# " + parDiscountName + " #";
						result = Regex.Replace(parInvoiceItem.Name2, "#.* #", pattern);
					}
					else
					{
						result = string.Concat(new string[]
						{
							parInvoiceItem.Name2,
							"\n # ",
							parDiscountName,
							" #"
						});
					}
				}
				else if (parInvoiceItem.Name.Contains("# "))
				{
					string pattern2 = "# " + parDiscountName + " #";
					result = Regex.Replace(parInvoiceItem.Name, "#.* #", pattern2);
				}
				else
				{
					result = parInvoiceItem.Name + "\n # " + parDiscountName + " #";
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
			return result;
		}
		private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (gridView.SelectedRowsCount == 0)
			{
				return;
			}
			if (gridView.FocusedRowHandle == e.RowHandle)
			{
				e.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
				e.Appearance.BackColor = gridView.PaintAppearance.FocusedRow.BackColor;
			}
		}
		private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
		{
            try
            {
               switch (gridView1.FocusedColumn.ToString())
                {
                    case "QTY":
                        bOption3.PerformClick();
                        break;
                    case "PRICE":
                        bOption2.PerformClick();
                        break;
                    case "G":
                        if (PageCurrentOrderOptions != "Dining") { return; }
                        PageCurrentSaleGridIndex = gridView1.FocusedRowHandle;
                        changeGuestNo();
                        gridView1.ClearSelection();
                        gridView1.SelectRow(PageCurrentSaleGridIndex);
                        gridView1.FocusedRowHandle = PageCurrentSaleGridIndex;
                        gridView1.SelectRow(PageCurrentSaleGridIndex);
                        break;
                }

            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
        private void changeGuestNo()
        {
 
            if (intCurrentMenuID == -1)
            {
                XtraMessageBoxArgs xtraMessageBoxArgs = new XtraMessageBoxArgs();
                xtraMessageBoxArgs.Caption = "Information";
                xtraMessageBoxArgs.Text = "*                    Please select an item.                    *";
                xtraMessageBoxArgs.Buttons = new DialogResult[]
                {
                      DialogResult.OK,
                };
                xtraMessageBoxArgs.Showing += QuateRio.Common.Util.Args_Showing_OK;
                XtraMessageBox.Show(xtraMessageBoxArgs).ToString();
                return;
            }

            InvoiceItem currentInvoiceItem;
            if (newItemOrEditItem == 0)
            {
                currentInvoiceItem = invoiceItemList.Last();
                currentItem = serviceItemList.FindLast(x => x.ID == intCurrentMenuID);
                escapedCurrentInvoiceItemModifierList = currentInvoiceItemModifierList;
            }
            else
            {
                int index = (gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
                currentInvoiceItem = invoiceItemList[index];
                currentItem = serviceItemList.FindLast(x => x.ID == currentInvoiceItem.MenuID);
                currentInvoiceItemModifierList = currentInvoiceItem.Modifiers;

            }

            if (PageNoOfCustomersDining == "") { PageNoOfCustomersDining = "0"; }
            frmSeatNumber seatNumber = new frmSeatNumber();
            seatNumber.SeatNo = currentInvoiceItem.GuestNo;
            seatNumber.NoOfCustomers = Convert.ToInt16(PageNoOfCustomersDining);
            seatNumber.ShowDialog();

            if (seatNumber.DialogResult == DialogResult.OK)
            {
                currentInvoiceItem.GuestNo = seatNumber.SeatNo;
                showVirtualInvoice(invoiceItemList, "Sales");
            }

        }

        private void bMenu_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				SimpleButton simpleButton = (SimpleButton)sender;
				Graphics graphics = e.Graphics;
                Rectangle rectCommand = new Rectangle(new Point(e.ClipRectangle.Location.X + 1, e.ClipRectangle.Location.Y + 1), new Size(e.ClipRectangle.Width - 4, e.ClipRectangle.Height - 4));
				graphics.DrawRectangle(new Pen(simpleButton.Appearance.BorderColor), rectCommand);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void simpleButton40_Click(object sender, EventArgs e)
		{
		}

		private void bTO_Click(object sender, EventArgs e)
		{
            takeoutButtonClicked = (DevExpress.XtraEditors.SimpleButton)sender;
            strTakeoutGuestPhoneNo = "";
            strTakeoutGuestName = "";
            strTakeoutCustomerNameOrPhoneNo = "";
            try
            {
                if (isFirstClickTO)
                {
                    isFirstClickTO = false;
                    Invalidate();
                    doubleClickTimerTO.Start();
                    btnOrder.Enabled = false;// To Disable Button Order ->if already EnabledTrue
                }
                else if (millisecondsTO < SystemInformation.DoubleClickTime)
                {
                    // happens if second click is within double click time limit
                    // Timer event comes AFTER this Click event.
                    // So timer click time would be less than double click time for double click
                    isDoubleClickTO = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bTO_DoubleClick_OLD(object sender, EventArgs e)
		{
			SimpleButton simpleButton = sender as SimpleButton;
			List<InvoiceItem> list = new List<InvoiceItem>();
			try
			{
				new InvoiceItem
				{
				}.GetEditInvoiceItemsInfo(list, simpleButton.Tag.ToString(), null);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		private void bTO_DoubleClick(object sender, EventArgs e)
		{
			
		}
		private void showVirtualInvoice(BindingList<InvoiceItem> parInvoiceItem, string parSort)
		{
			try
			{
				int focusedRowHandle = (gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;

                BindingList<InvoiceItem> bindingList = new BindingList<InvoiceItem>(parInvoiceItem);

                foreach (InvoiceItem invoiceItem in bindingList)
				{
					if (invoiceItem.Karaoke)
					{
						invoiceItem.Memo1 = getWaitingTime(invoice.CreateDate);
					}
					invoiceItem.Description = invoiceItem.Description;
					invoiceItem.Description2 = invoiceItem.Description2;
				}
				string text = parSort;
				if (text != null)
				{
					if (!(text == "Sales"))
					{
						if (text == "Order History")
						{
							if (invoice.OrderID != Guid.Empty)
							{
								BindingList<InvoiceItem> bindingList2 = new BindingList<InvoiceItem>((from x in todayOrdersItemsVoidedList
																									  where x.OrderID == invoice.OrderID
																									  orderby x.CreateDate
																									  select x).ToList());
								BindingList<InvoiceItem> dataSource = new BindingList<InvoiceItem>((from x in bindingList.Concat(bindingList2).ToList()
																									orderby x.Refund
																									select x).ToList());
								gcSalesHistory.DataSource = null;
								gcSalesHistory.DataSource = dataSource;
							}
							else
							{
								gcSalesHistory.DataSource = null;
								gcSalesHistory.DataSource = bindingList;
							}
							displayTitleOH();
						}

                    }
					else
					{
						invoiceItemList = bindingList;
						gcSales.DataSource = null;
						gcSales.DataSource = bindingList;
						if (invoiceItemList.Count == 0)
						{
							disableBasicButtons();
						}
						else
						{
							enableBasicButtons();
						}
						displayTitle();

                        if (invoiceItemList.Sum(x => x.Printed == 1 ? x.Quantity : 0) == 0)
                        {
                            bOption7.Enabled = false;
                        }
						else
						{
							bOption7.Enabled = true;
						}					
					}
				}
				gvOrderHistory.ClearSelection();
				gridView3.ClearSelection();
				gridView1.ClearSelection();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		private void bTONew_Click(object sender, EventArgs e)
		{
            resetCustomer();
            strTakeoutCustomerNameOrPhoneNo = "";
            strTakeoutGuestPhoneNo = "";
            strTakeoutGuestName = "";
            if (QuateRio.Common.Store.RequirePasswordOrdering == "1")// PASSWORD REQUIRED for ordering!! 0/1
            {
                frmPassword frmPassword = new frmPassword();
                frmPassword.WhatLevelCheck = 500;
                frmPassword.ShowDialog();
                if (frmPassword.DialogResult == DialogResult.Cancel) { return; }
                else
                {
                    PageCurrentEmployee = frmPassword.CurrentEmployee;
                }
            }
            else
            {
                if (QuateRio.Common.Store.KeepPasswordTillLogout == "1" && PageCurrentEmployee == null)
                {
                    frmPassword frmPassword = new frmPassword();
                    frmPassword.WhatLevelCheck = 500;
                    frmPassword.ShowDialog();
                    if (frmPassword.DialogResult == DialogResult.Cancel) { return; }
                    else
                    {
                        PageCurrentEmployee = frmPassword.CurrentEmployee;
                    }
                }
            }

            try
            {
                returnTakeoutBorder();
                int width = Screen.PrimaryScreen.Bounds.Width;
                int height = Screen.PrimaryScreen.Bounds.Height;
                int num = (width - 800) / 2;
                int num2 = height / 2;
                // customer name
                if (QuateRio.Common.Store.AskNameOnTakingOutBefore == "1" ||
                    QuateRio.Common.Store.AskNameOnTakingOutSmart == "1")
                {

                    if (QuateRio.Common.Store.CustomerRegistration == "0")
                    {
                        frmCustomerSearch frmCustomerSearch = new frmCustomerSearch();
                        if (frmCustomerSearch.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                        else
                        {
                            strTakeoutCustomerNameOrPhoneNo = frmCustomerSearch.CustomerInfo;
                            strTakeoutGuestName = frmCustomerSearch.CustomerName;
                            strTakeoutGuestPhoneNo = frmCustomerSearch.PhoneNo;
                            PageCustomerID = frmCustomerSearch.CustomerID;
                        }
                    }
                    else if (QuateRio.Common.Store.CustomerRegistration == "1")
                    {
                        frmCustomerSearch frmCustomerSearch = new frmCustomerSearch();
                        if (frmCustomerSearch.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                        else
                        {
                            strTakeoutCustomerNameOrPhoneNo = frmCustomerSearch.CustomerInfo;
                            strTakeoutGuestName = frmCustomerSearch.CustomerName;
                            strTakeoutGuestPhoneNo = frmCustomerSearch.PhoneNo;
                            PageCustomerID = frmCustomerSearch.CustomerID;
                        }

                    }
                }
                else
                {
                    strTakeoutCustomerNameOrPhoneNo = "";
                }



                resetForNewOrders();
                btnOrder.Enabled = false;// To Disable Button Order ->if already EnabledTrue
                panelResetToBuffer();
                PageCurrentOrderOptions = "Takeout";//clicked takeout
                plSales.Visible = true;
                boNewTakeOutOrder = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}

		private void btnSalesCancel_Click(object sender, EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			bClickedExit = true;
			if (!bVoidOrderClicked && !ReturnFromSplit)
            {
                if (bAskCancel)
                {
                    XtraMessageBoxArgs xtraMessageBoxArgs = new XtraMessageBoxArgs();
                    xtraMessageBoxArgs.Caption = "Information";
                    xtraMessageBoxArgs.Text = "*               Do you want to EXIT this order ?               *\n\n";
                    xtraMessageBoxArgs.Buttons = new DialogResult[]
                    {
                    DialogResult.Yes,
                    DialogResult.No
                    };
                    xtraMessageBoxArgs.Showing += QuateRio.Common.Util.Args_Showing_YesNo;
                    result = XtraMessageBox.Show(xtraMessageBoxArgs);
                }
				
			}

			try
			{
				if (bVoidOrderClicked) { result = DialogResult.Yes; }
				if (result == DialogResult.Yes)
				{
                    switch (PageCurrentOrderOptions)
					{
						case "Dining":
							if (PageCurrentOrderOptions == "Dining")
							{
								Table table = new Table();
								table.updateTableOpenedStatus(PageTableID, false);
							}
							break;
					}
                    if (PageCurrentOrderOptions != "Quick Order")
                    {
                        if (boEditingInvoice)
                        {
                            // Void Invoice when all items are deleted. Add ZLog.
                            if (invoiceItemList.Count == 0)
                            {
                                ZLog zLog = new ZLog();
                                zLog.ID = 0;
                                zLog.Type = (int)Enum_ZReportLogType.DeleteInvItem;
                                zLog.LogDate = DateTime.Now;
                                zLog.EmployeeID = PageCurrentEmployee.ID;
                                zLog.LogContent = "Delete All Items Inv# " + invoice.OrderNoH;
                                zLog.StationID = Convert.ToInt32(QuateRio.Common.StationSetting.StationNo);
                                zLog.OrderNo = invoice.OrderNo.ToString();
                                zLog.Amount = invoice.Total;
                                zLog.Extra1 = invoice.Amount.ToString("C");
                                zLog.Extra2 = PageCurrentOrderOptions;
                                zLog.ExtraInt1 = (int)Enum_ZReportLogType.DeleteInvItem;

                                zLog.ExtraInt2 = -1;
                                if (invoice.OrderID == Guid.Empty)
                                {
                                    // This is insurance. In case, temporary string is still empty.
                                    if (temporaryOrderID == Guid.Empty)
                                    {
                                        temporaryOrderID = Guid.NewGuid();
                                    }
                                    zLog.OrderID = temporaryOrderID;
                                }
                                else
                                {
                                    zLog.OrderID = invoice.OrderID;
                                }
                                zLog.saveZLogToDB(0);
                            }
                        }
                    }


                    if (bOrderFromOrderHistory)
                    {
                        bOrderHistory.PerformClick();
                    }
                    else
                    {
                        switch (PageCurrentOrderOptions)
                        {
                            case "Dining":
                                invokeCategoryButton("Dining");
                                returnTableButtonBorder();
                                break;
                            case "Takeout":
                                invokeCategoryButton("Takeout");
                                returnTakeoutBorder();
                                break;
                            case "Delivery":
                                invokeCategoryButton("Delivery");
                                break;
                            case "Bar":
                                invokeCategoryButton("Bar");
                                break;
                            case "Quick":
                                invokeCategoryButton("Quick Order");
                                break;
                            case "Order History":
                                bOrderHistory.PerformClick();
                                break;
                        }
                    }

                    bClickedExit = false;
                    resetForNewOrders();
                    PageSelectedOrderID = Guid.Empty;
                }
                else
                {
                    resetDiscountVariables();
                }

            }
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

        private List<Invoice> getTodayOrdersList()
        {
            List<Invoice> todayOrdersList = new List<Invoice>();
            try
            {
                Invoice invoice = new Invoice();

                if (plOrderHistory.Visible)
                {
                    invoice.GetCurrentInvoicesInfo(todayOrdersList, btnFromOH.Text, Convert.ToDateTime(btnToOH.Text).AddDays(1).ToString(), null);
                }
                else
                {
                    invoice.GetCurrentInvoicesInfo(todayOrdersList, DateTime.Today.ToString(), DateTime.Today.AddDays(1).ToString(), null);
                }

                // MAX => inventory Body
                if (QuateRio.Common.Global.pos.inventoryLatestQtyList.Count > 0)
                {
                    Inventory inventory = new Inventory();
                    inventory.GetInventoryLatestMax(QuateRio.Common.Global.pos.inventoryLatestQtyList);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" getTodayOrdersList : " + ex.ToString());
            }
            return todayOrdersList;
        }

        private List<InvoiceItem> getTodayOrdersItemsList()
        {
            List<InvoiceItem> todayOrdersItemsList = new List<InvoiceItem>();
            try
            {
                InvoiceItem invoice = new InvoiceItem();
                if (plOrderHistory.Visible)
                {
                    invoice.GetCurrentInvoicesItemsInfo(todayOrdersItemsList, todayOrdersList, btnFromOH.Text, Convert.ToDateTime(btnToOH.Text).AddDays(1).ToString());
                }
                else
                {
                    invoice.GetCurrentInvoicesItemsInfo(todayOrdersItemsList, todayOrdersList, DateTime.Today.ToString(), DateTime.Today.AddDays(1).ToString());
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(" getTodayOrdersItemsList : " + ex.ToString());
                todayOrdersItemsList = null;
            }
            return todayOrdersItemsList;
        }
        private List<InvoiceItem> getTodayOrdersVoidedItemsList()
        {
            List<InvoiceItem> todayOrdersVoidedItemsList = new List<InvoiceItem>();
            try
            {
                InvoiceItem invoice = new InvoiceItem();
                if (plOrderHistory.Visible)
                {
                    invoice.GetCurrentInvoicesVoidedItemsInfo(todayOrdersVoidedItemsList, todayOrdersList, btnFromOH.Text, Convert.ToDateTime(btnToOH.Text).AddDays(1).ToString());
                }
                else
                {
                    invoice.GetCurrentInvoicesVoidedItemsInfo(todayOrdersVoidedItemsList, todayOrdersList, DateTime.Today.ToString(), DateTime.Today.AddDays(1).ToString());
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(" getTodayOrdersVoidedItemsList : " + ex.ToString());
                todayOrdersVoidedItemsList = null;
            }
            return todayOrdersVoidedItemsList;
        }

        #endregion
    }
}
