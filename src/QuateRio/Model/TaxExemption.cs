/*
 * Loads the active tax exemptions, ordered by ButtonIndex, into a list the caller supplies, using
 * SqlServerDB, and keeps the last failure text in ErrorMessage. Only ID, Name, ButtonIndex and
 * Disable are read from each row, so Status stays at its default of 0.
 */
using System;
using System.Collections.Generic;

namespace QuateRio.Model
{
    public class TaxExemption
    {
        private int iD;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        private int status;

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        private int buttonIndex;

        public int ButtonIndex
        {
            get { return buttonIndex; }
            set { buttonIndex = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private bool disable;

        public bool Disable
        {
            get { return disable; }
            set { disable = value; }
        }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Clears the list first, so after a failure it holds only the rows read before the error.
        /// When DbConnect fails it returns false without setting ErrorMessage. A rejected command
        /// copies the database's message, and an exception copies its own message.
        /// </summary>
        public bool GetTaxExemptInfo(List<TaxExemption> taxExemptList)
        {
            bool result = false;

            taxExemptList.Clear();

            SqlServerDB db = new SqlServerDB();

            string sQuery = "Select * From TaxExemption Where Active = 'True' Order By ButtonIndex";

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    if (db.DbCommand(sQuery))
                    {
                        System.Data.SqlClient.SqlDataReader reader;
                        // The reader is taken only after DbCommand has accepted the query.
                        reader = db.DbExecuteReader();

                        while (reader.Read())
                        {
                            TaxExemption newTaxExempt = new TaxExemption();

                            newTaxExempt.ID = Convert.ToInt32(reader["ID"]);
                            newTaxExempt.Name = reader["Name"].ToString();
                            newTaxExempt.ButtonIndex = Convert.ToInt32(reader["ButtonIndex"]);
                            // Convert.ToInt32 and Convert.ToBoolean throw on a NULL column, which
                            // ends the loop through the catch block with the list partly filled.
                            newTaxExempt.Disable = Convert.ToBoolean(reader["Disable"]);

                            taxExemptList.Add(newTaxExempt);
                        }

                        result = true;
                    }
                    else
                    {
                        ErrorMessage = db.ErrorMessage;
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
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
