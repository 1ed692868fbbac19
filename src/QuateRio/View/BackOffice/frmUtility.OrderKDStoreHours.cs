using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        /// <summary>
        /// Sends the store's hours to the online kitchen (OrdersKD): the business hours and, for
        /// delivery, the app (online order) hours, one entry per weekday, Monday first. They go to
        /// the service's /menu-sync, where the menu itself is sent (frmUtility.OrderKDMenuSync.cs).
        /// </summary>
        private void sendSystemInToOrderKD()
        {
            try
            {
                var info = new SystemInfoOrderKD { storeId = "DALMERIA_" + txtOrdersKDStoreCode.Text };
                string[] days = { "MONDAY", "TUESDAY", "WEDNESDAY", "THURSDAY", "FRIDAY", "SATURDAY", "SUNDAY" };
                bool[] buzClosed = { Store.MondayCloseBuz, Store.TuesdayCloseBuz, Store.WednesdayCloseBuz, Store.ThursdayCloseBuz, Store.FridayCloseBuz, Store.SaturdayCloseBuz, Store.SundayCloseBuz };
                string[] buzBegin = { Store.MondayBeginBuz, Store.TuesdayBeginBuz, Store.WednesdayBeginBuz, Store.ThursdayBeginBuz, Store.FridayBeginBuz, Store.SaturdayBeginBuz, Store.SundayBeginBuz };
                string[] buzEnd = { Store.MondayEndBuz, Store.TuesdayEndBuz, Store.WednesdayEndBuz, Store.ThursdayEndBuz, Store.FridayEndBuz, Store.SaturdayEndBuz, Store.SundayEndBuz };
                bool[] appClosed = { Store.MondayCloseApp, Store.TuesdayCloseApp, Store.WednesdayCloseApp, Store.ThursdayCloseApp, Store.FridayCloseApp, Store.SaturdayCloseApp, Store.SundayCloseApp };
                string[] appBegin = { Store.MondayBeginApp, Store.TuesdayBeginApp, Store.WednesdayBeginApp, Store.ThursdayBeginApp, Store.FridayBeginApp, Store.SaturdayBeginApp, Store.SundayBeginApp };
                string[] appEnd = { Store.MondayEndApp, Store.TuesdayEndApp, Store.WednesdayEndApp, Store.ThursdayEndApp, Store.FridayEndApp, Store.SaturdayEndApp, Store.SundayEndApp };
                for (int i = 0; i < days.Length; i++)
                {
                    info.business_hours.Add(new BusinessHour { day_of_week = days[i], enabled = !buzClosed[i], start_time = buzBegin[i], end_time = buzEnd[i] });
                    info.delivery_hours.Add(new BusinessHour { day_of_week = days[i], enabled = !appClosed[i], start_time = appBegin[i], end_time = appEnd[i] });
                }

                byte[] bytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(info));
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(txtOrdersKD_URL.Text + "/menu-sync");
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.ContentLength = bytes.Length;
                using (var dataStream = httpWebRequest.GetRequestStream())
                {
                    dataStream.Write(bytes, 0, bytes.Length);
                }
                using (var response = (HttpWebResponse)httpWebRequest.GetResponse())
                using (var reader = new System.IO.StreamReader(response.GetResponseStream()))
                {
                    MessageBox.Show(reader.ReadToEnd());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
