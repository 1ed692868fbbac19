/*
 * Installs a fixed set of SQL Server stored procedures on the database reached through
 * Global.DB_REMOTE_CONNECT_INFO, gating each creation on existStoredProcedure. createSP first
 * builds every CREATE PROC script as a verbatim string, then opens one connection and runs the
 * scripts in a fixed order, each as its own batch. The procedures cover lookups, add-or-edit
 * upserts keyed on an ID of 0, sales reports and an order-number counter kept in the zSetting row
 * described as 'OrderNo'. A procedure that existStoredProcedure reports as present is left
 * untouched, so editing its script here changes nothing on a database that already has it. The
 * first failure ends the run and is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using QuateRio.Common;
using DevExpress.XtraReports.UI;

namespace QuateRio
{
    public partial class frmSplashNew : Form
    {


        /// <summary>
        /// Takes no input and returns nothing; its effects are the procedures created on the server
        /// and, on failure, a message box. On a database where every checked name is reported
        /// present, a call creates nothing. All 45 scripts are built as plain strings before any
        /// connection is opened, so building them cannot fail on database grounds.
        /// </summary>
        private void createSP()
        {
          // One try block covers the connection and every CREATE call, so the first exception from
          // Open or from any CREATE PROC ends the run at the catch; procedures later in the
          // sequence are then not created until the method runs again.
          try
          {
 
            // Each script holds exactly one procedure and starts with CREATE PROC, because SQL
            // Server requires CREATE PROCEDURE to stand alone in its batch; that is why the
            // scripts are sent one per ExecuteNonQuery instead of being joined. sp1 returns every
            // column and row of Dictionary with no filter.
            string sp1 = @"CREATE PROC [dbo].[DictionaryViewOrSearch]
                                                    AS
                                                    BEGIN
                                                        SELECT * FROM Dictionary
                                                    END";

            // Returns only active discount specials. StartTime and EndTime are cast to
            // varchar(20), so callers receive them as text rather than time values; the other
            // columns pass through unchanged.
            string sp2 = @"CREATE PROC [dbo].[DiscountSpecialViewOrSearch]
                                                    AS
                                                    BEGIN
                                                        SELECT [ID]
															  ,[SpecialName]
															  ,[BeginDate]
															  ,[EndDate]
															  ,Cast([StartTime] as varchar(20)) as StartTime
															  ,Cast([EndTime] as varchar(20)) as EndTime
															  ,[ApplyDays]
															  ,[ApplyCategory]
                                                              ,[ApplyHoliday]
															  ,[Ext1]
															  ,[Ext2]
															  ,[ExtInt1]
															  ,[ExtInt2]
															  ,[Active] FROM DiscountSpecial
														WHERE Active = 'True'
													 END";

            // Returns all DiscountSpecial_Menu rows with no Active filter, unlike sp2 and sp4, so
            // any filtering of inactive links is left to the caller.
            string sp3 = @"CREATE PROC [dbo].[DiscountSpecial_MenuViewOrSearch]
                                                    AS
                                                    BEGIN
                                                        SELECT * FROM DiscountSpecial_Menu
                                                        
                                                    END";
            // Returns only the DiscountSpecial_SkipDate rows whose Active column is true.
            string sp4 = @"CREATE PROC [dbo].[DiscountSpecial_SkipDateViewOrSearch]
                                                    AS
                                                    BEGIN
                                                        SELECT * FROM DiscountSpecial_SkipDate
                                                        Where Active = 'True'
                                                    END";

            // Finds inactive Order_Details rows. When @OrderID is NULL the lookup is by the single
            // @DetailsID; otherwise @DetailsID is ignored and every inactive line of that order
            // comes back. Neither parameter has a default, so callers pass both, with NULL for
            // @OrderID when searching by detail.
            string sp5 = @"CREATE PROC [dbo].[Order_DetailsViewOrSearch_Voided]

@DetailsID uniqueidentifier,
@OrderID uniqueidentifier

AS
BEGIN
	IF ( @OrderID IS NULL )
		SELECT * FROM Order_Details
		WHERE DetailsID = @DetailsID AND Active = 'false'
	ELSE
		SELECT * FROM Order_Details
		WHERE OrderID = @OrderID AND Active = 'false'
END";

            // @StationID = 0 acts as a switch meaning all stations: every active StationInfo row
            // is returned. Any other value returns that station's active rows with the largest ID
            // first, so a caller reading only the first row gets the one with the highest ID.
            string sp6 = @"CREATE PROC [dbo].[StationInfoViewOrSearch]

@StationID int

AS
BEGIN
	IF ( @StationID = 0)
		BEGIN
			SELECT * FROM StationInfo
			WHERE Active = 'true'
		END
	ELSE
		BEGIN
			SELECT * FROM StationInfo
			WHERE  ( StationID = @StationID ) AND Active = 'true'
			Order By ID Desc
		END		
END";

            // The value of @ID selects the action. -99999 sets Active false on every StationInfo
            // row, -999 does so only for rows of @StationID, 0 inserts a row from all the
            // parameters, and any other value overwrites every column of the row with that ID.
            // Example: @ID = -999 and @StationID = 3 deactivate station 3's rows and ignore the
            // remaining parameters. The three-part table name fixes the database written to,
            // regardless of the connection's default database.
            string sp7 = @"CREATE PROC [dbo].[StationInfoAddOrEdit]

@ID int,
@StationID int,
@StationName varchar(20),
@RegisterDate datetime,
@CreditcardIP varchar(20),
@CreditcardCompanyName varchar(20),
@IntExt1 int,
@IntExt2 int,
@IntExt3 int,
@IntExt4 int,
@IntExt5 int,
@StrExt1 varchar(10),
@StrExt2 varchar(10),
@StrExt3 varchar(20),
@StrExt4 varchar(20),
@StrExt5 varchar(50),
@StrExt6 varchar(50),
@datExt1 datetime,
@datExt2 datetime,
@datExt3 datetime,
@Active bit
AS
BEGIN
IF (@ID=-99999)
		BEGIN
			UPDATE [ElriNor].[dbo].[StationInfo]
			SET Active = 'false'
		END
ELSE IF (@ID=-999)
		BEGIN
			UPDATE [ElriNor].[dbo].[StationInfo]
			SET Active = 'false'
			WHERE StationID = @StationID			
		END
ELSE IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].[StationInfo]
           (
			StationID,
			StationName,
			RegisterDate,
			CreditcardIP,
			CreditcardCompanyName,
			IntExt1,
			IntExt2,
			IntExt3,
			IntExt4,
			IntExt5,
			StrExt1,
			StrExt2,
			StrExt3,
			StrExt4,
			StrExt5,
			StrExt6,
			datExt1,
			datExt2,
			datExt3,
			Active )
           VALUES
           ( 
			@StationID ,
			@StationName,
			@RegisterDate,
			@CreditcardIP,
			@CreditcardCompanyName ,
			@IntExt1 ,
			@IntExt2 ,
			@IntExt3 ,
			@IntExt4 ,
			@IntExt5 ,
			@StrExt1 ,
			@StrExt2 ,
			@StrExt3 ,
			@StrExt4 ,
			@StrExt5 ,
			@StrExt6 ,
			@datExt1,
			@datExt2,
			@datExt3,
			@Active 
			 )
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].[StationInfo]
				SET 
 		       StationID = @StationID,
				   StationName = @StationName,
				   RegisterDate = @RegisterDate,
				   CreditcardIP = @CreditcardIP,
				   CreditcardCompanyName = @CreditcardCompanyName,
				   IntExt1 = @IntExt1,
				   IntExt2 = @IntExt2,
				   IntExt3 = @IntExt3,
				   IntExt4 = @IntExt4,
				   IntExt5 = @IntExt5,
				   StrExt1 = @StrExt1, 
				   StrExt2 = @StrExt2, 
				   StrExt3 = @StrExt3,
				   StrExt4 = @StrExt4,
				   StrExt5 = @StrExt5, 
				   StrExt6 = @StrExt6, 
				   datExt1 = @datExt1,
				   datExt2 = @datExt2,
				   datExt3 = @datExt3,
				   Active = @Active
				WHERE ID = @ID
		
		END
END";

            // Ranks employees by the summed Subtotal of the order lines they created. Only active,
            // non-refunded lines on active orders whose Status is not 87 and whose PaidDate lies
            // between the bounds count; BETWEEN includes both ends. The display name expression is
            // repeated in GROUP BY, as SQL requires for a non-aggregated select expression. An
            // employee with no matching lines does not appear in the result.
            string sp8 = @"CREATE PROC [dbo].[SalesEmployeeSearch]
                                                @FromDate datetime,
                                                @ToDate datetime

                                                AS
                                                BEGIN
	                                                select  Order_Details.CreateEmp as EmployeeID ,
                                                            Employees.FirstName + ' ' + Employees.LastName as EmployeeName,
	                                                        SUM(Order_Details.Subtotal) as OrderDetailsSubtotal
	                                                        from Orders inner join Order_Details  
	                                                                   on Order_Details.OrderID = Orders.OrderID And Orders.Status != 87 And Orders.Active = 1 
	                                                                      And Order_Details.Active = 1 And Order_Details.Refund = 'False' 
		                                                                  And Orders.PaidDate between @FromDate and @ToDate 
		                                        inner join Employees 
			                                                   on Employees.ID = Order_Details.CreateEmp
	                                                        Group By Order_Details.CreateEmp, Employees.FirstName + ' ' + Employees.LastName		
	                                                        ORDER BY OrderDetailsSubtotal Desc
                                                END";

            // Customer upsert. @ID = 0 inserts and sets @New_ID from SCOPE_IDENTITY(), which
            // returns the identity created in this procedure's own scope, so rows inserted by
            // triggers elsewhere do not affect it. Any other @ID overwrites every listed column of
            // that customer, CreateDate included, and leaves @New_ID unassigned. An update whose
            // ID matches no row changes nothing and raises no error.
            string sp9 = @"CREATE PROC [dbo].[CustomerAddOrEdit]
@ID int,
@FirstName varchar(50),
@LastName varchar(50),
@PhoneNo1 varchar(20),
@PhoneNo2 varchar(20),
@Email varchar(100),
@StreetA1 varchar(50),
@StreetA2 varchar(50),
@CityA varchar(50),
@StateA varchar(10),
@ZipcodeA varchar(10),
@StreetB1 varchar(50),
@StreetB2 varchar(50),
@CityB varchar(50),
@StateB varchar(10),
@ZipcodeB varchar(10),
@VipCard varchar(20),
@Memo varchar(100),
@Note varchar(100),
@Status int,
@BirthDay varchar(15),
@Account bit,
@Delivery bit,
@IntExt1 int,
@IntExt2 int,
@IntExt3 int,
@BitExt1 bit,
@BitExt2 bit,
@StrExt1 varchar(20),
@StrExt2 varchar(50),
@StrExt3 varchar(50),
@CreateDate datetime,
@Active bit,
@New_ID int output
AS
BEGIN
IF (@ID=0)
      BEGIN
	   INSERT INTO [ElriNor].[dbo].Customers
           ([FirstName]
           ,[LastName]
           ,[PhoneNo1]
           ,[PhoneNo2]
           ,[Email]
           ,[StreetA1]
           ,[StreetA2]
           ,[CityA]
           ,[StateA]
           ,[ZipcodeA]
           ,[StreetB1]
           ,[StreetB2]
           ,[CityB]
           ,[StateB]
           ,[ZipcodeB]
           ,[VipCard]
           ,[Memo]
           ,[Note]
           ,[Status]
           ,[BirthDay]
           ,[Account]
           ,[Delivery]
           ,[IntExt1]
           ,[IntExt2]
           ,[IntExt3]
           ,[BitExt1]
           ,[BitExt2]
           ,[StrExt1]
           ,[StrExt2]
           ,[StrExt3]
           ,[CreateDate]
           ,[Active] )
           VALUES
           ( @FirstName,
			@LastName,
			@PhoneNo1,
			@PhoneNo2,
			@Email,
			@StreetA1,
			@StreetA2,
			@CityA,
			@StateA,
			@ZipcodeA,
			@StreetB1,
			@StreetB2,
			@CityB,
			@StateB,
			@ZipcodeB,
			@VipCard,
			@Memo,
			@Note,
			@Status ,
			@BirthDay,
			@Account ,
			@Delivery ,
			@IntExt1 ,
			@IntExt2 ,
			@IntExt3 ,
			@BitExt1 ,
			@BitExt2 ,
			@StrExt1,
			@StrExt2,
			@StrExt3,
			@CreateDate,
			@Active )
			SELECT @New_ID = SCOPE_IDENTITY()
     END
ELSE
     BEGIN
	   UPDATE [ElriNor].[dbo].Customers
	       SET 
		  FirstName = @FirstName,
		  LastName = @LastName,
		  PhoneNo1 = @PhoneNo1,
		  PhoneNo2 = @PhoneNo2,
		  Email = @Email,
		  StreetA1 = @StreetA1,
		  StreetA2 = @StreetA2,
		  CityA = @CityA,
		  StateA = @StateA,
		  ZipcodeA = @ZipcodeA,
		  StreetB1 = @StreetB1,
		  StreetB2 = @StreetB2,
		  CityB = @CityB,
		  StateB = @StateB,
		  ZipcodeB = @ZipcodeB,
		  VipCard = @VipCard,
		  Memo = @Memo,
		  Note = @Note,
		  Status = @Status,
		  BirthDay = @BirthDay,
		  Account = @Account,
		  Delivery = @Delivery,
		  IntExt1 = @IntExt1,
		  IntExt2 = @IntExt2,
		  IntExt3 = @IntExt3,
		  BitExt1 = @BitExt1,
		  BitExt2 = @BitExt2,
		  StrExt1 = @StrExt1,
		  StrExt2 = @StrExt2,
		  StrExt3 = @StrExt3,
		  Createdate = @CreateDate,
		  Active = @Active
	       WHERE ID = @ID
    END
END";

            // Deletes the customer row outright rather than clearing Active, so nothing of it
            // remains in Customers. It is created only inside the CustomerAddOrEdit check further
            // down.
            string sp10 = @"CREATE PROC CustomerDeleteByID
@ID int

AS
BEGIN
	Delete from Customers
	Where ID = @ID
END";


            // Lists active customers in ID order; a customer saved through sp9 with @Active = 0 no
            // longer appears here.
            string sp11 = @"CREATE PROC CustomerViewOrSearch
AS
BEGIN
	SELECT * FROM Customers
	WHERE Active = 'True'
	Order by  ID
END";

            // Returns, for each MenuID, the Inventory row with the latest TrDate. The inner query
            // takes MAX(TrDate) over all rows, active or not, and the Active filter applies only
            // afterwards. Example: MenuID 5 has an active row on day 1 and an inactive row on day
            // 2; the max is day 2, that row is filtered out, and MenuID 5 is absent from the
            // result. Two rows sharing the latest TrDate both come back.
            string sp12 = @"CREATE PROC InventoryLatestQty
AS
BEGIN
    SELECT i.*
    FROM Inventory i
    INNER JOIN (
        SELECT MenuID, max(TrDate) as MaxDate
        FROM Inventory 
        GROUP BY MenuID
    ) im ON i.MenuID = im.MenuID and i.Trdate = im.MaxDate
    WHERE i.Active = 'True'
END";

            // Sums Orders.Total and counts orders per CustomerName for OrderDate between the
            // bounds, inclusive, largest total first. Inactive orders, Status 99 and empty names
            // are excluded; a NULL CustomerName also fails the <> '' test and is left out.
            string sp13 = @"CREATE PROC [dbo].[CustomerHistorySimple]

@orderDateBegin datetime,
@orderDateEnd datetime

AS
BEGIN
			SELECT Sum(Total) as TotalSales, Count(*) as NoOfOrders,  CustomerName from Orders 
			WHERE 
			( Active = 'True' ) AND ( Status <> 99 ) AND (  CustomerName <> '' ) AND
			( OrderDate between @orderDateBegin and @orderDateEnd ) 
            Group By CustomerName
			Order by TotalSales Desc
END";

            // Removes every Tables row in the given GroupID; a group with no rows leaves the table
            // unchanged.
            string sp14 = @"CREATE PROC [dbo].[TablesDeleteByGroupID]
                                                   @GroupID int
AS
BEGIN
	Delete from Tables
	Where GroupID = @GroupID
END";

            // Caller ID upsert: @id = 0 inserts a new record and any other value overwrites that
            // row's four fields. No new ID is returned. Date and time are stored as the strings
            // passed in, so their format is whatever the caller produces.
            string sp15 = @"CREATE PROC [dbo].[CallerIDAddOrEdit]

@id numeric(18,0),
@call_name varchar(100),
@call_phone varchar(100),
@call_date varchar(50),
@call_time varchar(50)
AS
BEGIN
IF (@id=0)
      BEGIN
	   INSERT INTO [ElriNor].[dbo].callerid
           ([call_name]
           ,[call_phone]
           ,[call_date]
           ,[call_time] )
           VALUES
           ( @call_name,
             @call_phone,
             @call_date,
             @call_time)
     END
ELSE
     BEGIN
	   UPDATE [ElriNor].[dbo].[callerid]
	       SET 
		  call_name = @call_name,
		  call_phone = @call_phone,
		  call_date = @call_date,
		  call_time = @call_time
	       WHERE id = @id
    END
END";

            // @id = 0 returns every callerid row and ignores @call_phone; any other value returns
            // the rows whose call_phone equals @call_phone, largest ID first. The @id value only
            // picks the branch and is never matched against a row.
            string sp16 = @"CREATE PROC [dbo].[CallerIDViewOrSearch]

@id numeric(18,0),
@call_phone varchar(100)

AS
BEGIN
	IF ( @ID = 0)
		BEGIN
			SELECT * FROM callerid
		END
	ELSE
		BEGIN
			SELECT * FROM callerid
			WHERE  ( call_phone = @call_phone )
			Order By ID Desc
		END		
END";


            // Returns every CompanyMembers row in ID order, active or not.
            string sp17 = @"CREATE PROC [dbo].[CompanyMemberViewOrSearch]

AS
BEGIN
	SELECT * FROM CompanyMembers
	Order by  ID
END";

            // Same upsert rule as sp9, for CompanyMembers: ID 0 inserts and returns
            // SCOPE_IDENTITY() in @New_ID, any other ID overwrites all listed columns.
            // BenefitBalance and BenefitUsedDate are not in the list; sp33 writes them, so saving
            // a member here leaves its stored balance as it was.
            string sp18= @"CREATE PROC [dbo].[CompanyMemberAddOrEdit]
@ID int,
@FirstName varchar(50),
@LastName varchar(50),
@PhoneNo1 varchar(20),
@Email varchar(100),
@StreetA1 varchar(50),
@StreetA2 varchar(50),
@CityA varchar(50),
@StateA varchar(10),
@ZipcodeA varchar(10),
@CSN varchar(20),
@EmpID varchar(100),
@DepartmentID int,
@Company varchar(30),
@Department varchar(30),
@UserInfo varchar(200),
@IntExt1 int,
@IntExt2 int,
@IntExt3 int,
@BitExt1 bit,
@BitExt2 bit,
@StrExt1 varchar(20),
@StrExt2 varchar(50),
@StrExt3 varchar(50),
@CreateDate datetime,
@Active bit,
@New_ID int output
AS
BEGIN
IF (@ID=0)
      BEGIN
	   INSERT INTO [ElriNor].[dbo].CompanyMembers
           ([FirstName]
           ,[LastName]
           ,[PhoneNo1]
           ,[Email]
           ,[StreetA1]
           ,[StreetA2]
           ,[CityA]
           ,[StateA]
           ,[ZipcodeA]
			,[CSN]
			,[EmpID]
			,[DepartmentID]
			,[Company]
			,[Department]
			,[UserInfo]
           ,[IntExt1]
           ,[IntExt2]
           ,[IntExt3]
           ,[BitExt1]
           ,[BitExt2]
           ,[StrExt1]
           ,[StrExt2]
           ,[StrExt3]
           ,[CreateDate]
           ,[Active] )
           VALUES
           ( @FirstName,
			@LastName,
			@PhoneNo1,
			@Email,
			@StreetA1,
			@StreetA2,
			@CityA,
			@StateA,
			@ZipcodeA,
			@CSN,
			@EmpID,
			@DepartmentID,
			@Company,
			@Department,
			@UserInfo,
			@IntExt1 ,
			@IntExt2 ,
			@IntExt3 ,
			@BitExt1 ,
			@BitExt2 ,
			@StrExt1,
			@StrExt2,
			@StrExt3,
			@CreateDate,
			@Active )
			SELECT @New_ID = SCOPE_IDENTITY()
     END
ELSE
     BEGIN
	   UPDATE [ElriNor].[dbo].CompanyMembers
	       SET 
		  FirstName = @FirstName,
		  LastName = @LastName,
		  PhoneNo1 = @PhoneNo1,
		  Email = @Email,
		  StreetA1 = @StreetA1,
		  StreetA2 = @StreetA2,
		  CityA = @CityA,
		  StateA = @StateA,
		  ZipcodeA = @ZipcodeA,
		  CSN = @CSN,
		  EmpID = @EmpID,
		  DepartmentID = @DepartmentID,
		  Company = @Company,
		  Department = @Department,
		  UserInfo = @UserInfo,
		  IntExt1 = @IntExt1,
		  IntExt2 = @IntExt2,
		  IntExt3 = @IntExt3,
		  BitExt1 = @BitExt1,
		  BitExt2 = @BitExt2,
		  StrExt1 = @StrExt1,
		  StrExt2 = @StrExt2,
		  StrExt3 = @StrExt3,
		  Createdate = @CreateDate,
		  Active = @Active
	       WHERE ID = @ID
    END
END";

            // Marks a menu item inactive instead of deleting it, so the row stays in Menu. sp40
            // still lists it, while sp45 leaves it out.
            string sp19 = @"CREATE PROC [dbo].[MenuInactiveByID]
@ID int
AS
BEGIN
	Update Menu Set Active = 'False'
	Where ID = @ID
END";

            // Sums CompanyPaid per member card for orders with Status 2, a positive CompanyPaid
            // and PaidDate in range, grouped by card, name, EmpID and Company and ordered by
            // Company descending. Orders are matched to members through Orders.SOption2 =
            // CompanyMembers.CSN, so an order whose SOption2 matches no CSN is dropped, and every
            // member sharing a CSN receives the order.
            string sp20 = @"CREATE PROC [dbo].[SalesKeycardCustomerSearch]
@FromDate datetime,
@ToDate datetime

AS
BEGIN
    select  Orders.SOption2 as CustomerCSN ,
		    CompanyMembers.LastName as CustomerName , CompanyMembers.EmpID as EmpID, CompanyMembers.Company as Company,
            SUM(Orders.CompanyPaid) as CompanyPaidTotal
            from Orders inner join CompanyMembers  on CompanyMembers.CSN = Orders.SOption2
            Where Orders.PaidDate between @FromDate and @ToDate And Orders.Status = 2 AND Orders.CompanyPaid > 0
            Group By Orders.SOption2, CompanyMembers.LastName, CompanyMembers.EmpID, CompanyMembers.Company
            ORDER BY CompanyMembers.Company Desc
END";

            // Per-MenuID totals for one member card: lines must be active, not refunded, have
            // CompanyItem true and IOption1 = 77, on active Status 2 orders paid in range with
            // SOption2 = @CustomerCSN. OrderDetailsPrice sums Price times Quantity2 per line, e.g.
            // lines at 4.00 × 2 and 3.00 × 1 give 11.00. The CompanyMembers join adds no columns;
            // it only requires a member with that CSN to exist.
            string sp21 = @"CREATE PROC [dbo].[SalesKeycardItemSearch]
@CustomerCSN varchar(20),
@FromDate datetime,
@ToDate datetime

AS
BEGIN
	select Order_Details.MenuID as MenuID, 
		SUM(Order_Details.Subtotal) as OrderDetailsSubtotal,
		SUM(Order_Details.Discount) as OrderDetailsDiscount,
		SUM(Order_Details.Quantity) as OrderDetailsQuantity,
		SUM(Order_Details.Quantity2) as OrderDetailsQuantity2,
		SUM(Order_Details.Price * Order_Details.Quantity2 ) as OrderDetailsPrice,
		SUM(Order_Details.Tax) as OrderDetailsTax
    from Orders Inner join Order_Details  on Order_Details.OrderID = Orders.OrderID 
                Inner join CompanyMembers on CompanyMembers.CSN = Orders.SOption2
	Where Orders.PaidDate between @FromDate and @ToDate And Orders.Status = 2 And Orders.Active = 1 and Order_Details.Active = 1 and Order_Details.Refund = 'False' 
		   And Order_Details.CompanyItem = 'True' And Order_Details.IOption1 = 77
		   And Orders.SOption2 = @CustomerCSN
Group By Order_Details.MenuID	
		
END";

            // Same filters as sp21, grouped by MenuModifierID. Each order line is joined to its
            // modifier rows, so the line's Subtotal, Discount, Quantity, Price and Tax are counted
            // once for every modifier row attached to it. ModifiersPrice sums the modifier's Price
            // times its own Quantity. Lines without modifiers drop out through the inner join.
            string sp22= @"CREATE PROC [dbo].[SalesKeycardItemModifierSearch]
@CustomerCSN varchar(20),
@FromDate datetime,
@ToDate datetime

AS
BEGIN
	select Order_Details_Modifiers.MenuModifierID as MenuModifierID,
		SUM(Order_Details.Subtotal) as OrderDetailsSubtotal,
		SUM(Order_Details.Discount) as OrderDetailsDiscount,
		SUM(Order_Details.Quantity) as OrderDetailsQuantity,
		SUM(Order_Details.Quantity2) as OrderDetailsQuantity2,
		SUM(Order_Details.Price) as OrderDetailsPrice,
		SUM(Order_Details.Tax) as OrderDetailsTax,
		SUM(Order_Details_Modifiers.Price * Order_Details_Modifiers.Quantity ) as ModifiersPrice, 
		SUM(Order_Details_Modifiers.Quantity) as ModifiersQuantity ,
		SUM(Order_Details_Modifiers.Quantity2) as ModifiersQuantity2 
	from Orders Inner join Order_Details On Order_Details.OrderID = Orders.OrderID 
            Inner Join Order_Details_Modifiers On Order_Details_Modifiers.OrderDetailsID = Order_Details.DetailsID 
            Inner join CompanyMembers on CompanyMembers.CSN = Orders.SOption2
	Where Orders.PaidDate between @FromDate and @ToDate And Orders.Status = 2 And Orders.Active = 1 and Order_Details.Active = 1 and Order_Details.Refund = 'False' 
			And Order_Details.CompanyItem = 'True' And Order_Details.IOption1 = 77
		   And Orders.SOption2 = @CustomerCSN
	Group By Order_Details_Modifiers.MenuModifierID
END";

            // Issues the next order number from the zSetting row described as 'OrderNo'.
            // MAX(OrderNo) over orders created in the window, ignoring numbers of 9000 or more,
            // only picks the branch: NULL resets the counter to 1, otherwise it is incremented,
            // and @Value reads it back. Example: the first call of a day with no orders gives 1;
            // after that order is saved with a CreateDate in the window, the next call gives 2.
            // The MAX also returns to the caller as an unnamed result set.
            string sp23 = @"CREATE PROC [dbo].[GetOrderNo]

@BeginDate datetime,
@EndDate datetime,
@Value int Output

AS
BEGIN
    BEGIN TRAN
	DECLARE @ORderNo INT;
	
	SELECT @ORderNo = MAX(OrderNo) FROM Orders
		WHERE ( CreateDate between @BeginDate and @EndDate ) AND OrderNo < 9000;
	SELECT @ORderNo;
	
IF @ORderNo IS NULL
		BEGIN 
			Update zSetting Set Value = 1 
			/* Output Inserted.Value */
			Where Description = 'OrderNo';
			SELECT @Value=Value From ZSetting Where Description = 'OrderNo';
		END
