/*
 * Fetches online kitchen sales totals for a date range from the online order server and keeps them
 * in the static pOtherOnline fields of Util. readAndSubmitOnlineKitchen reads the range from
 * TxtFromText and TxtToText and posts it with the store code as JSON. It saves the raw reply to a
 * file in the working directory, then resets the seven totals and fills them from the reply's
 * platforms array. It returns true when every step completes and false after showing a message box
 * on failure, so the totals are meant to be read after a true result.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using QuateRio.Model;
using QuateRio.View;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using DocumentFormat.OpenXml.Packaging;
using DevExpress.XtraGrid;
using Button = System.Windows.Forms.Button;
using DevExpress.XtraVerticalGrid.Rows;
using System.Speech.Synthesis;
using System.Speech.AudioFormat;
using System.IO.Ports;
using System.Net.NetworkInformation;
using MimeKit;
using System.Runtime.Remoting.Messaging;
using System.Net.Sockets;
using System.Text;
using System.Net;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Management;
using System.Net.Http;
using QuateRio.View.Report;
using System.Security.Policy;
using System.Net.Security;
using System.Security;

namespace QuateRio.Common
{
    public static partial class Util
    {

        public static bool readAndSubmitOnlineKitchen()
        {
            Boolean status = false;

            try
            {
                string urlAdd = Store.OnlineOrderUrl + @"/Api/_onlineorder/reportNew.php";
                // These ServicePointManager settings are process-wide, so they also apply to every
                // other request made through the same classes afterwards.
                System.Net.ServicePointManager.Expect100Continue = true;

                System.Net.ServicePointManager.SecurityProtocol =
                    System.Net.SecurityProtocolType.SystemDefault;

                System.Net.HttpWebRequest request;
                try
                {
                    request = (System.Net.HttpWebRequest)
                        System.Net.WebRequest.Create(urlAdd);
                }
                catch (Exception)
                {
                    // This early return happens before the totals are reset, so they keep whatever
                    // values an earlier call left.
                    MessageBox.Show("Invalid Online Kitchen Address. Please check Online Kitchen Connection.");
                    return false;
                }
                // Adding four hours moves late times onto the next day before formatting: 21:00
                // becomes 01:00 of the following day, while 19:59 stays on the same day.
                string a = Convert.ToDateTime(TxtFromText).AddHours(4).ToString("yyyy-MM-dd");
                string b = Convert.ToDateTime(TxtToText).AddHours(4).ToString("yyyy-MM-dd");
                System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                string jsonString;

                jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(
                    new OnlineOrderSales_Request()
                    {
                        dateStart = a,
                        dateEnd = b,
                        storeCode = Store.OnlineKitStoreCode
                    });

                byte[] requestBytes = encoding.GetBytes(jsonString);
                request.ProtocolVersion = HttpVersion.Version11;
                request.Method = "POST";
                request.ContentType = "application/json";
                // The length is the UTF-8 byte count, not the character count, so it stays correct
                // when the store code or dates contain multi-byte characters.
                request.ContentLength = requestBytes.Length;

                System.IO.Stream requestStream = request.GetRequestStream();
                requestStream.Write(requestBytes, 0, requestBytes.Length);
                requestStream.Close();

                System.Net.HttpWebResponse response;
                response = (System.Net.HttpWebResponse)request.GetResponse();
                var stat = response.ToString();
                System.IO.StreamReader sr = new
                    System.IO.StreamReader(response.GetResponseStream());

                var responseString = "";
                string lineBuffer = null;
                // Lines are joined without their line breaks, which is harmless for JSON because
                // line breaks are only whitespace there.
                while ((lineBuffer = sr.ReadLine()) != null)
                {
                    responseString += lineBuffer;
                }

                // The name has no zero padding, so month 1, day 12, 9:05 gives
                // sSummary-11295.json, and a second run in the same minute overwrites the earlier
                // file.
                string sFileName = @"sSummary-" + System.DateTime.Now.Month + System.DateTime.Now.Day + System.DateTime.Now.Hour + System.DateTime.Now.Minute + ".json";
                System.IO.File.WriteAllText(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), sFileName), responseString);

                var _sales = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseSales>(responseString).sales;

                dynamic result = Newtonsoft.Json.JsonConvert.DeserializeObject(responseString);
                // The totals are cleared first so that a reply with no platforms, or only skipped
                // ones, leaves them at zero instead of at stale values.
                pOtherOnlineTaxAmount = 0;
                pOtherOnlineTipAmount = 0;
                pOtherOnlineGrossSalesAmount = 0;
                pOtherOnlineNetSalesAmount = 0;
                pOtherOnlineDeliveryFee = 0;
                pOtherOnlinePickupTotal = 0;
                pOtherOnlineDeliveryTotal = 0;
                if (result.platforms != null)
                {
                    foreach (dynamic item in result.platforms)
                    {
                        // Upper-casing the platform name makes the match below case-insensitive.
                        string nameplatform = Convert.ToString(item["platform"]).ToUpper();

                        switch (nameplatform)
                        {
                            case "UBEREATS":
                                // Inside the switch, continue skips the assignments and moves to
                                // the next platform, whereas break only leaves the switch and
                                // falls through to them.
                                continue;

                            case "POSTMATES":
                                continue;

                            case "DOORDASH":
                                continue;

                            case "GRUBHUB":
                                continue;

                            case "SEAMLESS":
                                continue;

                            case "KTOWN":
                                break;

                            default:
                                break;
                        }
                        // These are plain assignments, not sums, so when several platforms are not
                        // skipped, the last one in the array sets the totals.
                        pOtherOnlineTaxAmount = Convert.ToDecimal(item.tax);
                        pOtherOnlineTipAmount = Convert.ToDecimal(item.tip);
                        pOtherOnlineGrossSalesAmount = Convert.ToDecimal(item.total);
                        pOtherOnlineNetSalesAmount = Convert.ToDecimal(item.subtotal);
                        pOtherOnlineDeliveryFee = Convert.ToDecimal(item.deliveryFee);
                        pOtherOnlinePickupTotal = Convert.ToDecimal(item.pickupTotal);
                        pOtherOnlineDeliveryTotal = Convert.ToDecimal(item.deliveryTotal);
                    }
                }
                status = true;
            }
            catch (Exception e1int)
            {
                // Any failure reading, parsing or converting the reply ends up here, possibly
                // after the totals were already zeroed or partly filled.
                MessageBox.Show("Online Kitchen : " + e1int.ToString());
                status = false;
            }
            return status;
        }


    }
}
