/*
 * Lets staff add free-text special memos to the memo grid and type each memo's price on an
 * on-screen keypad. Text comes from a modal keyboard dialog, and addManualMemo turns it into a
 * zero-priced modifier appended to invoiceItemModifierList. The number pad, clear button and grid
 * click share lPrice as a running price buffer, and each write goes to the modifier at the grid's
 * focused row. Every price change ends with calculateUpchargeTotal so totals stay in step.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using QuateRio.Common;
using PrinterUtility;
namespace QuateRio.View
{
    public partial class frmMemoSpecialEntry : Form
    {
        private void txtInput_Click(object sender, EventArgs e)
        {
            frmKeyboard frmKeyboardDlg = new frmKeyboard();
            frmKeyboardDlg.StartPosition = FormStartPosition.CenterScreen;
            frmKeyboardDlg.TopMost = true;
            frmKeyboardDlg.Owner = this;
            frmKeyboardDlg.InputString = txtInput.Text;
            // Only an OK result writes the edited text back and adds the memo; cancelling keeps
            // the box unchanged.
            if(frmKeyboardDlg.ShowDialog() == DialogResult.OK)
            {
                txtInput.Text = frmKeyboardDlg.InputString;
                addManualMemo();
            }
        }

        private void addManualMemo()
        {
            decimal Price = 0;
            int newQty = 1;
            // An empty box adds nothing, so confirming a blank keyboard does not create a row.
            if(String.IsNullOrEmpty(txtInput.Text))
            {
                return;
            }
            try
            {
                newQty = 1;
                Price = 0;
                InvoiceItemModifier invModifier = new InvoiceItemModifier();
                invModifier.Name = txtInput.Text;
                // Memo "-1", SpecialMemo and the fixed ID values mark this as a typed memo rather
                // than one chosen from the menu's modifiers.
                invModifier.Memo = "-1";
                invModifier.KitchenName = txtInput.Text;
                invModifier.SpecialMemo = true;
                invModifier.Quantity = newQty.ToString();
                invModifier.Quantity2 = newQty;
                invModifier.Price = newQty * Price;
                //--write on print only description is exist
                invModifier.Description = invModifier.Name;
                invModifier.H = "";
                invModifier.ID = 99999999;
                invModifier.ModGroupID = 9;
                invModifier.MenuModifierID = 999999999;
                invModifier.IsActive = true;
                invModifier.NewOrEdit = 0;
                //--Add DispOrder
                if (InvoiceItemModifierList.Count == 0)
                {
                    if(invoiceItemBackupModifierList.Count == 0)
                    {
                        invModifier.DispOrder = 1;
                    }else
                    {
                        invModifier.DispOrder = invoiceItemBackupModifierList.Last().DispOrder + 1;
                    }
                    
                }
                else
                {
                    invModifier.DispOrder = invoiceItemModifierList.Last().DispOrder + 1;
                }
                invoiceItemModifierList.Add(invModifier);
                calculateUpchargeTotal();
                txtInput.Text = "";
                lPrice.Text = "0.00";
                // Focusing the new last row makes the number pad price the memo just added.
                gvMemo.MoveLast();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
               
        }

        private void NumberPad_Click(object sender, EventArgs e)
        {
            try
            {
                string keyCode = ((SimpleButton)sender).Text;
                var grid = gcMemoSpecial.MainView as GridView;
                // The focused row handle is used directly as the index into
                // invoiceItemModifierList, so grid rows must stay in list order; a negative handle
                // means no row is focused.
                int currentRowHandle = grid.FocusedRowHandle;
                if (currentRowHandle < 0) return;
                // Digits shift in from the right. For "4" with lPrice "1.23": 12.30 formats as
                // "12.30", the last character is replaced, giving "12.34".
                if (keyCode != "00")
                {
                    decimal tempCost = (Convert.ToDecimal(lPrice.Text.ToString())) * 10;

                    string tempResult = string.Format("{0:0.00}", tempCost);
                    tempResult = tempResult.Remove(tempResult.Length - 1, 1).Insert(tempResult.Length - 1, keyCode);
                    lPrice.Text = tempResult;
                    invoiceItemModifierList[currentRowHandle].Price = Convert.ToDecimal(lPrice.Text);
                    // A negative parsed price is stored as zero.
                    if (invoiceItemModifierList[currentRowHandle].Price < 0)
                    {
                        invoiceItemModifierList[currentRowHandle].Price = 0;
                    }
                    calculateUpchargeTotal();
                }
                else
                {
                    // "00" shifts two places: "1.23" becomes 123.00, "123.00", then the last two
                    // characters are replaced by "00", giving "123.00".
                    decimal tempCost = (Convert.ToDecimal(lPrice.Text.ToString())) * 100;
                    string tempResult = string.Format("{0:0.00}", tempCost);
                    tempResult = tempResult.Remove(tempResult.Length - 2, 2).Insert(tempResult.Length - 2, keyCode);
                    lPrice.Text = tempResult;
                    invoiceItemModifierList[currentRowHandle].Price = Convert.ToDecimal(lPrice.Text);
                    if (invoiceItemModifierList[currentRowHandle].Price < 0)
                    {
                        invoiceItemModifierList[currentRowHandle].Price = 0;
                    }
                    calculateUpchargeTotal();
                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnClear2_Click(object sender, EventArgs e)
        {
            // The buffer is reset even with no focused row, but only a focused row's price is
            // zeroed.
            lPrice.Text = "0.00";
            var grid = gcMemoSpecial.MainView as GridView;
            int currentRowHandle = grid.FocusedRowHandle;
            if (currentRowHandle < 0) return;
            invoiceItemModifierList[currentRowHandle].Price = 0;
            calculateUpchargeTotal();
        }

        private void gvMemo_Click(object sender, EventArgs e)
        {
            // Starting from "0.00" makes the next keypad entry build a fresh price instead of
            // extending the previous row's value.
            lPrice.Text = "0.00";
        }

        private void btnSwitch_Click(object sender, EventArgs e)
        {
            // Adding a control to another table cell moves it out of its old parent, so the two
            // keypads swap places: the shown one fills cell (0,4) and the other is parked hidden
            // in tlEscape.
            if(!tlKeypad.Visible)
            {
                tlRightMain.Controls.Add(tlKeypad, 0, 4);
                tlKeypad.Visible = true;
                tlKeypad.Dock = DockStyle.Fill;
                tlEscape.Controls.Add(tlKeypadNumber, 2, 0);
                tlKeypadNumber.Visible = false;
            }
            else
            {
                tlRightMain.Controls.Add(tlKeypadNumber, 0, 4);
                tlKeypadNumber.Visible = true;
                tlKeypadNumber.Dock = DockStyle.Fill;
                tlEscape.Controls.Add(tlKeypad, 2, 0);
                tlKeypad.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components before the base form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