ELSE
	BEGIN
		
		Update zSetting Set Value = Value + 1 
		/* Output Inserted.Value  */
		Where Description = 'OrderNo';
		SELECT @Value=Value From ZSetting Where Description = 'OrderNo';
		
	END
    COMMIT TRAN
END";

            // Puts in @TotalCount the sum of TrQty for @MenuID rows with TrType 1 and TrDate in
            // range. SUM over no rows is NULL, so the IF turns that into 0. Example: rows of 2, 3
            // and 1 give 6; no rows give 0. Every SELECT here is an assignment, so no result set
            // is returned.
            string sp24 = @"CREATE PROC [dbo].[InventorySalesView]

@MenuID int,
@FromDate datetime,
@ToDate datetime,
@TotalCount int Output

AS
BEGIN
	
	Declare @TCount INT;
	
	SELECT @TCount = SUM(TrQty)  FROM Inventory 
    Where  ( TrDate Between @FromDate And @ToDate ) AND 
             MenuID = @MenuID And TrType = 1 ;
             
    IF @TCount IS NULL
		Select @TotalCount =0;
	ELSE
		Select @TotalCount = @TCount;
             
END";


            // Online order upsert: @id = 0 inserts every parameter except @id and returns the new
            // identity in @New_ID; any other value overwrites every column of that row, including
            // CreateDate and Total. The update branch leaves @New_ID unassigned.
            string sp25 = @"CREATE PROC [dbo].[OnlineOrderAddOrEdit]
