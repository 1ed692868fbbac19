/*
 * Holds one station's settings and moves them to and from the database through two stored
 * procedures called with Dapper. SaveStationInfoToDB sends every field, plus an @ID chosen by the
 * caller, to StationInfoAddOrEdit. GetStationInfo fills a list supplied by the caller with
 * StationInfo rows from StationInfoViewOrSearch. Each call opens its own Database connection and
 * closes it in finally. Errors are caught and reported through ErrorMessage and the return value
 * instead of being thrown.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;

namespace QuateRio.Model
{
    [Serializable]
    public class StationInfo
    {
        /// <summary>
        /// The @ID values StationInfoAddOrEdit treats specially: 0 inserts a new row, -999
        /// deactivates this station's rows and -99999 every station's rows.
        /// </summary>
        public enum PRIMARY_KEY_RECORD
        {
            Create = 0,
            Remove = -999,
            RemoveAll = -99999
        }

        private int iD;
        private int stationID;
        private string stationName;
        private DateTime registerDate;
        private string creditcardIP;
        private string creditcardCompanyName;
        private int intExt1;
        private int intExt2;
        private int intExt3;
        private int intExt4;
        private int intExt5;
        private string strExt1;
        private string strExt2;
        private string strExt3;
        private string strExt4;
        private string strExt5;
        private string strExt6;
        private DateTime datExt1;
        private DateTime datExt2;
        private DateTime datExt3;
        private bool active;

        /// <summary>
        /// Only the catch blocks set this and nothing clears it, so the message from an earlier
        /// failed call stays until another failure overwrites it.
        /// </summary>
        public string ErrorMessage { get; set; }
        public int ID { get => iD; set => iD = value; }
        public int StationID { get => stationID; set => stationID = value; }
        public string StationName { get => stationName; set => stationName = value; }
        public DateTime RegisterDate { get => registerDate; set => registerDate = value; }
        public string CreditcardIP { get => creditcardIP; set => creditcardIP = value; }
        public string CreditcardCompanyName { get => creditcardCompanyName; set => creditcardCompanyName = value; }
        public int IntExt1 { get => intExt1; set => intExt1 = value; }
        public int IntExt2 { get => intExt2; set => intExt2 = value; }
        public int IntExt3 { get => intExt3; set => intExt3 = value; }
        public int IntExt4 { get => intExt4; set => intExt4 = value; }
        public int IntExt5 { get => intExt5; set => intExt5 = value; }
        public string StrExt1 { get => strExt1; set => strExt1 = value; }
        public string StrExt2 { get => strExt2; set => strExt2 = value; }
        public string StrExt3 { get => strExt3; set => strExt3 = value; }
        public string StrExt4 { get => strExt4; set => strExt4 = value; }
        public string StrExt5 { get => strExt5; set => strExt5 = value; }
        public string StrExt6 { get => strExt6; set => strExt6 = value; }
        public DateTime DatExt1 { get => datExt1; set => datExt1 = value; }
        public DateTime DatExt2 { get => datExt2; set => datExt2 = value; }
        public DateTime DatExt3 { get => datExt3; set => datExt3 = value; }
        public bool Active { get => active; set => active = value; }

        public string SaveStationInfoToDB(int parID)
        {
            string returnValue = "0";

            Database db = new Database();

            try
            {
                if (db.DbConnect() == true)
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@ID", parID);
                    parameters.Add("@StationID", stationID);
                    parameters.Add("@StationName", stationName);
                    parameters.Add("@RegisterDate", registerDate);
                    parameters.Add("@CreditcardIP", creditcardIP);
                    parameters.Add("@CreditcardCompanyName", creditcardCompanyName);
                    parameters.Add("@IntExt1", intExt1);
                    parameters.Add("@IntExt2", intExt2);
                    parameters.Add("@IntExt3", intExt3);
                    parameters.Add("@IntExt4", intExt4);
                    parameters.Add("@IntExt5", intExt5);
                    parameters.Add("@StrExt1", strExt1);
                    parameters.Add("@StrExt2", strExt2);
                    parameters.Add("@StrExt3", strExt3);
                    parameters.Add("@StrExt4", strExt4);
                    parameters.Add("@StrExt5", strExt5);
                    parameters.Add("@StrExt6", strExt6);
                    parameters.Add("@DatExt1", datExt1);
                    parameters.Add("@DatExt2", datExt2);
                    parameters.Add("@DatExt3", datExt3);
                    parameters.Add("@Active", active);

                    // Nothing is read back from the procedure, so an insert does not give this
                    // instance its new key.
                    db.conn.Execute("StationInfoAddOrEdit", parameters, commandType: CommandType.StoredProcedure);
                }
                returnValue = "0";
            }
            catch (Exception e)
            {
                ErrorMessage = e.Message;
                returnValue = e.ToString();
            }
            finally
            {
                // Runs even when DbConnect returned false or threw, so DbClose must cope with a
                // connection that never opened.
                db.DbClose();
            }
            return returnValue;
        }

        /// <summary>
        /// Replaces the contents of parStationList with the rows returned for parStationID. Dapper
        /// builds each row as a new StationInfo by matching column names to properties, so this
        /// instance's own fields are left unchanged. Returns true once the query has run, even with
        /// zero rows, and false when DbConnect fails or an exception is caught.
        /// </summary>
        public bool GetStationInfo(List<StationInfo> parStationList, int parStationID)  
        {
            bool returnValue = false;

            // The list is cleared before connecting, so on any failure the caller gets an empty
            // list and not stale rows.
            parStationList.Clear();
            
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@StationID", parStationID);

                    var stationInfo = db.conn.Query<StationInfo>("StationInfoViewOrSearch", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
                    foreach (var q in stationInfo)
                    {
                        parStationList.Add(q);
                    }

                    returnValue = true;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                returnValue = false;
            }
            finally
            {
                db.DbClose();
            }

            return returnValue;
        }

        public string VerSionString
        {
            get
            {
                // Formats DatExt1 as a two-digit month and a two-digit day, then a dot and a
                // four-digit year. An unset DatExt1 yields the text of the DateTime default.
                return datExt1.ToString("MMdd.yyyy");
            }
        }
    }
}
