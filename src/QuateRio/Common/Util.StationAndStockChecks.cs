using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.Common
{
    // Back-office helpers.
    public static partial class Util
    {
        /// <summary>
        /// Keeps this station's StationInfo row in step with the card-terminal settings: created
        /// when card integration is on and there is none, re-created when the terminal IP changed,
        /// removed when integration is off (the same rule as the start-up's check).
        /// </summary>
        public static void checkStationID()
        {
            try
            {
                var list = new List<StationInfo>();
                var info = new StationInfo();
                info.GetStationInfo(list, Convert.ToInt32(StationSetting.StationNo));
                bool create = StationSetting.CreditCardIntegration && (list.Count == 0 || list[0].CreditcardIP != StationSetting.CreditCardIPAddress);
                if (list.Count > 0 && (!StationSetting.CreditCardIntegration || create))
                {
                    info.StationID = Convert.ToInt16(StationSetting.StationNo);
                    info.RegisterDate = DateTime.Now;
                    info.DatExt1 = info.DatExt2 = info.DatExt3 = new DateTime(2000, 1, 1);
                    info.SaveStationInfoToDB((int)StationInfo.PRIMARY_KEY_RECORD.Remove);
                }
                if (create)
                {
                    var n = new StationInfo();
                    n.StationID = Convert.ToInt16(StationSetting.StationNo);
                    n.CreditcardIP = StationSetting.CreditCardIPAddress;
                    n.RegisterDate = DateTime.Now;
                    n.DatExt1 = n.DatExt2 = n.DatExt3 = new DateTime(2000, 1, 1);
                    n.StrExt1 = n.StrExt2 = n.StrExt3 = n.StrExt4 = n.StrExt5 = n.StrExt6 = "";
                    n.IntExt1 = n.IntExt2 = n.IntExt3 = n.IntExt4 = n.IntExt5 = -1;
                    n.Active = true;
                    n.SaveStationInfoToDB((int)StationInfo.PRIMARY_KEY_RECORD.Create);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On-screen keyboard over parOwner. Returns the text on OK, or "-9999999999" when
        /// cancelled. parMaxLength limits the text (-1 = no limit).
        /// </summary>
        public static string showKeyboard(string parText, Form parOwner, int parMaxLength)
        {
            using (var frm = new frmKeyboard())
            {
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.TopMost = true;
                frm.InputString = parText;
                frm.SLength = parMaxLength;
                return frm.ShowDialog(parOwner) == DialogResult.OK ? frm.InputString : "-9999999999";
            }
        }

        /// <summary>
        /// Deletes modifier groups and modifiers still attached to a temporary menu item ID
        /// (above 1000000: items added in the menu screen and never saved).
        /// </summary>
        public static bool deleteTemporaryMenuDataFromDB()
        {
            var db = new Database();
            return db.updateDatawithQuery("Delete From Menu_Modifier Where MenuID > 1000000; Delete From Menu_Modifier_Group Where MenuID > 1000000");
        }

        /// <summary>
        /// Puts items and modifiers whose "out of stock until" date has passed back in stock, in
        /// Global.pos and in the database.
        /// </summary>
        public static void checkOutOfStock()
        {
            try
            {
                foreach (ServiceItem si in Global.pos.serviceItemList)
                {
                    if (si.OutOfStock && DateTime.TryParse(si.SuspendUntil, out DateTime until) && until < DateTime.Today)
                    {
                        si.OutOfStock = false;
                        si.SuspendUntil = "";
                        if (si.saveMenuToDB(si.ID) == -1) MessageBox.Show(si.ErrorMessage);
                    }
                }
                foreach (Modifier md in Global.pos.modifierList)
                {
                    if (md.OutOfStock && DateTime.TryParse(md.SuspendUntil, out DateTime until) && until < DateTime.Today)
                    {
                        md.OutOfStock = false;
                        md.SuspendUntil = "";
                        md.saveModifierToDB(md.ID);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
