/*
 * Runs a dialog for adding special memo rows to one menu item's modifier list, using three banks
 * of buttons: five categories, ten prefixes and thirty-five items. On load it copies the category,
 * prefix and item lists from Common.Global.pos and fills the category buttons. It then splits the
 * incoming modifier list into memo rows, which the grid shows and edits, and other rows, which are
 * held aside. Choosing a category fills the prefix and item banks; a chosen prefix is joined to
 * the next item pressed to build a new memo row. Quantity, price and delete buttons act on the
 * focused row, and each change recomputes the total label. OK joins the held-aside rows and the
 * memo rows and hands them to the parent sales form; Cancel only reports "Cancel".
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using QuateRio.Model;
using System.Data.SqlClient;
using QuateRio.Common;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Views.Base;
using Dapper;
using System.Speech.Synthesis;

namespace QuateRio.View
{
	public partial class frmMemoSpecialEntry : Form
	{
		/// <summary>
		/// The caller sets this to the item's full modifier list before the form loads. During Load
		/// it is replaced with the memo-only list, so from then on it and the field behind it are
		/// the list bound to the grid.
		/// </summary>
		public BindingList<InvoiceItemModifier> InvoiceItemModifierList { get => invoiceItemModifierList; set { invoiceItemModifierList = value; } }
		public int MenuID { get => menuID; set => menuID = value; }
		public string MenuQty { get => menuQty; set => menuQty = value; }
		/// <summary>
		/// Shown in lblItemName when the form loads.
		/// </summary>
		public string MenuName { get => menuName; set => menuName = value; }
		public decimal MenuPrice { get => menuPrice; set => menuPrice = value; }
		public decimal MenuTotalPrice { get => menuTotalPrice; set => menuTotalPrice = value; }
		/// <summary>
		/// Holds the sum of Price times Quantity over the memo rows, as last computed by
		/// calculateUpchargeTotal.
		/// </summary>
		public decimal ModifierUpchareTotal { get => modifierUpchareTotal; set => modifierUpchareTotal = value; }
		public int RefundClicked { get; set; }
		public bool HoldKitchen { get; set; }

		/// <summary>
		/// The sales form that opened this dialog. Cancel and OK report back to it through
		/// ResultFromModifierScreen, and OK also sets CurrentInvoiceItemModifierList.
		/// </summary>
		private frmSales formParent;

		/// <summary>
		/// Per-form copies of the global category, prefix and item lists, taken in Load; the
		/// handlers read only these copies.
		/// </summary>
		private List<MemoSpecialItem> memoSP_CategoryList = new List<MemoSpecialItem>();
		private List<MemoSpecialItem> memoSP_PrefixList = new List<MemoSpecialItem>();
		private List<MemoSpecialItem> memoSP_ItemList = new List<MemoSpecialItem>();

		/// <summary>
		/// Each list holds the buttons of one bank in slot order, so slot i shows entry i of
		/// whatever list fills that bank. A button's ToolTip stores the entry's ID as text, and
		/// "-1" marks an empty slot.
		/// </summary>
		private List<SimpleButton> memoCategoryButtons = new List<SimpleButton>();
		private List<SimpleButton> memoPrefixButtons = new List<SimpleButton>();
		private List<SimpleButton> memoItemButtons = new List<SimpleButton>();

		/// <summary>
		/// The prefix waiting to be joined to the next item pressed, or null when none is pending.
		/// ItemButton_Click clears it after one use.
		/// </summary>
		MemoSpecialItem currentPrefix = new MemoSpecialItem();

		/// <summary>
		/// Zero-based index into memoSP_CategoryList for the selected category, or -1 before any
		/// category is chosen.
		/// </summary>
		int currentGroupIndex = -1;
		int currentPrefixIndex = -1;
		int currentItemIndex = -1;

		bool boJustButtonClicked;

		/// <summary>
		/// Rows of the incoming list whose SpecialMemo is false. They stay out of the grid and are
		/// put back in front of the memo rows when OK is pressed.
		/// </summary>
		private BindingList<InvoiceItemModifier> invoiceItemBackupModifierList;
		/// <summary>
		/// Rows of the incoming list whose SpecialMemo is true. This list becomes the grid's data
		/// source.
		/// </summary>
		private BindingList<InvoiceItemModifier> invoiceItemMemoModifierList;
		private BindingList<InvoiceItemModifier> invoiceItemModifierList;

		int menuID;
		string menuQty;
		string menuName;
		decimal menuPrice;
		decimal menuTotalPrice;

		decimal modifierUpchareTotal;

		/// <summary>
		/// Each default colour is read in Load from the last button of its bank and is used later
		/// to restore the banks' backgrounds.
		/// </summary>
		Color defaultTopCategoryColor;
		Color defaultPrefixCategoryColor;
		Color defaultItemColor;

		int intPrefixID;
		int intItemID;
		int intPlusMinus;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tlMain;
		private System.Windows.Forms.TableLayoutPanel tlMenuRightBottom;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private System.Windows.Forms.TableLayoutPanel tlCategoryButtons;
		private DevExpress.XtraEditors.SimpleButton btnGroup5;
		private DevExpress.XtraEditors.SimpleButton btnGroup4;
		private DevExpress.XtraEditors.SimpleButton btnGroup3;
		private DevExpress.XtraEditors.SimpleButton btnGroup2;
		private DevExpress.XtraEditors.SimpleButton btnGroup1;
		private System.Windows.Forms.TableLayoutPanel tlPrefixButtons;
		private DevExpress.XtraEditors.SimpleButton btnSubGroup6;
		private DevExpress.XtraEditors.SimpleButton btnSubGroup8;
		private DevExpress.XtraEditors.SimpleButton btnSubGroup7;
		private DevExpress.XtraEditors.SimpleButton btnSubGroup10;
		private DevExpress.XtraEditors.SimpleButton btnSubGroup9;
		private DevExpress.XtraEditors.SimpleButton btnSubGroup5;
		private DevExpress.XtraEditors.SimpleButton btnSubGroup4;
		private DevExpress.XtraEditors.SimpleButton btnSubGroup3;
		private DevExpress.XtraEditors.SimpleButton btnSubGroup2;
		private DevExpress.XtraEditors.SimpleButton btnSubGroup1;
		private System.Windows.Forms.TableLayoutPanel tlItemButtons;
		private DevExpress.XtraEditors.SimpleButton btnMemo34;
		private DevExpress.XtraEditors.SimpleButton btnMemo33;
		private DevExpress.XtraEditors.SimpleButton btnMemo32;
		private DevExpress.XtraEditors.SimpleButton btnMemo35;
		private DevExpress.XtraEditors.SimpleButton btnMemo1;
		private DevExpress.XtraEditors.SimpleButton btnMemo2;
		private DevExpress.XtraEditors.SimpleButton btnMemo3;
		private DevExpress.XtraEditors.SimpleButton btnMemo4;
		private DevExpress.XtraEditors.SimpleButton btnMemo5;
		private DevExpress.XtraEditors.SimpleButton btnMemo6;
		private DevExpress.XtraEditors.SimpleButton btnMemo7;
		private DevExpress.XtraEditors.SimpleButton btnMemo8;
		private DevExpress.XtraEditors.SimpleButton btnMemo9;
		private DevExpress.XtraEditors.SimpleButton btnMemo10;
		private DevExpress.XtraEditors.SimpleButton btnMemo11;
		private DevExpress.XtraEditors.SimpleButton btnMemo12;
		private DevExpress.XtraEditors.SimpleButton btnMemo13;
		private DevExpress.XtraEditors.SimpleButton btnMemo14;
		private DevExpress.XtraEditors.SimpleButton btnMemo15;
		private DevExpress.XtraEditors.SimpleButton btnMemo16;
		private DevExpress.XtraEditors.SimpleButton btnMemo17;
		private DevExpress.XtraEditors.SimpleButton btnMemo18;
		private DevExpress.XtraEditors.SimpleButton btnMemo19;
		private DevExpress.XtraEditors.SimpleButton btnMemo20;
		private DevExpress.XtraEditors.SimpleButton btnMemo21;
		private DevExpress.XtraEditors.SimpleButton btnMemo22;
		private DevExpress.XtraEditors.SimpleButton btnMemo23;
		private DevExpress.XtraEditors.SimpleButton btnMemo24;
		private DevExpress.XtraEditors.SimpleButton btnMemo25;
		private DevExpress.XtraEditors.SimpleButton btnMemo26;
		private DevExpress.XtraEditors.SimpleButton btnMemo27;
		private DevExpress.XtraEditors.SimpleButton btnMemo28;
		private DevExpress.XtraEditors.SimpleButton btnMemo29;
		private DevExpress.XtraEditors.SimpleButton btnMemo30;
		private DevExpress.XtraEditors.SimpleButton btnMemo31;
		private System.Windows.Forms.TableLayoutPanel tlRightMain;
		private DevExpress.XtraGrid.GridControl gcMemoSpecial;
		private DevExpress.XtraGrid.Views.Grid.GridView gvMemo;
		private DevExpress.XtraGrid.Columns.GridColumn gcQty;
		private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gcHead;
		private DevExpress.XtraGrid.Columns.GridColumn gcPrice;
		private System.Windows.Forms.TableLayoutPanel tlKeypad;
		private DevExpress.XtraEditors.SimpleButton btn25;
		private DevExpress.XtraEditors.SimpleButton btn300;
		private DevExpress.XtraEditors.SimpleButton btn200;
		private DevExpress.XtraEditors.SimpleButton btn150;
		private DevExpress.XtraEditors.SimpleButton btn100;
		private DevExpress.XtraEditors.SimpleButton btn50;
		private DevExpress.XtraEditors.SimpleButton btnPlus;
		private DevExpress.XtraEditors.SimpleButton btnMinus;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private DevExpress.XtraEditors.SimpleButton btnDown;
		private DevExpress.XtraEditors.SimpleButton btnUp;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Label lblModTotalPrice;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		private DevExpress.XtraEditors.LabelControl lblItemName;
		private System.Windows.Forms.TableLayoutPanel tlManualInput;
		private DevExpress.XtraEditors.SimpleButton btnManual;
		private DevExpress.XtraEditors.SimpleButton btnClear;
		private System.Windows.Forms.TableLayoutPanel tlTextBox;
		private System.Windows.Forms.TextBox txtInput;
		private System.Windows.Forms.TableLayoutPanel tlKeypadNumber;
		private DevExpress.XtraEditors.SimpleButton btnClear2;
		private DevExpress.XtraEditors.SimpleButton b0;
		private DevExpress.XtraEditors.SimpleButton b1;
		private DevExpress.XtraEditors.SimpleButton b2;
		private DevExpress.XtraEditors.SimpleButton b3;
		private DevExpress.XtraEditors.SimpleButton b4;
		private DevExpress.XtraEditors.SimpleButton b5;
		private DevExpress.XtraEditors.SimpleButton b6;
		private DevExpress.XtraEditors.SimpleButton b7;
		private DevExpress.XtraEditors.SimpleButton b8;
		private DevExpress.XtraEditors.SimpleButton b9;
		private System.Windows.Forms.Label lPrice;
		private DevExpress.XtraEditors.SimpleButton btnP;
		private DevExpress.XtraEditors.SimpleButton btnM;
		private System.Windows.Forms.TableLayoutPanel tlEscape;
		private DevExpress.XtraEditors.SimpleButton btnSwitch;
		private DevExpress.XtraEditors.SimpleButton btn400;

		public frmMemoSpecialEntry(frmSales form)
		{
			InitializeComponent();
			this.formParent = form;
		}

		private void frmMemoSpecialEntry_Load(object sender, EventArgs e)
		{
			// The colours must be read before any click handler recolours the buttons.
			defaultTopCategoryColor = this.btnGroup5.Appearance.BackColor;

			defaultPrefixCategoryColor = this.btnSubGroup10.Appearance.BackColor;
			defaultItemColor = this.btnMemo35.Appearance.BackColor;

			lblItemName.Text = MenuName;

			try
			{
				// Copies are taken so that adding to or sorting these lists here leaves the shared
				// global lists unchanged.
				memoSP_CategoryList = new List<MemoSpecialItem>(Common.Global.pos.memoSP_CategoryList);
				memoSP_PrefixList = new List<MemoSpecialItem>(Common.Global.pos.memoSP_PrefixList);
				memoSP_ItemList = new List<MemoSpecialItem>(Common.Global.pos.memoSP_ItemList);

				memoCategoryButtons.Add(btnGroup1);
				memoCategoryButtons.Add(btnGroup2);
				memoCategoryButtons.Add(btnGroup3);
				memoCategoryButtons.Add(btnGroup4);
				memoCategoryButtons.Add(btnGroup5);

				memoPrefixButtons.Add(btnSubGroup1);
				memoPrefixButtons.Add(btnSubGroup2);
				memoPrefixButtons.Add(btnSubGroup3);
				memoPrefixButtons.Add(btnSubGroup4);
				memoPrefixButtons.Add(btnSubGroup5);
				memoPrefixButtons.Add(btnSubGroup6);
				memoPrefixButtons.Add(btnSubGroup7);
				memoPrefixButtons.Add(btnSubGroup8);
				memoPrefixButtons.Add(btnSubGroup9);
				memoPrefixButtons.Add(btnSubGroup10);

				memoItemButtons.Add(btnMemo1);
				memoItemButtons.Add(btnMemo2);
				memoItemButtons.Add(btnMemo3);
				memoItemButtons.Add(btnMemo4);
				memoItemButtons.Add(btnMemo5);
				memoItemButtons.Add(btnMemo6);
				memoItemButtons.Add(btnMemo7);
				memoItemButtons.Add(btnMemo8);
				memoItemButtons.Add(btnMemo9);
				memoItemButtons.Add(btnMemo10);
				memoItemButtons.Add(btnMemo11);
				memoItemButtons.Add(btnMemo12);
				memoItemButtons.Add(btnMemo13);
				memoItemButtons.Add(btnMemo14);
				memoItemButtons.Add(btnMemo15);
				memoItemButtons.Add(btnMemo16);
				memoItemButtons.Add(btnMemo17);
				memoItemButtons.Add(btnMemo18);
				memoItemButtons.Add(btnMemo19);
				memoItemButtons.Add(btnMemo20);
				memoItemButtons.Add(btnMemo21);
				memoItemButtons.Add(btnMemo22);
				memoItemButtons.Add(btnMemo23);
				memoItemButtons.Add(btnMemo24);
				memoItemButtons.Add(btnMemo25);
				memoItemButtons.Add(btnMemo26);
				memoItemButtons.Add(btnMemo27);
				memoItemButtons.Add(btnMemo28);
				memoItemButtons.Add(btnMemo29);
				memoItemButtons.Add(btnMemo30);
				memoItemButtons.Add(btnMemo31);
				memoItemButtons.Add(btnMemo32);
				memoItemButtons.Add(btnMemo33);
				memoItemButtons.Add(btnMemo34);
				memoItemButtons.Add(btnMemo35);

				// Categories fill the buttons by position, so there can be at most five. A sixth
				// would index past memoCategoryButtons and throw, and the catch below would report
				// it. An inactive category still uses up its slot but shows blank text with ID
				// "-1".
				int i = 0;
				foreach (MemoSpecialItem currentRoot in memoSP_CategoryList)
				{
					if (currentRoot.Active == true)
					{
						memoCategoryButtons[i].Text = currentRoot.Name;
						memoCategoryButtons[i].ToolTip = currentRoot.ID.ToString();
					}
					else
					{
						memoCategoryButtons[i].Text = "";
						memoCategoryButtons[i].ToolTip = "-1";
					}

					i++;
				}

				// Clears all prefix and item slots before any category is chosen.
				resetPrefixButtons();

				resetItemButtons();

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}

			// PerformClick raises btnGroup1's Click event, so the first category's prefixes and
			// items are shown as soon as the form opens.
			btnGroup1.PerformClick();

			// Makes sure no prefix is pending when the user starts.
			currentPrefix = null;

			try
			{
				invoiceItemBackupModifierList = new BindingList<InvoiceItemModifier>();
				invoiceItemMemoModifierList = new BindingList<InvoiceItemModifier>();

				// Sorts each incoming row into one of the two lists by its SpecialMemo flag,
				// keeping the original order within each list.
				foreach (InvoiceItemModifier invoiceItemModifier in invoiceItemModifierList)
				{
					if (invoiceItemModifier.SpecialMemo == true)
					{
						invoiceItemMemoModifierList.Add(invoiceItemModifier);
					}
					else
					{
						invoiceItemBackupModifierList.Add(invoiceItemModifier);
					}
				}

				// From here on, invoiceItemModifierList holds only the memo rows, and every edit
				// made in the dialog acts on them.
				this.InvoiceItemModifierList = invoiceItemMemoModifierList;

				gcMemoSpecial.DataSource = invoiceItemModifierList;

				calculateUpchargeTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Blanks all ten prefix slots and sets their IDs to "-1". The count must match the ten
		/// buttons added to memoPrefixButtons.
		/// </summary>
		private void resetPrefixButtons()
		{
			for (int i = 0; i < 10; i++)
			{
				memoPrefixButtons[i].Text = "";
				memoPrefixButtons[i].ToolTip = "-1";
			}
		}

		/// <summary>
		/// Blanks all thirty-five item slots and sets their IDs to "-1". The count must match
		/// memoItemButtons.
		/// </summary>
		private void resetItemButtons()
		{
			for (int i = 0; i < 35; i++)
			{
				memoItemButtons[i].Text = "";
				memoItemButtons[i].ToolTip = "-1";
			}
		}

		/// <summary>
		/// Gets the slot number from the button's name by skipping the first eight characters. For
		/// example, "btnGroup3" gives 3, which becomes index 2. Any button wired to this handler
		/// must follow that naming pattern.
		/// </summary>
		private void GroupButton_Click(object sender, EventArgs e)
		{
			SimpleButton btn = (SimpleButton)sender;
			currentGroupIndex = Convert.ToInt16(btn.Name.Substring(8));
			currentGroupIndex--;

			try
			{
				// Must run after currentGroupIndex is set, because it filters by the category at
				// that index.
				setPrefix_ItemButtons();

				int i = 0;
				foreach (MemoSpecialItem currentRoot in memoSP_CategoryList)
				{
					if (currentRoot.Active == true)
					{
						memoCategoryButtons[i].Appearance.BackColor = defaultTopCategoryColor;
					}
					else
					{
						memoCategoryButtons[i].Appearance.BackColor = defaultTopCategoryColor;
					}

					i++;
				}

				// The pressed category is marked gray after every category button has been set
				// back to the default colour.
				btn.Appearance.BackColor = Color.Gray;

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Clears both banks, then fills them with the prefixes and items whose RootID equals the
		/// selected category's ID, sorted by DispOrder. An inactive entry still takes a slot but
		/// shows blank with ID "-1". More than ten matching prefixes or thirty-five matching items
		/// would index past the button lists and throw into the caller's catch.
		/// </summary>
		private void setPrefix_ItemButtons()
		{
			resetPrefixButtons();
			resetItemButtons();

			List<MemoSpecialItem> filteredMemoSP_PrefixList = new List<MemoSpecialItem>();
			filteredMemoSP_PrefixList = memoSP_PrefixList.FindAll(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID).OrderBy(x => x.DispOrder).ToList();

			int i = 0;
			foreach (MemoSpecialItem currentRoot in filteredMemoSP_PrefixList)
			{
				if (currentRoot.Active == true)
				{
					memoPrefixButtons[i].Text = currentRoot.Name;
					memoPrefixButtons[i].ToolTip = currentRoot.ID.ToString(); ;
					memoPrefixButtons[i].Appearance.BackColor = defaultPrefixCategoryColor;
				}
				else
				{
					memoPrefixButtons[i].Text = "";
					memoPrefixButtons[i].ToolTip = "-1";
					memoPrefixButtons[i].Appearance.BackColor = defaultPrefixCategoryColor;
				}

				i++;
			}

			List<MemoSpecialItem> filteredMemoSP_ItemList = new List<MemoSpecialItem>();
			filteredMemoSP_ItemList = memoSP_ItemList.FindAll(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID).OrderBy(x => x.DispOrder).ToList();

			i = 0;
			foreach (MemoSpecialItem currentRoot in filteredMemoSP_ItemList)
			{
				if (currentRoot.Active == true)
				{
					memoItemButtons[i].Text = currentRoot.Name;
					memoItemButtons[i].ToolTip = currentRoot.ID.ToString();
					// Active items get a white background and blank slots get the default colour,
					// so the user can see which slots hold an item.
					memoItemButtons[i].Appearance.BackColor = Color.White;
				}
				else
				{
					memoItemButtons[i].Text = "";
					memoItemButtons[i].ToolTip = "-1";
					memoItemButtons[i].Appearance.BackColor = defaultItemColor;
				}

				i++;
			}
		}

		private void PrefixButton_Click(object sender, EventArgs e)
		{
			SimpleButton btn = (SimpleButton)sender;

			// A blank slot does nothing.
			if (String.IsNullOrEmpty(btn.Text))
			{
				return;
			}

			try
			{
				// The ToolTip holds the prefix's ID. SingleOrDefault throws if two prefixes share
				// that ID, and the catch shows the error.
				intPrefixID = Convert.ToInt32(btn.ToolTip);

				var filteredMemoSP_PrefixList = memoSP_PrefixList.SingleOrDefault(x => x.ID == intPrefixID);

				// When the ID is not found, any prefix already pending stays selected.
				if (filteredMemoSP_PrefixList != null)
				{
					currentPrefix = filteredMemoSP_PrefixList;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Builds one memo row from the pressed item, starting at quantity 1 and the item's price.
		/// If a prefix is pending, it is joined to the item and then dropped, so it applies to this
		/// one item only.
		/// </summary>
		private void ItemButton_Click(object sender, EventArgs e)
		{
			SimpleButton btn = (SimpleButton)sender;

			decimal itemPrice = 0;
			int quantity = 1;

			if (String.IsNullOrEmpty(btn.Text))
			{
				return;
			}

			try
			{
				intItemID = Convert.ToInt32(btn.ToolTip);

				var filteredMemoSP_ItemList = memoSP_ItemList.SingleOrDefault(x => x.ID == intItemID);

				if (filteredMemoSP_ItemList != null)
				{
					quantity = 1;

					InvoiceItemModifier currentInvoiceItemModifier = new InvoiceItemModifier();

					// With prefix "NO" and item "ONION", Name becomes "NO ONION". KitchenName uses
					// each part's Name2 when that is non-empty and its Name otherwise, joined by a
					// space.
					if (currentPrefix != null)
					{
						currentInvoiceItemModifier.Name = currentPrefix.Name + " " + filteredMemoSP_ItemList.Name;
						itemPrice = filteredMemoSP_ItemList.Price;
						currentInvoiceItemModifier.PrefixID = currentPrefix.ID;

						if (currentPrefix.Name2 != null && currentPrefix.Name2.Length > 0) currentInvoiceItemModifier.KitchenName = currentPrefix.Name2;
						else currentInvoiceItemModifier.KitchenName = currentPrefix.Name;

						if (filteredMemoSP_ItemList.Name2 != null && filteredMemoSP_ItemList.Name2.Length > 0) currentInvoiceItemModifier.KitchenName = currentInvoiceItemModifier.KitchenName + " " + filteredMemoSP_ItemList.Name2;
						else currentInvoiceItemModifier.KitchenName = currentInvoiceItemModifier.KitchenName + " " + filteredMemoSP_ItemList.Name;

						currentPrefix = null;
						lPrice.Text = "0.00";
					}
					else
					{
						currentInvoiceItemModifier.Name = filteredMemoSP_ItemList.Name;
						itemPrice = filteredMemoSP_ItemList.Price;
						// A row without a prefix gets Memo "-1" and no PrefixID. Its KitchenName
						// is set only when the item has a non-empty Name2.
						currentInvoiceItemModifier.Memo = "-1";

						if (filteredMemoSP_ItemList.Name2 != null && filteredMemoSP_ItemList.Name2.Length > 0) currentInvoiceItemModifier.KitchenName = filteredMemoSP_ItemList.Name2;

						lPrice.Text = "0.00";
					}

					currentInvoiceItemModifier.SpecialMemo = true;

					currentInvoiceItemModifier.Quantity = quantity.ToString();
					currentInvoiceItemModifier.Quantity2 = quantity;
					// Quantity is 1 here, so Price equals the item's unit price. Quantity is
					// stored as text in Quantity and as a number in Quantity2, and the plus and
					// minus buttons update both.
					currentInvoiceItemModifier.Price = quantity * itemPrice;
					currentInvoiceItemModifier.Description = currentInvoiceItemModifier.Name;
					currentInvoiceItemModifier.H = "";
					currentInvoiceItemModifier.ID = filteredMemoSP_ItemList.ID;
					currentInvoiceItemModifier.ModGroupID = filteredMemoSP_ItemList.RootID;
					currentInvoiceItemModifier.MenuModifierID = filteredMemoSP_ItemList.ID;
					currentInvoiceItemModifier.IsActive = true;
					currentInvoiceItemModifier.NewOrEdit = 0;


					// A new row goes after the current last row. The first row in an empty list
					// gets 101; if the last row has 104, the new one gets 105.
					if (InvoiceItemModifierList.Count == 0)
					{
						currentInvoiceItemModifier.DispOrder = 101;
					}
					else
					{
						currentInvoiceItemModifier.DispOrder = invoiceItemModifierList.Last().DispOrder + 1;
					}

					// A row whose name contains "COOK TIME=>", in any letter case, goes to the top
					// of the list; all other rows are added to the end.
					if (currentInvoiceItemModifier.Name.ToUpper().Contains("COOK TIME=>"))
					{
						invoiceItemModifierList.Insert(0, currentInvoiceItemModifier);

					}
					else
					{
						invoiceItemModifierList.Add(currentInvoiceItemModifier);
					}

					calculateUpchargeTotal();

					gvMemo.MoveLast();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Sums Price times Quantity over the memo rows and shows the result with two decimals. For
		/// example, rows of 0.50 × 3 and 1.00 × 1 give "2.50". The invariant culture keeps a dot as
		/// the decimal separator. A Quantity that is not an integer would make Convert.ToInt16
		/// throw.
		/// </summary>
		private void calculateUpchargeTotal()
		{
			modifierUpchareTotal = 0;
			foreach (InvoiceItemModifier currentItem in invoiceItemModifierList)
			{
				modifierUpchareTotal = modifierUpchareTotal + Convert.ToDecimal(currentItem.Price) * Convert.ToInt16(currentItem.Quantity);
			}

			
			lblModTotalPrice.Text = modifierUpchareTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// The grid's focused row handle is used directly as the index into
			// invoiceItemModifierList. A negative handle means no row is focused.
			GridView view = gcMemoSpecial.MainView as GridView;
			int currentIndex = view.FocusedRowHandle;

			if (currentIndex < 0) return;

			// Rows whose name contains "COOK TIME" cannot be deleted here.
			if (invoiceItemModifierList[currentIndex].Name.ToUpper().Contains("COOK TIME"))
			{
				return;
			}

			invoiceItemModifierList.RemoveAt(currentIndex);

			calculateUpchargeTotal();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// The parent reads this result; the modifier list it holds is left as it was.
			formParent.ResultFromModifierScreen = "Cancel";
			this.Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Builds the result with the held-aside rows first and the memo rows after them, each
			// keeping its own order.
			BindingList<InvoiceItemModifier> tempInvoiceItemModifierList = new BindingList<InvoiceItemModifier>();

			foreach (InvoiceItemModifier invoiceItemModifier in invoiceItemBackupModifierList)
			{
				tempInvoiceItemModifierList.Add(invoiceItemModifier);
			}

			foreach (InvoiceItemModifier invoiceItemModifier in invoiceItemModifierList)
			{
				tempInvoiceItemModifierList.Add(invoiceItemModifier);
			}

			invoiceItemModifierList = tempInvoiceItemModifierList;

			// ToList hands the parent a separate List, so it is not tied to this form's
			// BindingList.
			formParent.CurrentInvoiceItemModifierList = invoiceItemModifierList.ToList();

			formParent.ResultFromModifierScreen = "Modifier_OK";

			this.Close();
		}

		private void btnUp_Click(object sender, EventArgs e)
		{
			// These page through the grid and move the focus, which sets the row that delete,
			// quantity and price act on.
			gvMemo.MovePrevPage();
		}

		private void btnDown_Click(object sender, EventArgs e)
		{
			gvMemo.MoveNextPage();
		}

		private void btnMinus_Click(object sender, EventArgs e)
		{
			try
			{
				GridView view = gcMemoSpecial.MainView as GridView;
				int currentIndex = view.FocusedRowHandle;

				if (currentIndex < 0) return;
				// Quantity never goes below 1; pressing minus at "1" does nothing.
				if (invoiceItemModifierList[currentIndex].Quantity == "1") return;

				// Quantity is read from its text form and written back in both fields, so Quantity
				// and Quantity2 stay in step.
				int quantity = Convert.ToInt16(invoiceItemModifierList[currentIndex].Quantity);

				invoiceItemModifierList[currentIndex].Quantity = (quantity - 1).ToString();
				invoiceItemModifierList[currentIndex].Quantity2 = (quantity - 1);	
				
				calculateUpchargeTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void btnPlus_Click(object sender, EventArgs e)
		{
			try
			{
				GridView view = gcMemoSpecial.MainView as GridView;
				int currentIndex = view.FocusedRowHandle;

				if (currentIndex < 0) return;

				int quantity = Convert.ToInt16(invoiceItemModifierList[currentIndex].Quantity);

				invoiceItemModifierList[currentIndex].Quantity = (quantity + 1).ToString();
				invoiceItemModifierList[currentIndex].Quantity2 = (quantity + 1);

				calculateUpchargeTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Adds to the focused row's unit price an amount in cents taken from the button's name
		/// after its first three characters. For example, "btn25" adds 0.25 and "btn400" adds 4.00.
		/// The price is kept at zero or above.
		/// </summary>
		private void Money_Click(object sender, EventArgs e)
		{
			SimpleButton btn = (SimpleButton)sender;

			GridView view = gcMemoSpecial.MainView as GridView;
			int currentIndex = view.FocusedRowHandle;

			if (currentIndex < 0) return;

			invoiceItemModifierList[currentIndex].Price = invoiceItemModifierList[currentIndex].Price + Convert.ToDecimal(btn.Name.Substring(3)) * new decimal(0.01);

			if (invoiceItemModifierList[currentIndex].Price < 0)
			{
				invoiceItemModifierList[currentIndex].Price = 0;
			}

			calculateUpchargeTotal();
		}

		private void btnManual_Click(object sender, EventArgs e)
		{
			Common.frmKeyboard keyboard = new Common.frmKeyboard();

			// Centres the keyboard horizontally on the primary screen's working area and places it
			// 200 pixels below the top of the manual-input panel.
			int x = (Screen.PrimaryScreen.WorkingArea.Right - keyboard.Size.Width) / 2;
			int y = tlManualInput.Location.Y + 200;

			keyboard.StartPosition = FormStartPosition.Manual;

			keyboard.Location = new Point(x, y);
			// Gives the keyboard the current text box contents to start from.
			keyboard.InputString += txtInput.Text;
			// Owner and TopMost keep the keyboard in front of this dialog while it is open
			// modally.
			keyboard.TopMost = true;
			keyboard.Owner = this;

			if (keyboard.ShowDialog() == DialogResult.OK)
			{
				// Puts the keyboard result in the box, then turns that text into a memo
				// row.
				txtInput.Text = keyboard.InputString;
				addManualMemo();
			}
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			// Only empties the text box; memo rows already added stay in the grid.
			txtInput.Text = "";
		}
	}
}