@id numeric(18,0),
@IType int,
@Name varchar(100),
@Lastname varchar(100),
@Addr1 varchar(150),
@Addr2 varchar(150),
@City varchar(50),
@State varchar(50),
@Zip varchar(50),
@Phone varchar(50),
@Email varchar(100),
@SpecialInst text,
@ChowlyStoreID varchar(50),
@CreateDate datetime,
@Total money,
@Comment varchar(255),
@PickupInst text,
@status int,
@OptionDate1 datetime,
@OptionDate2 datetime,
@OptionDate3 datetime,
@SOption1 varchar(30),
@SOption2 varchar(50),
@SOption3 varchar(100),
@SOption4 varchar(255),
@SOption5 varchar(255),
@IOption1 int,
@IOption2 int,
@IOption3 int,
@IOption4 int,
@IOption5 bigint,
@BOption1 bit,
@BOption2 bit,
@BOption3 bit,
@BOption4 bit,
@BOption5 bit,
@New_ID int output
AS
BEGIN
IF (@id=0)
      BEGIN
	   INSERT INTO [ElriNor].[dbo].OnlineOrder
           (
[IType],
[Name],
[Lastname],
[Addr1],
[Addr2],
[City],
[State],
[Zip],
[Phone],
[Email],
[SpecialInst],
[ChowlyStoreID],
[CreateDate],
[Total],
[Comment],
[PickupInst],
[status],
[OptionDate1],
[OptionDate2],
[OptionDate3],
[SOption1] ,
[SOption2] ,
[SOption3] ,
[SOption4] ,
[SOption5] ,
[IOption1] ,
[IOption2] ,
[IOption3] ,
[IOption4] ,
[IOption5] ,
[BOption1] ,
[BOption2] ,
[BOption3] ,
[BOption4] ,
[BOption5]   
 )
