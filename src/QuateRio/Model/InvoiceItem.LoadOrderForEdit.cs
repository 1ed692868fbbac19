/*
 * Loads an existing order for editing. It fetches the order's detail rows with one stored
 * procedure, then runs one modifier query per row on the same open connection. It marks every row
 * and modifier as edit rather than new before adding the row to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuateRio.Common;
using Dapper;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

namespace QuateRio.Model
{
    public partial class InvoiceItem : INotifyPropertyChanged
    {
        private bool isActive;
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool GetEditInvoiceItemsInfo(List<InvoiceItem> parInvoiceItemsList, string parOrderID)
        {
            bool result = false;
            // The caller's list is emptied before connecting, so on failure it holds either
            // nothing or only the rows handled before the error.
            parInvoiceItemsList.Clear();
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters dynamicParameters = new DynamicParameters();
                    dynamicParameters.Add("@OrderID", parOrderID);
                    dynamicParameters.Add("@DetailsID", null);
                    List<InvoiceItem> posDetailsLists = db.conn.Query<InvoiceItem>("Order_DetailsViewOrSearch",
                        dynamicParameters,
                commandType: CommandType.StoredProcedure).ToList();
                    foreach (InvoiceItem item in posDetailsLists)
                    {
                        // Keeps the name as loaded so that later edits can be compared with it,
                        // and refundThisTime starts false for every loaded row.
                        item.nameOriginal = item.name;
                        item.refundThisTime = false;
                        DynamicParameters dynamicParameterModifiers = new DynamicParameters();
                        dynamicParameterModifiers.Add("@ModifiersID", null);
                        dynamicParameterModifiers.Add("@OrderDetailsID", item.DetailsID);
                        List<InvoiceItemModifier> posDetailsModifiers = db.conn.Query<InvoiceItemModifier>("Order_Details_ModifiersViewOrSearch",
                            dynamicParameterModifiers,
                             commandType: CommandType.StoredProcedure).ToList();
                        if (posDetailsModifiers.Count > 0)
                        {
                            // modifiers is assigned only when the row has modifiers, so rows
                            // without any keep whatever value the mapped object already had.
                            item.modifiers = new List<InvoiceItemModifier>();
                            foreach (var p in posDetailsModifiers)
                            {
                                // Copies the procedure's Description and MenuModifierID columns
                                // into Name and ID, and sets NewOrEdit to 1, matching the parent
                                // row's newOrEdit below.
                                p.Name = p.Description;
                                p.ID = p.MenuModifierID;
                                p.NewOrEdit = 1; // always change to edit
                                item.modifiers.Add(p);
                            }
                            item.Description = item.Description;
                        }
                        item.newOrEdit = 1;
                        parInvoiceItemsList.Add(item);
                    }
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user here instead of being thrown, so the caller only
                // sees false.
                MessageBox.Show(ex.ToString());
                result = false;
            }
            finally
            {
                db.DbClose();
            }
            return result;
        }

    }
}
