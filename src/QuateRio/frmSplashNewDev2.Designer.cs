using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dapper;

namespace QuateRio
{
    partial class frmSplashNew
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void updateOrderNo()
        {
            QuateRio.Model.Database DB = new QuateRio.Model.Database();

            try
            {
                int currentOrderNo = -1;
                if (DB.DbConnect())
                {
                    DB.DbOpen();

                    //get current order no
                    var param = new DynamicParameters();
                    DateTime startDate = DateTime.Today;
                    DateTime endDate = DateTime.Today.AddDays(1);
                    param.Add("@BeginDate", startDate);
                    param.Add("@EndDate", endDate);
                    var result = DB.conn.ExecuteScalar("GetCurrentOrderNo", param, null, null, CommandType.StoredProcedure);
                    if (result == null || Convert.ToInt32(result) == -1)
                    {
                        currentOrderNo = 1;
                    }
                    else
                    {
                        currentOrderNo = Convert.ToInt32(result) + 1;
                    }

                    //insert current order no
                    param = new DynamicParameters();
                    param.Add("@ID", -1);
                    param.Add("@DispOrder", -1);
                    param.Add("@GroupCode", "Store");
                    param.Add("@Comment", "Order No");
                    param.Add("@Description", "OrderNo");
                    param.Add("@Value", currentOrderNo);
                    DB.conn.Execute("zSystemSettingAddOrEdit", param, null, null, CommandType.StoredProcedure);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                DB.DbClose();
            }

        }

        private bool existView(string spName)
        {
            bool isExist = false;
            try
            {
                string sqlStr = "select * FROM sys.views where name = @name";
                using (SqlConnection conn = new SqlConnection(QuateRio.Common.Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    using (var command = new SqlCommand(sqlStr, conn))
                    {
                        command.Parameters.AddWithValue("@name", (object)spName ?? DBNull.Value);
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                isExist = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                isExist = false;
                MessageBox.Show(ex.Message);
            }
            return isExist;
        }

        private void createView()
        {
            try
            {
                string strCreateOrdersDays0 = "CREATE VIEW dbo.V_Orders_KDS AS \r\n    SELECT OrderID, OrderNo, TableNo,  OrderType, Status, SplitNo, OrderDate, CreateDate, OrderReportDate, KitchenDisplayDone, KitchenDisplayPriority, Karaoke, Seats FROM Orders\r\n\tWHERE ( CreateDate BETWEEN DATEADD(day, -1, getdate()) And DATEADD(day, 1, getdate()) ) AND SplitNo = 0  ";
                string strAlterOrdersDays0 = "ALTER VIEW dbo.V_Orders_KDS AS \r\n    SELECT OrderID, OrderNo, TableNo,  OrderType, Status, SplitNo, OrderDate, CreateDate, OrderReportDate, KitchenDisplayDone, KitchenDisplayPriority, Karaoke, Seats FROM Orders\r\n\tWHERE ( CreateDate BETWEEN DATEADD(day, -1, getdate()) And DATEADD(day, 1, getdate()) ) AND SplitNo = 0 ";
                string strCreateOrderDetailsDays0 = "CREATE VIEW dbo.V_OrderDetails_KDS AS \r\n    SELECT Order_Details.OrderID, Order_Details.DetailsID, Order_Details.CreateDate, Order_Details.Quantity, Order_Details.Name, Order_Details.Description, Order_Details.IsVoid, Order_Details.Active, Order_Details.KitchenDisplayDone,\r\n    Order_Details.KitchenDisplayConfirmed, Order_Details.MenuID, Order_Details.BOption3, \r\n    Menu.Display1, Menu.Display2, Menu.Display3, Menu.Display4, Menu.Display5, Menu.CategoryID, Menu_Category.DispOrder AS CategoryDisplayOrder FROM Order_Details INNER JOIN Menu \r\n    ON   Menu.ID = Order_Details.MenuID \r\n    INNER JOIN Menu_Category on Menu_Category.ID = Menu.CategoryID\r\n    WHERE Order_Details.CreateDate BETWEEN DATEADD(day, -1, getdate()) And DATEADD(day, 1, getdate())";
                string strAlterOrderDetailsDays0 = "ALTER VIEW dbo.V_OrderDetails_KDS AS \r\n    SELECT Order_Details.OrderID, Order_Details.DetailsID, Order_Details.CreateDate, Order_Details.Quantity, Order_Details.Name, Order_Details.Description, Order_Details.IsVoid, Order_Details.Active, Order_Details.KitchenDisplayDone,\r\n    Order_Details.KitchenDisplayConfirmed, Order_Details.MenuID, Order_Details.BOption3, \r\n    Menu.Display1, Menu.Display2, Menu.Display3, Menu.Display4, Menu.Display5, Menu.CategoryID, Menu_Category.DispOrder AS CategoryDisplayOrder FROM Order_Details INNER JOIN Menu \r\n    ON   Menu.ID = Order_Details.MenuID \r\n    INNER JOIN Menu_Category on Menu_Category.ID = Menu.CategoryID\r\n    WHERE Order_Details.CreateDate BETWEEN DATEADD(day, -1, getdate()) And DATEADD(day, 1, getdate())";
                string strCreateOrderDetailsModifiersDays0 = "CREATE VIEW dbo.V_OrderDetailsModifiers_KDS AS \r\n    SELECT * FROM Order_Details_Modifiers\r\n\tWHERE IsActive = 'true' AND CreateDate BETWEEN DATEADD(day, -1, getdate()) And DATEADD(day, 1, getdate())";
                string strAlterrOrderDetailsModifiersDays0 = "ALTER VIEW dbo.V_OrderDetailsModifiers_KDS AS \r\n    SELECT * FROM Order_Details_Modifiers\r\n\tWHERE IsActive = 'true' AND CreateDate BETWEEN DATEADD(day, -1, getdate()) And DATEADD(day, 1, getdate())";

                string strCreateOrdersSP = "CREATE PROC [dbo].[V_Orders_KDS_View]\r\n\r\nAS\r\nBEGIN\r\n\tSELECT * FROM V_Orders_KDS;\r\nEND";
                string strCreateOrderDetailsPS = "CREATE PROC [dbo].[V_OrderDetails_KDS_View]\r\n\r\n\r\n@OrderID uniqueidentifier\r\n\r\nAS\r\nBEGIN\r\n\tSELECT * FROM V_OrderDetails_KDS\r\n\tWHERE OrderID = @OrderID ;\r\nEND";
                string strCreateOrderDetailsModifiersPS = "CREATE PROC [dbo].[V_OrderDetailsModifiers_KDS_View]\r\n\r\n@OrderDetailsID uniqueidentifier\r\nAS\r\nBEGIN\r\n\tSELECT * FROM V_OrderDetailsModifiers_KDS\r\n\tWHERE OrderDetailsID = @OrderDetailsID AND IsActive = 'true'\r\nEND";

                string strAlterOrdersSP = "ALTER PROC [dbo].[V_Orders_KDS_View]\r\n\r\nAS\r\nBEGIN\r\n\tSELECT * FROM V_Orders_KDS;\r\nEND";
                string strAlterOrderDetailsSP = "ALTER PROC [dbo].[V_OrderDetails_KDS_View]\r\n\r\n\r\n@OrderID uniqueidentifier\r\n\r\nAS\r\nBEGIN\r\n\tSELECT * FROM V_OrderDetails_KDS\r\n\tWHERE OrderID = @OrderID ;\r\nEND";
                string strAlterOrderDetailsModifiersSP = "ALTER PROC [dbo].[V_OrderDetailsModifiers_KDS_View]\r\n\r\n@OrderDetailsID uniqueidentifier\r\nAS\r\nBEGIN\r\n\tSELECT * FROM V_OrderDetailsModifiers_KDS\r\n\tWHERE OrderDetailsID = @OrderDetailsID AND IsActive = 'true'\r\nEND";


                SqlConnection conn = new SqlConnection(QuateRio.Common.Global.DB_REMOTE_CONNECT_INFO);
                conn.Open();
                //check orders Days 0 view
                if (!existView("V_Orders_KDS"))
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strCreateOrdersDays0;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strAlterOrdersDays0;
                    cmd.ExecuteNonQuery();
                }

                //check Order_Details Days 0 view
                if (!existView("V_OrderDetails_KDS"))
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strCreateOrderDetailsDays0;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strAlterOrderDetailsDays0;
                    cmd.ExecuteNonQuery();
                }

                //check Order_Details_Modifiers Days 0 view
                if (!existView("V_OrderDetailsModifiers_KDS"))
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strCreateOrderDetailsModifiersDays0;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strAlterrOrderDetailsModifiersDays0;
                    cmd.ExecuteNonQuery();
                }



                //check Order_Details_Modifiers Days 0 view
                if (!existView("V_OrderDetailsModifiers_KDS"))
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strCreateOrderDetailsModifiersDays0;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strAlterrOrderDetailsModifiersDays0;
                    cmd.ExecuteNonQuery();
                }

                //check Orders Stored Procedure
                if (!existStoredProcedure("V_Orders_KDS_View"))
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strCreateOrdersSP;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strAlterOrdersSP;
                    cmd.ExecuteNonQuery();
                }


                if (!existStoredProcedure("V_OrderDetails_KDS_View"))
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strCreateOrderDetailsPS;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strAlterOrderDetailsSP;
                    cmd.ExecuteNonQuery();
                }