VALUES
( @IType ,
@Name ,
@Lastname ,
@Addr1 ,
@Addr2 ,
@City ,
@State ,
@Zip ,
@Phone ,
@Email ,
@SpecialInst ,
@ChowlyStoreID ,
@CreateDate ,
@Total ,
@Comment ,
@PickupInst ,
@status ,
@OptionDate1 ,
@OptionDate2 ,
@OptionDate3 ,
@SOption1 ,
@SOption2 ,
@SOption3 ,
@SOption4 ,
@SOption5 ,
@IOption1 ,
@IOption2 ,
@IOption3 ,
@IOption4 ,
@IOption5 ,
@BOption1 ,
@BOption2 ,
@BOption3 ,
@BOption4 ,
@BOption5 
 )
			SELECT @New_ID = SCOPE_IDENTITY()
     END
ELSE
     BEGIN
	   UPDATE [ElriNor].[dbo].OnlineOrder
	       SET 
IType = @IType ,
Name = @Name ,
Lastname = @Lastname ,
Addr1 = @Addr1 ,
Addr2 = @Addr2 ,
City = @City ,
State = @State ,
Zip = @Zip ,
Phone = @Phone ,
Email = @Email ,
SpecialInst = @SpecialInst ,
ChowlyStoreID = @ChowlyStoreID ,
CreateDate = @CreateDate ,
Total = @Total,
Comment = @Comment ,
PickupInst = @PickupInst ,
status = @status ,
OptionDate1 = @OptionDate1 ,
OptionDate2 = @OptionDate2 ,
OptionDate3 = @OptionDate3 ,
SOption1 = @SOption1,
SOption2 = @SOption2,
SOption3 = @SOption3,
SOption4 = @SOption4,
SOption5 = @SOption5,
IOption1 = @IOption1,
IOption2 = @IOption2,
IOption3 = @IOption3,
IOption4 = @IOption4,
IOption5 = @IOption5,
BOption1 = @BOption1,
BOption2 = @BOption2,
BOption3 = @BOption3,
BOption4 = @BOption4,
BOption5 = @BOption5
	       WHERE id = @id
    END
