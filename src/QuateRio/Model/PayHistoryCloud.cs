/*
 * Loads payment-history rows for the current cloud store from a MySQL database into
 * PayHistoryCloud objects. Each instance holds one row's values in plain field-backed properties.
 * GetCloudPayHistory can be called on any instance: it resets and reuses the shared MySqlDB
 * connection, queries a date range, and appends one new object per row to a list the caller
 * supplies. It keeps any exception text in ErrorMessage on the calling instance instead of
 * throwing.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
namespace QuateRio.Model {
    class PayHistoryCloud {

        private int iD;
        private DateTime paidDate;
        private int StoreCode;
        private int station_ID;
        private Guid order_ID;
        private decimal paid;
        private int PayType;
        private int status;
        private int syncStatus;


        public int ID {
            get {
                return this.iD;
            }

            set {
                this.iD = value;

            }
        }

        public DateTime PaidDate {
            get {
                return this.paidDate;
            }

            set {
                this.paidDate = value;
            }
        }

        public int StoreCode1 {
            get {
                return this.StoreCode;
            }

            set {
                this.StoreCode = value;
            }
        }

        public int Station_ID {
            get {
                return this.station_ID;
            }

            set {
                this.station_ID = value;
            }
        }

        public Guid Order_ID {
            get {
                return this.order_ID;
            }

            set {
                this.order_ID = value;
            }
        }

        public decimal Paid {
            get {
                return this.paid;
            }

            set {
                this.paid = value;
            }
        }

        public int PayType1 {
            get {
                return this.PayType;
            }

            set {
                this.PayType = value;
            }
        }

        public int Status {
            get {
                return this.status;
            }

            set {
                this.status = value;
            }
        }

        public int SyncStatus {
            get {
                return this.syncStatus;
            }

            set {
                this.syncStatus = value;
            }
        }
        public string ErrorMessage { get; set; }
        public bool GetCloudPayHistory(List<PayHistoryCloud> payPayHistoryCloudList, string parBeginDate, string parEndDate) {

            Boolean result = false;
            MySqlDB db = null;
            try {
                MySqlDB.SetInstanceToNull();
                db = MySqlDB.Instance();
                db.DatabaseName = Common.Global.CloudDBName;
                if (db.IsConnect()) {
                    // Matches rows for the configured cloud store code whose PaidDate lies between
                    // the two dates inclusive (SQL BETWEEN) and whose Status is one of four fixed
                    // codes. All values are bound as parameters, and the dates are passed as
                    // strings.
                    MySqlCommand dCMD = new MySqlCommand("Select * from PayHistory where ( StoreCode = @StoreCode  And ( PaidDate Between @BeginDate And @EndDate) And (  Status = 87 or Status = 88 or Status = 89 or Status =99 )      ); ", db.Connection);
                    dCMD.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                    dCMD.Parameters.AddWithValue("@BeginDate", parBeginDate);
                    dCMD.Parameters.AddWithValue("@EndDate", parEndDate);
                    DataTable dt = new DataTable();
                    MySqlDataAdapter dapter = new MySqlDataAdapter(dCMD);
                    dapter.Fill(dt);
                    if (((dt != null) && (dt.Rows.Count > 0))) {

                        for (int r = 0; r < dt.Rows.Count; r++) {
                            PayHistoryCloud payHistoryCloud = new PayHistoryCloud();

                            // Only ID, PaidDate, Order_ID and Status are copied, so StoreCode,
                            // Station_ID, Paid, PayType and SyncStatus keep their defaults.
                            // Order_ID must be text in a Guid format, or the constructor throws
                            // and stops the loop with earlier rows already in the list.
                            payHistoryCloud.iD = Convert.ToInt32(dt.Rows[r]["ID"]);
                            payHistoryCloud.PaidDate = Convert.ToDateTime(dt.Rows[r]["PaidDate"]);
                            payHistoryCloud.Order_ID = new Guid(Convert.ToString(dt.Rows[r]["Order_ID"]));
                            // Status is converted to a 16-bit integer and then widened to int, so
                            // a stored value outside Int16 range raises an OverflowException.
                            payHistoryCloud.status = Convert.ToInt16(dt.Rows[r]["Status"]);
                            payPayHistoryCloudList.Add(payHistoryCloud);
                        }
                    }
                }
                // This is reached whenever nothing throws, including when IsConnect is false or no
                // rows match, so true means the read did not fail, not that rows were found.
                result = true;
            }
            catch (Exception e) {
                // On failure only the message is kept and false is returned, and the caller's list
                // may already hold rows added before the error.
                this.ErrorMessage = e.Message;
            }
            finally {
                if (db != null) {
                    // This runs after success and failure alike, so the connection used above is
                    // closed either way.
                    db.Close();
                }
            }
            return result;
        }
    }
}
