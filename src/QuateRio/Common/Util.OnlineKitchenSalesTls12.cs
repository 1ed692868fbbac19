/*
 * Fetches an online-kitchen sales summary for a date range from a remote endpoint and loads the
 * figures into the shared pOtherOnline* fields. It builds a JSON request from TxtFromText,
 * TxtToText and the Store settings, posts it over TLS 1.2, saves the raw reply to a file in the
 * working directory and then parses it. It returns true on success. Any failure shows a message
 * box and returns false, and a failure after the reset step leaves the totals zeroed or partly
 * filled.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using QuateRio.Common;
using MySql.Data.MySqlClient;

namespace QuateRio.Common
{
    public static partial class Util
    {
    	private static bool readAndSubmitOnlineKitchen_0605_2024()
        {
            try
            {
                ServicePointManager.Expect100Continue = true;

                // Sets TLS 1.2 for the whole process, so every later ServicePointManager
                // connection uses it, not just this request.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpWebRequest request;
                try
                {
                    // Create throws on a malformed address or an unsupported scheme, so the user
                    // gets a connection-specific message instead of the general handler's text.
                    request = (HttpWebRequest)WebRequest.Create(Store.OnlineOrderUrl + "/Api/_onlineorder/reportNew.php");
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Online Kitchen Address. Please check Online Kitchen Connection.");
                    return false;
                }

                // Parses the text date, adds four hours and keeps only the date part; for example
                // 2024-05-31 21:00 becomes 2024-06-01, while midnight stays on the same day.
                string txtFromText = Convert.ToDateTime(TxtFromText).AddHours(4).ToString("yyyy-MM-dd");
                string txtToText = Convert.ToDateTime(TxtToText).AddHours(4).ToString("yyyy-MM-dd");

                //will send this data
                UTF8Encoding encoding = new UTF8Encoding();
                QuateRio.View.OnlineOrderSales_Request onlineOrderSales = new View.OnlineOrderSales_Request();
                // Only for store code KOP160 (any letter case), a start of 2023-04-01 is sent as
                // 2023-04-17; every other start date passes through unchanged.
                if (Store.OnlineKitStoreCode.ToUpper()=="KOP160")
                {
                    if(txtFromText=="2023-04-01")
                    {
                        onlineOrderSales.dateStart = "2023-04-17";
                    }
                    else
                    {
                        onlineOrderSales.dateStart = txtFromText;
                    }
                }
                else
                {
                    onlineOrderSales.dateStart = txtFromText;
                }
                onlineOrderSales.dateEnd = txtToText;
                onlineOrderSales.storeCode = Store.OnlineKitStoreCode;

                string postData = Newtonsoft.Json.JsonConvert.SerializeObject(onlineOrderSales);

                Byte[] byteArray = encoding.GetBytes(postData);

                request.ProtocolVersion = HttpVersion.Version11;
                request.Method = "POST";
                request.ContentType = "application/json";
                // The length is the UTF-8 byte count rather than the string length, because
                // non-ASCII characters take several bytes; it must be set before GetRequestStream.
                request.ContentLength = byteArray.Length;
                Stream dataStream = request.GetRequestStream();
                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();
                //Got response from Api
                HttpWebResponse res = (HttpWebResponse)request.GetResponse();

                StreamReader stream = new StreamReader(res.GetResponseStream());

                string resultData_ = "";
                string line_;
                // Joins the lines with no separator, so the reply's line breaks are dropped before
                // parsing.
                while ((line_ = stream.ReadLine()) != null)
                {
                    resultData_ += line_;
                }

                // Parts are not zero-padded, so 6 May 14:07 gives sSummary-56147.json; a second
                // call in the same minute overwrites that file.
                string filepath = "sSummary-" + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + ".json";
                //write file
                System.IO.File.WriteAllText(Path.Combine(Directory.GetCurrentDirectory(), filepath), resultData_);

                // A malformed reply throws here, before any totals are reset.
                var response_ = Newtonsoft.Json.JsonConvert.DeserializeObject<QuateRio.View.Report.ResponseSales>(resultData_).sales;

                dynamic salesSummaries_ = Newtonsoft.Json.JsonConvert.DeserializeObject(resultData_);
                // Resetting first means a reply with no platforms list leaves every total at zero.
                pOtherOnlineTaxAmount = 0;
                pOtherOnlineTipAmount = 0;
                pOtherOnlineGrossSalesAmount = 0;
                pOtherOnlineNetSalesAmount = 0;
                pOtherOnlineDeliveryFee = 0;
                pOtherOnlinePickupTotal = 0;
                pOtherOnlineDeliveryTotal = 0;
                if (salesSummaries_.platforms != null)
                {
                    foreach (var sales in salesSummaries_.platforms)
                    {
                        // Names are upper-cased, so the match against the listed delivery services
                        // ignores case, and those platforms are skipped.
                        string platform = Convert.ToString(sales["platform"]).ToUpper() as string;
                        if (platform != null && (platform == "UBEREATS" || platform == "POSTMATES" || platform == "DOORDASH" || platform == "GRUBHUB" || platform == "SEAMLESS"))
                        {
                            continue;
                        }

                        // Each qualifying platform overwrites the totals rather than adding to
                        // them; with platforms A (tax 5) then B (tax 3), the tax ends as 3.
                        pOtherOnlineTaxAmount = Convert.ToDecimal(sales.tax);
                        pOtherOnlineTipAmount = Convert.ToDecimal(sales.tip);
                        pOtherOnlineGrossSalesAmount = Convert.ToDecimal(sales.total);
                        pOtherOnlineNetSalesAmount = Convert.ToDecimal(sales.subtotal);
                        pOtherOnlineDeliveryFee = Convert.ToDecimal(sales.deliveryFee);
                        pOtherOnlinePickupTotal = Convert.ToDecimal(sales.pickupTotal);
                        pOtherOnlineDeliveryTotal = Convert.ToDecimal(sales.deliveryTotal);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // GetResponse throws WebException on an error status, which lands here along with
                // all other failures and shows the full exception text.
                System.Windows.Forms.MessageBox.Show("Online Kitchen : " + ex.ToString());
                return false;
            }
        }

        
    }
}