END";

            // Takes back an issued order number: the counter is decremented only while it still
            // equals @Value, so only the most recently issued number can be returned. Example:
            // counter 15 and @Value 15 give 14; if the counter has already moved to 16, nothing
            // changes.
            string sp26 = @"CREATE PROC [dbo].[BackOrderNo]

@Value int

AS
BEGIN

    DECLARE @ORderNo INT;

    Select @ORderNo=value from zsetting where Description = 'orderno'
    
    if @ORderNo = @Value
	    Update zSetting Set value = value - 1 where Description = 'orderno';

END";

            // Returns active CompanyInfo rows in ID order.
            string sp27 = @"CREATE PROC [dbo].[CompanyInfoViewOrSearch]

AS
BEGIN
	SELECT * FROM CompanyInfo Where Active = 'True'
	Order by  ID
END";

            // CompanyInfo upsert: ID 0 inserts and fills @New_ID; anything else overwrites all
            // listed columns of that ID, Active included.
            string sp28 = @"CREATE PROC [dbo].[CompanyInfoAddOrEdit]
@ID int,
@Code varchar(50),
@Name varchar(200),
@Department varchar(200),
@CompanyID  int,
@BOption1 bit,
@BOption2 bit,
@BOption3 bit,
@SOption1 varchar(50),
@SOption2 varchar(50),
@SOption3 varchar(100),
@SOption4 varchar(100),
@SOption5 varchar(250),
@IOption1 int,
@IOption2 int,
@IOption3 int,
@IOption4 int,
@IOption5 int,
@Active bit,
@New_ID int output
AS
BEGIN
IF (@ID=0)
      BEGIN
	   INSERT INTO [ElriNor].[dbo].CompanyInfo
           ( [Code]
            ,[Name]
            ,[Department]
            ,[CompanyID]
            ,[BOption1]
            ,[BOption2]
            ,[BOption3]
            ,[SOption1]
            ,[SOption2]
		    ,[SOption3]
		    ,[SOption4]
		    ,[SOption5]
            ,[IOption1]
            ,[IOption2]
			,[IOption3]
			,[IOption4]
			,[IOption5]
            ,[Active] )
           VALUES
           ( @Code,
            @Name,
            @Department,
            @CompanyID,
            @BOption1,
            @BOption2,
            @BOption3,
            @SOption1,
            @SOption2,
	        @SOption3,
	        @SOption4,
	        @SOption5,
            @IOption1,
            @IOption2,
		    @IOption3,
		    @IOption4,
		    @IOption5,
            @Active )
 			SELECT @New_ID = SCOPE_IDENTITY()
     END
ELSE
     BEGIN
	   UPDATE [ElriNor].[dbo].CompanyInfo
	       SET Code =@Code,
            Name =@Name,
            Department =@Department,
            CompanyID =@CompanyID,
            BOption1 = @BOption1,
            BOption2 = @BOption2,
            BOption3 = @BOption3,
            SOption1 = @SOption1,
            SOption2 = @SOption2,
	        SOption3 = @SOption3,
	        SOption4 = @SOption4,
	        SOption5 = @SOption5,
            IOption1 = @IOption1,
            IOption2 = @IOption2,
	        IOption3 = @IOption3,
	        IOption4 = @IOption4,
	        IOption5 = @IOption5,
		    Active = @Active
	       WHERE ID = @ID
    END
END";

            // An empty @GiftcardID lists every transaction with TrDate in range, active or not; a
            // non-empty one lists that card's active transactions and ignores the dates. A NULL
            // @GiftcardID passes neither test, because comparisons with NULL are unknown, so no
            // result set is returned.
            string sp29 = @"CREATE PROC [dbo].[GiftcardTransactionsViewOrSearch]
@GiftcardID varchar(20),
@DateBegin datetime,
@DateEnd datetime

AS
BEGIN
	IF ( @GiftcardID = '' )
		BEGIN
			SELECT * FROM GiftcardTransactions
			WHERE  ( TrDate between @DateBegin and @DateEnd ) 
		END
	ELSE IF ( @GiftcardID != '' )
		BEGIN
			SELECT * FROM GiftcardTransactions
			WHERE  ( GiftcardID = @GiftcardID ) AND Active = 'true'
		END
END";


            // Gift card transaction upsert: ID 0 inserts, any other ID overwrites that row; no new
            // ID is handed back. @GiftcardID is declared int here, so a value that cannot convert
            // to int fails when the procedure is called.
            string sp30 = @"CREATE PROC [dbo].[GiftcardTransactionsAddorEdit]
@ID int,
@StoreID int,
@GiftcardID int,
@EmpID int,
@CustomerID int,
@OrderID uniqueidentifier,
@TrDate DateTime,
@UsedAmount money,
@RemainAmount money,
@Action int,
@Comment varchar(50),
@Note varchar(50),
@Ext1 varchar(30),
@ExtInt1 int,
@Active bit

AS
BEGIN
IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].[GiftcardTransactions]
           ( [StoreID]
            ,[GiftcardID]
            ,[EmpID]
            ,[CustomerID]
            ,[OrderID]
            ,[TrDate]
            ,[UsedAmount]
            ,[RemainAmount]
            ,[Action]
            ,[Comment]
            ,[Note]
			,[Ext1]
			,[ExtInt1]
			,[Active] )
           VALUES
           (@StoreID,
            @GiftcardID,
            @EmpID,
            @CustomerID,
            @OrderID,
            @TrDate,
            @UsedAmount,
            @RemainAmount,
            @Action,
            @Comment,
            @Note,
			@Ext1,
			@ExtInt1,
			@Active)
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].[GiftcardTransactions]
			   SET [StoreID] = @StoreID, 
			        [GiftcardID] = @GiftcardID,
					[EmpID] = @EmpID,
					[CustomerID] = @CustomerID,
					[OrderID] = @OrderID,
					[TrDate] = @TrDate,
					[UsedAmount] = @UsedAmount,
					[RemainAmount] = @RemainAmount,
					[Action] = @Action,
					[Comment] = @Comment,
					[Note] = @Note,
					[Ext1] = @Ext1,
					[ExtInt1] = @ExtInt1,
				    [Active] = @Active
				WHERE ID = @ID
		
		END
END";

            // Filters are tried in order: @MemberID > 0, then @CustomerID > 0, then @TrKind > 0,
            // and only the first positive one is used alongside the date range. Example: MemberID
            // 0, CustomerID 12 and TrKind 3 filter by customer 12 and ignore TrKind. Only the
            // member branch sorts, newest TrDate first, and only the final branch, with all three
            // at 0 or below, limits rows to active ones.
            string sp31 = @"CREATE PROC [dbo].[CompanyMemberTransViewOrSearch]
@MemberID int,
@CustomerID int,
@TrKind int,
@DateBegin datetime,
@DateEnd datetime

AS
BEGIN
	IF ( @MemberID > 0 )
		BEGIN
			SELECT * FROM CompanyMemberTrans
			WHERE  ( TrDate between @DateBegin and @DateEnd  )  AND MemberID = @MemberID
            ORDER BY TrDate DESC
		END
    ELSE IF ( @CustomerID > 0 )
		BEGIN
			SELECT * FROM CompanyMemberTrans
			WHERE  ( TrDate between @DateBegin and @DateEnd  )  AND CustomerID = @CustomerID
		END
    ELSE IF ( @TrKind > 0 )
		BEGIN
			SELECT * FROM CompanyMemberTrans
			WHERE  ( TrDate between @DateBegin and @DateEnd  )  AND TrKind = @TrKind
		END
	ELSE 
		BEGIN
			SELECT * FROM CompanyMemberTrans
			WHERE  ( TrDate between @DateBegin and @DateEnd ) AND Active = 'true'
		END
END";

            // Member transaction upsert: ID 0 inserts, any other ID overwrites all listed columns.
            // It does not change CompanyMembers; the member's BenefitBalance is written separately
            // through sp33.
            string sp32 = @"CREATE PROC [dbo].[CompanyMemberTransAddorEdit]
@ID int,
@StoreID int,
@TrKind int,
@MemberID int,
@EmpID int,
@CustomerID int,
@OrderID uniqueidentifier,
@TrDate DateTime,
@UsedAmount money,
@RemainAmount money,
@Action int,
@Comment varchar(50),
@BOption1 bit,
@BOption2 bit,
@BOption3 bit,
@SOption1 varchar(50),
@SOption2 varchar(50),
@SOption3 varchar(100),
@IOption1 int,
@IOption2 int,
@IOption3 int,
@Active bit