                if (!existStoredProcedure("V_OrderDetailsModifiers_KDS_View"))
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strCreateOrderDetailsModifiersPS;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strAlterOrderDetailsModifiersSP;
                    cmd.ExecuteNonQuery();
                }



                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void checkStationID()
        {
            try
            {
                List<QuateRio.Model.StationInfo> _stationInfoList = new List<QuateRio.Model.StationInfo>();
                QuateRio.Model.StationInfo _stationInfo = new Model.StationInfo();
                _stationInfo.GetStationInfo(_stationInfoList, Convert.ToInt32(QuateRio.Common.StationSetting.StationNo));
                if (QuateRio.Common.StationSetting.CreditCardIntegration && _stationInfoList.Count == 0)
                {
                    createStationInfoToDB();
                }
                else if (QuateRio.Common.StationSetting.CreditCardIntegration && _stationInfoList[0].CreditcardIP != QuateRio.Common.StationSetting.CreditCardIPAddress)
                {
                    _stationInfo.StationID = Convert.ToInt16(QuateRio.Common.StationSetting.StationNo);
                    _stationInfo.RegisterDate = DateTime.Now;
                    _stationInfo.DatExt1 = _stationInfo.DatExt2 = _stationInfo.DatExt3 = new DateTime(2000, 1, 1);
                    _stationInfo.SaveStationInfoToDB((int)Model.StationInfo.PRIMARY_KEY_RECORD.Remove);
                    createStationInfoToDB();
                }
                else if (!QuateRio.Common.StationSetting.CreditCardIntegration)
                {
                    _stationInfo.StationID = Convert.ToInt16(QuateRio.Common.StationSetting.StationNo);
                    _stationInfo.RegisterDate = DateTime.Now;
                    _stationInfo.DatExt1 = _stationInfo.DatExt2 = _stationInfo.DatExt3 = new DateTime(2000, 1, 1);
                    _stationInfo.SaveStationInfoToDB((int)Model.StationInfo.PRIMARY_KEY_RECORD.Remove);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void createStationInfoToDB()
        {
            try
            {
                QuateRio.Model.StationInfo _stationInfo = new QuateRio.Model.StationInfo();
                _stationInfo.StationID = Convert.ToInt16(QuateRio.Common.StationSetting.StationNo);
                _stationInfo.CreditcardIP = QuateRio.Common.StationSetting.CreditCardIPAddress;
                _stationInfo.RegisterDate = DateTime.Now;
                _stationInfo.DatExt1 = _stationInfo.DatExt2 = _stationInfo.DatExt3 = new DateTime(2000, 1, 1);
                _stationInfo.StrExt1 = _stationInfo.StrExt2 = _stationInfo.StrExt3 = _stationInfo.StrExt4 = _stationInfo.StrExt5 = _stationInfo.StrExt6 = "";
                _stationInfo.IntExt1 = _stationInfo.IntExt2 = _stationInfo.IntExt3 = _stationInfo.IntExt4 = _stationInfo.IntExt5 = -1;
                _stationInfo.Active = true;
                _stationInfo.SaveStationInfoToDB((int)Model.StationInfo.PRIMARY_KEY_RECORD.Create);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplashNew));
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(0, 358);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(533, 17);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "       Loading modules...";
            this.lblMessage.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Location = new System.Drawing.Point(429, 1);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(100, 40);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVersion.Visible = false;
            // 
            // frmSplashNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(530, 401);
            this.ControlBox = false;
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblMessage);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplashNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSplashNew_Load);
            this.Shown += new System.EventHandler(this.frmSplashNew_Shown);
            this.ResumeLayout(false);

        }

        #endregion


        private void frmSplashNew_Load(object sender, EventArgs e)
        {

        }

        private void frmSplashNew_Activated(object sender, EventArgs e)
        {

        }

        private void frmSplashNew_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
