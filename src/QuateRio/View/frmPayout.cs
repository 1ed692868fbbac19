using System;
using System.Collections.Generic;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Cash paid out of the drawer: the amount on the keypad, then a reason from the Dictionary
    /// group (PayoutReason). Saved as a cash PayHistory row with Ext1 "81", which the sales
    /// summary adds up as payouts; the reason's name goes in Ext3.
    /// </summary>
    public class frmPayout : dlgChangePrice
    {
        public int EmployeeID { get; set; }
        public bool bHideCancel { get; set; }
        public string DictionaryGroup { get; set; }

        public frmPayout()
        {
            Name = "frmPayout";
            Text = "Payout";
        }

        protected override bool Accept()
        {
            base.Accept();
            if (Price <= 0) return false;
            var reason = new frmChooseDictionary { Title = "Payout Reason", DictionaryGroup = DictionaryGroup, bHideCancel = bHideCancel };
            if (reason.ShowDialog() != System.Windows.Forms.DialogResult.Yes) return false;
            var ph = new PayHistory
            {
                OrderID = Guid.Empty,
                OrderDate = DateTime.Now,
                CreateDate = DateTime.Now,
                StationID = Convert.ToInt32(StationSetting.StationNo),
                OrderEmp = EmployeeID,
                Paid = Price,
                PayType = 1,
                Ext1 = "81",
                Ext3 = reason.chosenDictionary.Name,
                Active = true
            };
            string result = ph.SavePayHistoryToDB(new List<PayHistory> { ph }, null);
            if (result != "0") { Util.popupMessage(result); return false; }
            return true;
        }
    }
}