AS
BEGIN
IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].[CompanyMemberTrans]
           ( [StoreID]
            ,[TrKind]
            ,[MemberID]
            ,[EmpID]
            ,[CustomerID]
            ,[OrderID]
            ,[TrDate]
            ,[UsedAmount]
            ,[RemainAmount]
            ,[Action]
            ,[Comment]
            ,[BOption1]
            ,[BOption2]
            ,[BOption3]
            ,[SOption1]
            ,[SOption2]
		    ,[SOption3]
            ,[IOption1]
            ,[IOption2]
			,[IOption3]
            ,[Active] )
           VALUES
           (@StoreID,
            @TrKind,
            @MemberID,
            @EmpID,
            @CustomerID,
            @OrderID,
            @TrDate,
            @UsedAmount,
            @RemainAmount,
            @Action,
            @Comment,
            @BOption1,
            @BOption2,
            @BOption3,
            @SOption1,
            @SOption2,
	        @SOption3,
            @IOption1,
            @IOption2,
		    @IOption3,
			@Active)
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].[CompanyMemberTrans]
			   SET [StoreID] = @StoreID, 
                    [TrKind] = @TrKind,
			        [MemberID] = @MemberID,
					[EmpID] = @EmpID,
					[CustomerID] = @CustomerID,
					[OrderID] = @OrderID,
					[TrDate] = @TrDate,
					[UsedAmount] = @UsedAmount,
					[RemainAmount] = @RemainAmount,
					[Action] = @Action,
					[Comment] = @Comment,
                    [BOption1] = @BOption1,
                    [BOption2] = @BOption2,
                    [BOption3] = @BOption3,
                    [SOption1] = @SOption1,
                    [SOption2] = @SOption2,
	                [SOption3] = @SOption3,
                    [IOption1] = @IOption1,
                    [IOption2] = @IOption2,
	                [IOption3] = @IOption3,
                    [Active] = @Active
				WHERE ID = @ID
		END
END";


            // Sets only BenefitBalance and BenefitUsedDate of the member with @ID, leaving every
            // other column as it was.
            string sp33 = @"CREATE PROC [dbo].[CompanyMemberUpdate]
@ID int,
@BenefitBalance money,
@BenefitUsedDate datetime
AS
BEGIN
	   UPDATE [ElriNor].[dbo].CompanyMembers
	       SET 
			BenefitBalance = @BenefitBalance,
			BenefitUsedDate = @BenefitUsedDate
       WHERE ID = @ID
END";

            // The subquery finds the latest TrDate recorded for @MemberID, and the outer query
            // returns the CompanyMemberTrans rows whose TrDate equals it. With no rows for that
            // member the subquery yields NULL, the equality is never true, and the result is
            // empty.
            string sp34 = @"CREATE PROC [dbo].[CompanyMemberMaxDate]
@MemberID int
AS
BEGIN
	   Select * From CompanyMemberTrans Where TrDate = 
	        ( Select  MAX(Trdate) From CompanyMemberTrans where MemberID = @MemberID );
END";

            // Writes only BOption4 of the order with the given OrderID; an OrderID that matches no
            // order changes nothing.
            string sp35 = @"CREATE PROC [dbo].[TorrarexUploadedUpdate]
@OrderID uniqueidentifier,
@BOption4 bit
AS
BEGIN
	   UPDATE [ElriNor].[dbo].Orders
	       SET BOption4 = @BOption4
       WHERE OrderID = @OrderID
END";

            // Same counter logic as sp23, but searching OrderDate rather than CreateDate. If
            // @BeginDate is not later than the server's GETDATE(), the given window is searched;
            // otherwise both bounds move back one day first. Example: a window of today 06:00 to
            // tomorrow 05:59 queried at 02:00 searches yesterday 06:00 to today 05:59. The MAX
            // only chooses between reset to 1 and increment; each update and read-back runs in its
            // own transaction with a ROWLOCK hint.
            string sp36 = @"CREATE PROC [dbo].[GetOrderNoNew]

@BeginDate datetime,
@EndDate datetime,
@Value int Output

AS
BEGIN
	DECLARE @ORderNo INT;
	
	IF @BeginDate <= GETDATE()     /* Business시작시간 <= 현재시간  -> 오늘날짜로 체크함 */
	
		BEGIN
			SELECT @OrderNo = MAX(OrderNo) FROM Orders 
				WHERE ( OrderDate between @BeginDate and @EndDate ) AND OrderNo < 9000;
			SELECT @ORderNo;
			
		    IF @ORderNo IS NULL
				BEGIN 
					BEGIN TRAN
						Update zSetting With (ROWLOCK) Set Value = 1 
						/* Output Inserted.Value */
						Where Description = 'OrderNo';
						SELECT @Value=Value From ZSetting Where Description = 'OrderNo';
					COMMIT TRAN
				END
			ELSE
				BEGIN
					BEGIN TRAN
						Update zSetting  With (ROWLOCK) Set Value = Value + 1
						/* Output Inserted.Value  */
						Where Description = 'OrderNo';
						SELECT @Value=Value From ZSetting Where Description = 'OrderNo';
					COMMIT TRAN
				END
		END
		
	ELSE							/* Business시작시간 > 현재시간  -> 어제날짜로 체크함 */
		BEGIN
			SELECT @OrderNo = MAX(OrderNo) FROM Orders 
				WHERE ( OrderDate between DATEADD(day, -1, @BeginDate) and DATEADD(day, -1, @EndDate)  ) AND OrderNo < 9000;
			SELECT @ORderNo;
			
			IF @ORderNo IS NULL
				BEGIN 
					BEGIN TRAN
						Update zSetting With (ROWLOCK) Set Value = 1 
						/* Output Inserted.Value */
						Where Description = 'OrderNo';
						SELECT @Value=Value From ZSetting Where Description = 'OrderNo';
					COMMIT TRAN
				END
			ELSE
				BEGIN
					BEGIN TRAN
						Update zSetting  With (ROWLOCK) Set Value = Value + 1
						/* Output Inserted.Value  */
						Where Description = 'OrderNo';
						SELECT @Value=Value From ZSetting Where Description = 'OrderNo';
					COMMIT TRAN
				END
			
		END
	
END";

            // Refund totals per MenuID over PaidDate. Lines must be active, not void and refunded,
            // with Kind other than 20, on orders with Status 88 or 89, StationID other than
            // 9999990 and a non-negative sum of the five payment columns; a NULL in any of them
            // makes the sum NULL and drops the order. The filters sit in the inner join's ON
            // clause, which filters the same as WHERE. @EmployeeID = 0 covers everyone; otherwise
            // Orders.CreateEmp must match and rows also group by the line's CreateEmp.
            string sp37 = @"CREATE PROC [dbo].[SalesItemSearchRefund]
@EmployeeID int,
@FromDate datetime,
@ToDate datetime

AS
BEGIN
	IF (@EmployeeID = 0)
		BEGIN
			select Order_Details.MenuID as MenuID,  
				SUM(Order_Details.Subtotal) as OrderDetailsSubtotal,
				SUM(Order_Details.Discount) as OrderDetailsDiscount,
                SUM(Order_Details.Upcharge) as OrderDetailsUpcharge,
				SUM(Order_Details.Quantity) as OrderDetailsQuantity,
				SUM(Order_Details.Quantity2) as OrderDetailsQuantity2,
                SUM(Order_Details.Quantity * Order_Details.Price ) as OrderDetailsGrossPrice,
				SUM(Order_Details.Price * Order_Details.Quantity2 ) as OrderDetailsPrice,
				SUM(Order_Details.Tax) as OrderDetailsTax
			from Orders                       
			inner join Order_Details on  Orders.PaidDate between @FromDate and @ToDate 
                               And Orders.StationID != 9999990                                              /* remove Garcon */
                               And Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20 
                               And (  Orders.Status = 89 or Orders.Status = 88  ) 
                               And ( Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'True'    )
                               And ( orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 + orders.PaidGift >= 0  )
			Group By Order_Details.MenuID			
		END
	ELSE
		BEGIN
			select Order_Details.MenuID as MenuID,  Order_Details.CreateEmp as EmployeeID,
				SUM(Order_Details.Subtotal) as OrderDetailsSubtotal,
				SUM(Order_Details.Discount) as OrderDetailsDiscount,
                SUM(Order_Details.Upcharge) as OrderDetailsUpcharge,
				SUM(Order_Details.Quantity) as OrderDetailsQuantity,
				SUM(Order_Details.Quantity2) as OrderDetailsQuantity2,
                SUM(Order_Details.Quantity * Order_Details.Price ) as OrderDetailsGrossPrice,
				SUM(Order_Details.Price * Order_Details.Quantity2 ) as OrderDetailsPrice,
				SUM(Order_Details.Tax) as OrderDetailsTax
			from Orders
			inner join Order_Details  on Orders.PaidDate Between @FromDate And @ToDate And Orders.CreateEmp = @EmployeeID
                               And Orders.StationID != 9999990                                              /* remove Garcon */
                               And Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20 
                               And (  Orders.Status = 89 or Orders.Status = 88  ) 
                               And ( Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'True'    )
                               And ( orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 + orders.PaidGift >= 0  )
			inner join Employees 
					on Employees.ID = Order_Details.CreateEmp									   
			Group By Order_Details.CreateEmp, Order_Details.MenuID			
		END
		
