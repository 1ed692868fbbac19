/*
 * Models one company record and moves it to and from the database through stored procedures called
 * with Dapper. The constructor sets the string options to empty and the integer options to -1.
 * GetCompanyInfo fills a caller's list from a parameterless procedure. saveCompanyInfoToDB sends
 * every field to one add-or-edit procedure and reads back a new ID when the call is an add.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace QuateRio.Model
{
    [Serializable]
    public class CompanyInfo
    {
        private int iD;/*ID*/
        private string code;/*Code*/
        private string name;/*Name*/
        private string department;/*Department*/
        /// <summary>
        /// companyID and the integer options default to -1 both here and in the constructor.
        /// </summary>
        private int companyID = -1;
        private bool bOption1;
        private bool bOption2;
        private bool bOption3;
        private string sOption1;
        private string sOption2;
        private string sOption3;
        private string sOption4;
        private string sOption5;
        private string sOption6;
        private int iOption1 = -1;
        private int iOption2 = -1;
        private int iOption3 = -1;
        private int iOption4 = -1;
        private int iOption5 = -1;
        private bool active;
        private int newID = 0;

        //get method  
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Display text derived from Active on every read; it has no setter and no backing field.
        /// </summary>
        public string ActiveInactive { get {
            if (this.Active) return "Active"; else return "Inactive";
        } }

        //get method  
        public int ID { get => iD; set => iD = value; }
        public string Code { get => code; set => code = value; }
        public string Name { get => name; set => name = value; }
        public string Department { get => department; set => department = value; }
        public int CompanyID { get => companyID; set => companyID = value; }
        public bool BOption1 { get => bOption1; set => bOption1 = value; }
        public bool BOption2 { get => bOption2; set => bOption2 = value; }
        public bool BOption3 { get => bOption3; set => bOption3 = value; }
        public string SOption1 { get => sOption1; set => sOption1 = value; }
        public string SOption2 { get => sOption2; set => sOption2 = value; }
        public string SOption3 { get => sOption3; set => sOption3 = value; }
        public string SOption4 { get => sOption4; set => sOption4 = value; }
        public string SOption5 { get => sOption5; set => sOption5 = value; }
        public string SOption6 { get => sOption6; set => sOption6 = value; }
        public int IOption1 { get => iOption1; set => iOption1 = value; }
        public int IOption2 { get => iOption2; set => iOption2 = value; }
        public int IOption3 { get => iOption3; set => iOption3 = value; }
        public bool Active { get => active; set => active = value; }
        public int IOption4 { get => iOption4; set => iOption4 = value; }
        public int IOption5 { get => iOption5; set => iOption5 = value; }
           
        public int NewID { get => newID; set => newID = value; }
        

        // C#의 일반 생성자의 초기화와 동일한 내용
        public CompanyInfo()
        {
            this.code = "";
            this.name = "";
            this.department = "";
            this.companyID = -1;
            this.bOption1 = false;
            this.bOption2 = false;
            this.bOption3 = false;
            this.IOption1 = -1;
            this.IOption2 = -1;
            this.IOption3 = -1;
            this.IOption4 = -1;
            this.IOption5 = -1;
            this.SOption1 = "";
            this.SOption2 = "";
            this.SOption3 = "";
            this.SOption4 = "";
            // SOption6 is not set here and stays null. saveCompanyInfoToDB does not pass it
            // either.
            this.SOption5 = "";
        }

        /// <summary>
        /// Same load pattern as the dictionary model: the list is cleared first, then filled from
        /// the procedure's rows. Returns false on a failed connect or an exception.
        /// </summary>
        public bool GetCompanyInfo(List<CompanyInfo> companyInfoList)
        {
            bool result = false;
            companyInfoList.Clear();

            Database myDatabase = new Database();
            try
            {
                if (myDatabase.DbConnect())
                {
                    myDatabase.DbOpen();

                    var parameters = new DynamicParameters();
                 
                    foreach (var myCompanyInfo in myDatabase.conn.Query<CompanyInfo>("CompanyInfoViewOrSearch", parameters, commandType: CommandType.StoredProcedure).ToList())
                    {
                        companyInfoList.Add(myCompanyInfo);
                    }
                    result = true;
                }
            }

            catch (Exception)
            {
                // The exception is discarded, so ErrorMessage is not set on this path.
                result = false;
            }
            finally
            {
                myDatabase.DbClose();
            }
            return result;
        }


        public int saveCompanyInfoToDB(int parID)
        {
            int result = 0;

            Database myDatabase = new Database();
            try
            {
                if (myDatabase.DbConnect())
                {
                    myDatabase.DbOpen();



                    var parameters = new DynamicParameters();

                    parameters.Add("@ID", parID);

                    parameters.Add("@Code", Code);
                    parameters.Add("@Name", Name);
                    parameters.Add("@Department", Department);
                    parameters.Add("@CompanyID", CompanyID);
                    parameters.Add("@BOption1", BOption1);
                    parameters.Add("@BOption2", BOption2);
                    parameters.Add("@BOption3", BOption3);
                    parameters.Add("@SOption1", SOption1);
                    parameters.Add("@SOption2", SOption2);
                    parameters.Add("@SOption3", SOption3);
                    parameters.Add("@SOption4", SOption4);
                    parameters.Add("@SOption5", SOption5);

                    parameters.Add("@IOption1", IOption1);
                    parameters.Add("@IOption2", IOption2);
                    parameters.Add("@IOption3", IOption3);
                    parameters.Add("@IOption4", IOption4);
                    parameters.Add("@IOption5", IOption5);

                    parameters.Add("@Active", Active);

                    // Declared as an Int32 output so its value can be read with Get after Execute
                    // completes.
                    parameters.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                    myDatabase.conn.Execute("CompanyInfoAddOrEdit", parameters, commandType: CommandType.StoredProcedure);

                    // The output is read only for an add; for an edit, the value the procedure may
                    // set in @New_ID is ignored.
                    if (parID == 0) this.NewID = parameters.Get<int>("@New_ID");

                    result = NewID;

                }
            }

            catch (Exception ex)
            {
                // -1 marks an exception, so callers can tell it apart from the 0 returned when the
                // connection fails.
                result = -1;
                this.ErrorMessage = ex.Message;
            }
            finally
            {
                myDatabase.DbClose();
            }
            return result;
        }


        
    }
}