END";


            // Sales per MenuID over PaidDate for active, non-void, non-refunded lines with Kind
            // other than 20 and an empty or NULL Memo3, on orders whose Status is not 99, 1 or 89
            // and whose payment columns sum to zero or more. @StationID = -1 takes every station
            // except 9999990; any other value takes that station only. Gross uses Quantity and
            // OrderDetailsPrice uses Quantity2: Price 5, Quantity 3 and Quantity2 2 add 15 and 10.
            string sp38 = @"CREATE PROC [dbo].[SalesItemSearchForPlatform]
@EmployeeID int,
@FromDate datetime,
@ToDate datetime,
@StationID int

AS
BEGIN

    IF(@StationID = -1)

        BEGIN
            select Order_Details.MenuID as MenuID,  
				SUM(Order_Details.Subtotal) as OrderDetailsSubtotal,
				SUM(Order_Details.Discount) as OrderDetailsDiscount,
                SUM(Order_Details.Upcharge) as OrderDetailsUpcharge,
				SUM(Order_Details.Quantity) as OrderDetailsQuantity,
				SUM(Order_Details.Quantity2) as OrderDetailsQuantity2,
                SUM(Order_Details.Quantity * Order_Details.Price) as OrderDetailsGrossPrice,
				SUM(Order_Details.Price * Order_Details.Quantity2) as OrderDetailsPrice,
				SUM(Order_Details.Tax) as OrderDetailsTax

            from Orders
            inner join Order_Details on Orders.PaidDate between @FromDate and @ToDate
                              And Orders.StationID != 9999990                                              /* remove Garcon */
                               And Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20
                               And(Orders.Status != 99 and Orders.Status != 1 and Orders.Status != 89)
                               And(Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'False' And(Order_Details.Memo3 is NULL Or Order_Details.Memo3 = ''))
                               And(orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 + orders.PaidGift >= 0)

            Group By Order_Details.MenuID
        END

    ELSE
        BEGIN
            select Order_Details.MenuID as MenuID,  
				SUM(Order_Details.Subtotal) as OrderDetailsSubtotal,
				SUM(Order_Details.Discount) as OrderDetailsDiscount,
                SUM(Order_Details.Upcharge) as OrderDetailsUpcharge,
				SUM(Order_Details.Quantity) as OrderDetailsQuantity,
				SUM(Order_Details.Quantity2) as OrderDetailsQuantity2,
                SUM(Order_Details.Quantity * Order_Details.Price) as OrderDetailsGrossPrice,
				SUM(Order_Details.Price * Order_Details.Quantity2) as OrderDetailsPrice,
				SUM(Order_Details.Tax) as OrderDetailsTax

            from Orders
            inner join Order_Details on Orders.PaidDate between @FromDate and @ToDate
                               And Orders.StationID = @StationID                                              
                               And Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20
                               And(Orders.Status != 99 and Orders.Status != 1 and Orders.Status != 89)
                               And(Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'False' And(Order_Details.Memo3 is NULL Or Order_Details.Memo3 = ''))
                               And(orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 + orders.PaidGift >= 0)

            Group By Order_Details.MenuID
        END


END";


            // Returns every Menu_Category row, active or not, in DispOrder.
            string sp39 = @"CREATE PROC [dbo].[CategoryViewOrSearchAll]
AS
BEGIN
	Select * From Menu_Category
	Order By DispOrder

END";


            // Returns every Menu row, including items made inactive by sp19, ordered by DispOrder
            // with ID breaking ties.
            string sp40 = @"CREATE PROC [dbo].[MenuViewOrSearchAll]

AS
BEGIN
	SELECT * FROM Menu
	Order by DispOrder, ID
END
";

            // Coupon upsert: ID 0 inserts and returns the identity in @New_ID; any other ID
            // overwrites every listed column, so a caller changing one field still passes the
            // current values of all the others.
            string sp41 = @"CREATE PROC [dbo].[CouponAddorEdit]
@ID int,
@StoreID int,
@CouponName varchar(50),
@IssueDate DateTime,
@IssueEmp int,
@ExpireDate DateTime,
@CustomerID int,
@CouponType int,
@Amount money,
@Balance money,
@Status int,
@InactiveDate DateTime,
@InactiveEmpID int,
@Ext1 varchar(30),
@Ext2 varchar(30),
@ExtInt1 int,
@ExtInt2 int,
@Active bit,
@New_ID int output

AS
BEGIN
IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].[Coupon]
           ([StoreID]
            ,[CouponName]
			,[IssueDate]
			,[IssueEmp]
			,[ExpireDate]
			,[CustomerID]
			,[CouponType]
			,[Amount]
			,[Balance]
			,[Status]
			,[InactiveDate]
			,[InactiveEmpID]
			,[Ext1]
			,[Ext2]
			,[ExtInt1]
			,[ExtInt2]
			,[Active] )
           VALUES
           (@StoreID,
            @CouponName,
			@IssueDate,
			@IssueEmp,
			@ExpireDate,
			@CustomerID,
			@CouponType,
			@Amount,
			@Balance,
			@Status,
			@InactiveDate,
			@InactiveEmpID,
			@Ext1,
			@Ext2,
			@ExtInt1,
			@ExtInt2,
			@Active)
           SELECT @New_ID = SCOPE_IDENTITY()
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].[Coupon]
			   SET [StoreID] = @StoreID, 
			        [CouponName] = @CouponName,
					[IssueDate] = @IssueDate,
					[IssueEmp] = @IssueEmp,
					[ExpireDate] = @ExpireDate,
					[CustomerID] = @CustomerID,
					[CouponType] = @CouponType,
					[Amount] = @Amount,
					[Balance] = @Balance,
					[Status] = @Status,
					[InactiveDate] = @InactiveDate,
					[InactiveEmpID] = @InactiveEmpID,
					[Ext1] = @Ext1,
					[Ext2] = @Ext2,
					[ExtInt1] = @ExtInt1,
					[ExtInt2] = @ExtInt2,
				    [Active] = @Active
				WHERE ID = @ID
		
		END
END
";

            // The search mode follows which strings are empty: both empty lists coupons whose
            // ExpireDate is in range, active or not; a non-empty @ID wins and returns that active
            // coupon, ignoring @CouponName; otherwise a non-empty @CouponName is matched exactly.
            // A NULL makes its test unknown, so @ID NULL with @CouponName '' returns no result
            // set.
            string sp42 = @"CREATE PROC [dbo].[CouponViewOrSearch]

@ID varchar(20),
@CouponName varchar(50),
@DateBegin datetime,
@DateEnd datetime

AS
BEGIN
	IF ( @ID = '' AND @CouponName = '')
		BEGIN
			SELECT * FROM Coupon
			WHERE  ( ExpireDate between @DateBegin and @DateEnd ) 
		END
	ELSE IF ( @ID != '' )
		BEGIN
			SELECT * FROM Coupon
			WHERE  ( ID = @ID ) AND Active = 'true'
		END
	ELSE IF ( @CouponName != '' )
		BEGIN
			SELECT * FROM Coupon
			WHERE  ( CouponName = @CouponName ) AND Active = 'true'
		END		
END";

            // Assigns a coupon to a member: ID 0 inserts and returns SCOPE_IDENTITY() in @New_ID;
            // any other ID overwrites all listed columns. UsedAmount and UsedTax are stored
            // exactly as passed, not added to the previous values, so callers send running totals.
            string sp43 = @"CREATE PROC [dbo].[CouponMemberAddorEdit]
@ID int,
@StoreID int,
@CouponID int,
@DepartmentID int,
@MemberID int,
@CouponType int,
@AssignedDate DateTime,
@FirstUsedDate DateTime,
@LastUsedDate DateTime,
@InactiveDate DateTime,
@Active bit,
@IOption1 int,
@IOption2 int,
@BOption1 bit,
@BOption2 bit,
@UsedAmount money,
@UsedTax money,
@SOption1 varchar(30),
@SOption2 varchar(50),
@New_ID int output

AS
BEGIN
IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].[CouponMembers]
           ( [StoreID]
            ,[CouponID]
            ,[DepartmentID]
			,[MemberID]
            ,[CouponType]
			,[AssignedDate]
			,[FirstUsedDate]
			,[LastUsedDate]
            ,[InactiveDate]
			,[Active]
			,[IOption1]
			,[IOption2]
			,[BOption1]
			,[BOption2]
            ,[UsedAmount]
            ,[UsedTax]
			,[SOption1]
			,[SOption2]
			 )
           VALUES
           (@StoreID,
            @CouponID,
            @DepartmentID,
			@MemberID,
            @CouponType,
			@AssignedDate,
			@FirstUsedDate,
			@LastUsedDate,
            @InactiveDate,
			@Active,
			@IOption1,
			@IOption2,
			@BOption1,
			@BOption2,
            @UsedAmount,
			@UsedTax,
			@SOption1,
			@SOption2
			)
           SELECT @New_ID = SCOPE_IDENTITY()
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].[CouponMembers]
			   SET [StoreID] = @StoreID, 
			        [CouponID] = @CouponID,
					[DepartmentID] = @DepartmentID,
					[MemberID] = @MemberID,
                    [CouponType] = @CouponType,
					[AssignedDate] = @AssignedDate,
					[FirstUsedDate] = @FirstUsedDate,
					[LastUsedDate] = @LastUsedDate,
                    [InactiveDate] = @InactiveDate,
					[Active]        = @Active,
					[IOption1]      = @IOption1,
					[IOption2]      = @IOption2,
					[BOption1]      = @BOption1,
					[BOption2]      = @BOption2,
					[UsedAmount]    = @UsedAmount,
					[UsedTax]       = @UsedTax,
					[SOption1]      = @SOption1,
					[SOption2]      = @SOption2
				WHERE ID = @ID
		
		END
END";

            // An empty @Type returns only active CouponMembers rows; any other value, NULL
            // included because NULL = '' is not true, returns every row.
            string sp44 = @"CREATE PROC [dbo].[CouponMemberViewOrSearch]

@Type varchar(20),
@ExpireDate datetime

AS
BEGIN
	IF ( @Type = '' )
		BEGIN
			SELECT * FROM CouponMembers
			WHERE  ( Active = 'True' ) 
		END
	ELSE 
		BEGIN
			SELECT * FROM CouponMembers
		END
END";

            // Menu items for syncing: the inner join keeps only items whose category exists and is
            // active, and only active items, sorted by CategoryID, DispOrder and then ID.
            string sp45 = @"CREATE PROC [dbo].[MenuViewOrSearchAllSync]

AS
BEGIN
	SELECT Menu.* FROM Menu Inner Join Menu_Category on Menu_Category.ID = Menu.CategoryID 
    Where Menu_Category.Active = 'true' and Menu.Active = 'true'
	Order by CategoryID, DispOrder, ID
END
";



// A single connection carries every CREATE below, so all procedures land on the database named by
// Global.DB_REMOTE_CONNECT_INFO.
System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
            cn.Open();
            // Every block follows one pattern: ask existStoredProcedure by name and, only when it
            // returns false, create a command on the open connection and run one script.
            // ExecuteNonQuery only defines the procedure; its body runs when a caller later
            // executes it by name.
            if (!this.existStoredProcedure("DictionaryViewOrSearch"))
              {
                  System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                  // CommandType stays at its default, Text, so the whole CREATE PROC script is
                  // sent as one batch.
                  cmd1.CommandText = sp1;
                  cmd1.ExecuteNonQuery();
            }

            // None of the scripts EXEC another procedure, so apart from the customer group and the
            // GetOrderNo follow-up, block order only decides which procedures were already created
            // when an exception stops the run.
            if (!this.existStoredProcedure("DiscountSpecialViewOrSearch"))
              {
                  System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                  cmd1.CommandText = sp2;
                  cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("DiscountSpecial_MenuViewOrSearch"))
              {
                  System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                  cmd1.CommandText = sp3;
                  cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("DiscountSpecial_SkipDateViewOrSearch"))
              {
                  System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                  cmd1.CommandText = sp4;
                  cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("Order_DetailsViewOrSearch_Voided"))
              {
                  System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                  cmd1.CommandText = sp5;
                  cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("StationInfoViewOrSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp6;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("StationInfoAddOrEdit"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp7;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("SalesEmployeeSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp8;
                cmd1.ExecuteNonQuery();
            }

            // This check also governs sp10 and sp11: the three customer procedures are created
            // together, and only while CustomerAddOrEdit is absent; CustomerDeleteByID and
            // CustomerViewOrSearch get no checks of their own.
            if (!this.existStoredProcedure("CustomerAddOrEdit"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp9;
                cmd1.ExecuteNonQuery();

                // The command object is reused by swapping CommandText; each ExecuteNonQuery is
                // still a separate batch, as CREATE PROC needs.
                cmd1.CommandText = sp10;
                cmd1.ExecuteNonQuery();

                cmd1.CommandText = sp11;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("InventoryLatestQty"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp12;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CustomerHistorySimple"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp13;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("TablesDeleteByGroupID"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp14;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CallerIDAddOrEdit"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp15;
                cmd1.ExecuteNonQuery();
            }
            if (!this.existStoredProcedure("CallerIDViewOrSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp16;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CompanyMemberViewOrSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp17;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CompanyMemberAddOrEdit"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp18;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("MenuInactiveByID"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp19;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("SalesKeycardCustomerSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp20;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("SalesKeycardItemSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp21;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("SalesKeycardItemModifierSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp22;
                cmd1.ExecuteNonQuery();
            }

            // GetOrderNo is the one creation that triggers an extra step after the CREATE
            // succeeds.
            if (!this.existStoredProcedure("GetOrderNo"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp23;
                cmd1.ExecuteNonQuery();
                // updateOrderNo is called only in the run that has just created GetOrderNo; when
                // the procedure already exists it is not called from here.
                this.updateOrderNo();
            }
            if (!this.existStoredProcedure("InventorySalesView"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp24;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("OnlineOrderAddOrEdit"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp25;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("BackOrderNo"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp26;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CompanyInfoViewOrSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp27;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CompanyInfoAddOrEdit"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp28;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("GiftcardTransactionsViewOrSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp29;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("GiftcardTransactionsAddorEdit"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp30;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CompanyMemberTransViewOrSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp31;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CompanyMemberTransAddorEdit"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp32;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CompanyMemberUpdate"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp33;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CompanyMemberMaxDate"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp34;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("TorrarexUploadedUpdate"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp35;
                cmd1.ExecuteNonQuery();
            }
            // Checked independently of GetOrderNo, so both counter procedures can exist at once,
            // and both update the same zSetting 'OrderNo' row.
            if (!this.existStoredProcedure("GetOrderNoNew"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp36;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("SalesItemSearchRefund"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp37;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("SalesItemSearchForPlatform"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp38;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CategoryViewOrSearchAll"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp39;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("MenuViewOrSearchAll"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp40;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CouponAddorEdit"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp41;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CouponVieworSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp42;
                cmd1.ExecuteNonQuery();
            }
            if (!this.existStoredProcedure("CouponMemberAddorEdit"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp43;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("CouponMemberViewOrSearch"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp44;
                cmd1.ExecuteNonQuery();
            }

            if (!this.existStoredProcedure("MenuViewOrSearchAllSync"))
            {
                System.Data.SqlClient.SqlCommand cmd1 = cn.CreateCommand();
                cmd1.CommandText = sp45;
                cmd1.ExecuteNonQuery();
            }

            // Closes the connection after the last check; the procedures created above stay on the
            // server.
            cn.Close();
          }
            catch (System.Exception ex)
          {
             // Only the exception text is shown, and the method then returns normally, so the
             // caller receives no return value or exception telling it the run stopped early.
             MessageBox.Show(ex.Message);
          }
        }
    }
}
