/*
 * Rewrites the bodies of a fixed set of SQL Server stored procedures so they match the text held
 * in this method. Each procedure's complete ALTER PROC text sits in a local string. Inside one try
 * block a single connection is opened from Global.DB_REMOTE_CONNECT_INFO, and one SqlCommand runs
 * the strings one after another with ExecuteNonQuery. Before each run the local location is set to
 * a label, so the catch block can name the step that failed. The first failure stops the sequence:
 * procedures already altered keep their new text and later ones stay as they were. Most procedures
 * insert when @ID is 0 and update otherwise; the rest are search and report queries steered by
 * date ranges and mode parameters.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;

namespace QuateRio
{
    public partial class frmSplashNew : Form
    {
        #region Method

        /// <summary>
        /// SP들을 재컴파일 시킨다.
        /// </summary>
        private void alterSP()
        {
            // Holds the label of the step in progress so the catch block can report it. It starts
            // empty, so a failure while opening the connection, before any label has been
            // assigned, produces a message with nothing between " alterSP : " and the exception
            // text.
            string location = "";

            // @ID = 0 takes the insert branch. Any other value updates the row whose OrderID
            // equals @OrderID, so @ID only chooses the branch and is never written. The update
            // leaves out StoreID, StationID and ReservationID, so those keep their insert-time
            // values across edits. Every other listed column, including CreateDate and CreateEmp,
            // is overwritten with what the caller passes, so an edit must resend the full current
            // row and not just the changed fields. The insert column list and the VALUES list pair
            // up by position, so a new field has to be added to the parameters, both insert lists
            // and the SET list.
            string sql1 = @"ALTER PROC [dbo].[OrdersAddOrEdit]
                                    @ID int,
                                    @OrderID uniqueidentifier,
                                    @StoreID int,
                                    @StationID int,
                                    @CustomerID int,
                                    @ReservationID int,
                                    @Status int,
                                    @Amount money,
                                    @DiscAmount money,
                                    @SurAmount money,
                                    @DeliveryCharge money,
                                    @DeliveryFee money,
                                    @TakeoutCharge money,
                                    @RoomCharge money,
                                    @Tax decimal(18, 10),
                                    @TaxExempt decimal(18, 10),
                                    @Total money,
                                    @DiscRate float,
                                    @DiscRateAmt money,
                                    @SurRate float,
                                    @SurRateAmt money,
                                    @TakeoutRate float,
                                    @DeliveryCompensation money,
                                    @Tax1 decimal(18, 10),
                                    @Tax2 decimal(18, 10),
                                    @Tax3 decimal(18, 10),
                                    @OrderDate datetime,
                                    @OrderEmp int,
                                    @OrderHold bit,
                                    @OrderHoldDate datetime,
                                    @OrderReportDate datetime,
                                    @OrderCancel bit,
                                    @CancelEmpID int,
                                    @OrderCancelDate datetime,
                                    @CancelOrderReason int,
                                    @PaidDate datetime,
                                    @Payment money,
                                    @PaidWay int,
                                    @PaidMethod varchar(50),
                                    @PaidTender money,
                                    @PaidChange money,
                                    @PaidBalance money,
                                    @PaidCash money,
                                    @PaidCheck money,
                                    @PaidCard money,
                                    @PaidGift money,
                                    @PaidAccount money,
                                    @PaidInhouse money,
                                    @PaidCoupon money,
                                    @PaidOther1 money,
                                    @PaidOther2 money,
                                    @PaidOther3 money,
                                    @PaidTip money,
                                    @PaidTipType int,
                                    @PaidCashTip money,
                                    @PaidCardTip money,
                                    @PaidCheckTip money,
                                    @PaidGiftTip money,
                                    @PaidInhouseTip money,
                                    @PaidCouponTip money,
                                    @PaidOther1Tip money,
                                    @PaidOther2Tip money,
                                    @PaidOther3Tip money,
                                    @ModifiedEmp int,
                                    @ModifiedDate datetime,
                                    @Seats int,
                                    @CustomerName varchar(50),
                                    @OrderType int,
                                    @OldOrderID uniqueidentifier,
                                    @TaxExemptNo varchar(50),
                                    @SplitNo int,
                                    @SplitCount int,
                                    @TableGroupID int,
                                    @TableNo varchar(50),
                                    @TableID int,
                                    @OrderNo int,
                                    @CashierID int,
                                    @CashierID2 int,
                                    @VoidReason int,
                                    @Comment varchar(200),
                                    @Memos text,
                                    @CreateDate datetime,
                                    @CreateEmp int,
                                    @VIPCardNo varchar(50),
                                    @GiftCardNo varchar(50),
                                    @Active bit,
                                    @Memo1 varchar(50),
                                    @Memo2 varchar(50),
                                    @Memo3 varchar(50),
                                    @DiscountName varchar(50),
                                    @DiscountButtonIndex smallint,
                                    @TaxExemptName varchar(50),
                                    @TaxExemptButtonIndex smallint,
                                    @TaxExemptCode varchar(50),
                                    @PaidEmp int,
                                    @VoidPaidEmp int,
                                    @VoidPaidDate datetime,
                                    @VoidPaidReason varchar(50),
                                    @RefundEmp int,
                                    @RefundDate datetime,
                                    @RefundReason varchar(50),
                                    @Timer bit,
                                    @TimerID int,
                                    @TimerSetPeriod varchar(10),
                                    @TimerStartTime dateTime,
                                    @TimerEndTime dateTime,
                                    @TimerNotifyPhoneNo varchar(20),
                                    @Karaoke bit,
                                    @CookTime varchar(20),
                                    @SOption1 varchar(10),
                                    @SOption2 varchar(20),
                                    @SOption3 varchar(20),
                                    @SOption4 varchar(30),
                                    @SOption5 varchar(50),
                                    @IOption1 int,
                                    @IOption2 int,
                                    @IOption3 int,
                                    @IOption4 int,
                                    @IOption5 int,
                                    @BOption1 bit,
                                    @BOption2 bit,
                                    @BOption3 bit,
                                    @BOption4 bit,
                                    @BOption5 bit,
                                    @K_Prepaid bit,
                                    @DepositAmount money,
                                    @DepositGiftAmount money,
                                    @DepositType int,
                                    @CompanyPaid money,
                                    @KitchenDisplayDone int,
@KitchenDisplayPriority int,
@KitchenDisplayPriorityDone int,
@OptionDate1 datetime,
@OptionDate2 datetime,
@KitchenDisplayOptionS1 varchar(10),
@KitchenDisplayOptionS2 varchar(10),
@KitchenDisplayOptionS3 varchar(10),
@KitchenDisplayOptionI1 int,
@KitchenDisplayOptionI2 int,
@PaidStationID int,
@SplitAmountPrincipal money,
@SplitTaxPrincipal money,
@GratuityAdd money,
@GratuityAddType int,
@Fee1 money,
@Fee2 money,
@Fee3 money,
@RewardUsed money,
@Coupon money


                                    AS
                                    BEGIN
                                    IF(@ID = 0)
                                        BEGIN
                                              INSERT INTO[ElriNor].[dbo].[Orders]
                                                   ([OrderID]
		                                       ,[StoreID]
		                                       ,[StationID]
		                                       ,[CustomerID]
		                                       ,[ReservationID]
		                                       ,[Status]
		                                       ,[Amount]
		                                       ,[DiscAmount]
		                                       ,[SurAmount]
		                                       ,[DeliveryCharge]
		                                       ,[DeliveryFee]
		                                       ,[TakeoutCharge]
		                                       ,[RoomCharge]
		                                       ,[Tax] 
                                                   ,[TaxExempt]
		                                       ,[Total]
		                                       ,[DiscRate]
		                                       ,[DiscRateAmt]
		                                       ,[SurRate]
		                                       ,[SurRateAmt]
		                                       ,[TakeoutRate]
		                                       ,[DeliveryCompensation]
		                                       ,[Tax1]
		                                       ,[Tax2]
		                                       ,[Tax3]
		                                       ,[OrderDate]
		                                       ,[OrderEmp]
		                                       ,[OrderHold]
		                                       ,[OrderHoldDate]
		                                       ,[OrderReportDate]
		                                       ,[OrderCancel]
		                                       ,[CancelEmpID]
		                                       ,[OrderCancelDate]
		                                       ,[CancelOrderReason]
		                                       ,[PaidDate]
		                                       ,[Payment]
		                                       ,[Paidway]
		                                       ,[PaidMethod]
		                                       ,[PaidTender]
		                                       ,[PaidChange]
		                                       ,[PaidBalance]
		                                       ,[PaidCash]
		                                       ,[PaidCheck]
		                                       ,[PaidCard]
		                                       ,[PaidGift]
		                                       ,[PaidAccount]
		                                       ,[PaidInhouse]
		                                       ,[PaidCoupon]
		                                       ,[PaidOther1]
		                                       ,[PaidOther2]
		                                       ,[PaidOther3]
		                                       ,[PaidTip]
		                                       ,[PaidTipType]
		                                       ,[PaidCashTip]
		                                       ,[PaidCardTip]
		                                       ,[PaidCheckTip]
		                                       ,[PaidGiftTip]
		                                       ,[PaidInhouseTip]
		                                       ,[PaidCouponTip]
		                                       ,[PaidOther1Tip]
		                                       ,[PaidOther2Tip]
		                                       ,[PaidOther3Tip]
		                                       ,[ModifiedEmp]
		                                       ,[ModifiedDate]
		                                       ,[Seats]
		                                       ,[CustomerName]
		                                       ,[OrderType]
		                                       ,[OldOrderID]
		                                       ,[TaxExemptNo]
		                                       ,[SplitNo]
		                                       ,[SplitCount]
		                                       ,[TableGroupID]
		                                       ,[TableID]
		                                       ,[TableNo]
		                                       ,[OrderNo]
		                                       ,[CashierID]
		                                       ,[CashierID2]
		                                       ,[VoidReason]
		                                       ,[Comment]
		                                       ,[Memos]
		                                       ,[CreateDate]
		                                       ,[CreateEmp]
		                                       ,[VIPCardNo]
		                                       ,[GiftCardNo]
		                                       ,[Active]
		                                       ,[Memo1]
		                                       ,[Memo2]
		                                       ,[Memo3]
                                                   ,[DiscountName]
                                                   ,[DiscountButtonIndex]
                                                   ,[TaxExemptName]
                                                   ,[TaxExemptButtonIndex]
                                                   ,[TaxExemptCode]
                                                   ,[PaidEmp]
                                                   ,[VoidPaidEmp]
										           ,[VoidPaidDate]
										           ,[VoidPaidReason]
                                                   ,[RefundEmp]
										           ,[RefundDate]
										           ,[RefundReason]
										           ,[Timer] 
										           ,[TimerID]
										           ,[TimerSetPeriod] 
										           ,[TimerStartTime] 
										           ,[TimerEndTime] 
										           ,[TimerNotifyPhoneNo] 
										           ,[Karaoke] 
                                                   ,[CookTime]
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
                                                   ,[BOption1]
                                                   ,[BOption2]
                                                   ,[BOption3]
                                                   ,[BOption4]
                                                   ,[BOption5]
                                                   ,[K_Prepaid]
                                                   ,[DepositAmount]
                                                   ,[DepositGiftAmount]
                                                   ,[DepositType]
                                                   ,[CompanyPaid]
                                                   ,[KitchenDisplayDone]
                                                    ,[KitchenDisplayPriority]
                                                    ,[KitchenDisplayPriorityDone]
                                                    ,[OptionDate1]
                                                    ,[OptionDate2]
                                                    ,[KitchenDisplayOptionS1]
                                                    ,[KitchenDisplayOptionS2]
                                                    ,[KitchenDisplayOptionS3]
                                                    ,[KitchenDisplayOptionI1]
                                                    ,[KitchenDisplayOptionI2]
                                                    ,[PaidStationID]
                                                    ,[SplitAmountPrincipal]
                                                    ,[SplitTaxPrincipal]
                                                    ,[GratuityAdd]
                                                    ,[GratuityAddType]
                                                    ,[Fee1]
                                                    ,[Fee2]
                                                    ,[Fee3]
                                                    ,[RewardUsed]
                                                    ,[Coupon])
                                               VALUES
                                               (
                                                    @OrderID ,
                                                    @StoreID ,
                                                    @StationID ,
                                                    @CustomerID ,
                                                    @ReservationID ,
                                                    @Status ,
                                                    @Amount ,
                                                    @DiscAmount ,
                                                    @SurAmount ,
                                                    @DeliveryCharge ,
                                                    @DeliveryFee ,
                                                    @TakeoutCharge ,
                                                    @RoomCharge ,
                                                    @Tax ,
                                                    @TaxExempt,
                                                    @Total ,
                                                    @DiscRate ,
                                                    @DiscRateAmt ,
                                                    @SurRate ,
                                                    @SurRateAmt ,
                                                    @TakeoutRate ,
                                                    @DeliveryCompensation ,
                                                    @Tax1 ,
                                                    @Tax2 ,
                                                    @Tax3 ,
                                                    @OrderDate ,
                                                    @OrderEmp ,
                                                    @OrderHold ,
                                                    @OrderHoldDate ,
                                                    @OrderReportDate ,
                                                    @OrderCancel ,
                                                    @CancelEmpID ,
                                                    @OrderCancelDate ,
                                                    @CancelOrderReason ,
                                                    @PaidDate,
                                                    @Payment ,
                                                    @Paidway ,
                                                    @PaidMethod ,
                                                    @PaidTender ,
                                                    @PaidChange ,
                                                    @PaidBalance ,
                                                    @PaidCash ,
                                                    @PaidCheck ,
                                                    @PaidCard ,
                                                    @PaidGift ,
                                                    @PaidAccount ,
                                                    @PaidInhouse ,
                                                    @PaidCoupon,
                                                    @PaidOther1,
                                                    @PaidOther2,
                                                    @PaidOther3,
                                                    @PaidTip ,
                                                    @PaidTipType ,
                                                    @PaidCashTip ,
                                                    @PaidCardTip ,
                                                    @PaidCheckTip ,
                                                    @PaidGiftTip ,
                                                    @PaidInhouseTip ,
                                                    @PaidCouponTip,
                                                    @PaidOther1Tip,
                                                    @PaidOther2Tip,
                                                    @PaidOther3Tip,
                                                    @ModifiedEmp ,
                                                    @ModifiedDate ,
                                                    @Seats ,
                                                    @CustomerName ,
                                                    @OrderType ,
                                                    @OldOrderID ,
                                                    @TaxExemptNo ,
                                                    @SplitNo ,
                                                    @SplitCount ,
                                                    @TableGroupID ,
                                                    @TableID ,
                                                    @TableNo ,
                                                    @OrderNo ,
                                                    @CashierID ,
                                                    @CashierID2 ,
                                                    @VoidReason ,
                                                    @Comment ,
                                                    @Memos ,
                                                    @CreateDate ,
                                                    @CreateEmp ,
                                                    @VIPCardNo ,
                                                    @GiftCardNo ,
                                                    @Active,
                                                    @Memo1,
                                                    @Memo2,
                                                    @Memo3,
                                                    @DiscountName,
                                                    @DiscountButtonIndex,
                                                    @TaxExemptName,
                                                    @TaxExemptButtonIndex,
                                                    @TaxExemptCode,
                                                    @PaidEmp,
                                                    @VoidPaidEmp,
															@VoidPaidDate,
															@VoidPaidReason,
                                                    @RefundEmp,
															@RefundDate,
															@RefundReason, 
															@Timer ,
															@TimerID,
															@TimerSetPeriod ,
															@TimerStartTime ,
															@TimerEndTime ,
															@TimerNotifyPhoneNo ,
															@Karaoke,
                                                    @CookTime,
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
                                                    @BOption1,
                                                    @BOption2,
                                                    @BOption3,
                                                    @BOption4,
                                                    @BOption5,
                                                    @K_Prepaid,
                                                    @DepositAmount,
                                                    @DepositGiftAmount,
                                                    @DepositType,
                                                    @CompanyPaid,
                                                    @KitchenDisplayDone,
                                                    @KitchenDisplayPriority,
                                                    @KitchenDisplayPriorityDone,
                                                    @OptionDate1,
                                                    @OptionDate2,
                                                    @KitchenDisplayOptionS1,
                                                    @KitchenDisplayOptionS2,
                                                    @KitchenDisplayOptionS3,
                                                    @KitchenDisplayOptionI1,
                                                    @KitchenDisplayOptionI2,
                                                    @PaidStationID,
                                                    @SplitAmountPrincipal,
                                                    @SplitTaxPrincipal,
                                                    @GratuityAdd,
                                                    @GratuityAddType,
                                                    @Fee1,
                                                    @Fee2,
                                                    @Fee3,
                                                    @RewardUsed,
                                                    @Coupon
                                                    )
                                                END
                                        ELSE

                                               BEGIN
                                                UPDATE[ElriNor].[dbo].[Orders]
                                            SET 
		                                    --StoreID = @StoreID, 
		                                    --StationID = @StationID, 
		                                    CustomerID = @CustomerID, 
		                                    --ReservationID = @ReservationID, 
		                                    [Status] = @Status, 
		                                    Amount = @Amount, 
		                                    DiscAmount = @DiscAmount, 
		                                    SurAmount = @SurAmount, 
		                                    DeliveryCharge = @DeliveryCharge, 
		                                    DeliveryFee = @DeliveryFee, 
		                                    TakeoutCharge = @TakeoutCharge, 
		                                    RoomCharge = @RoomCharge, 
		                                    Tax = @Tax, 
                                                    TaxExempt = @TaxExempt,
		                                    Total = @Total, 
		                                    DiscRate = @DiscRate, 
		                                    DiscRateAmt = @DiscRateAmt, 
		                                    SurRate = @SurRate, 
		                                    SurRateAmt = @SurRateAmt, 
		                                    TakeoutRate = @TakeoutRate, 
		                                    DeliveryCompensation = @DeliveryCompensation, 
		                                    Tax1 = @Tax1, 
		                                    Tax2 = @Tax2, 
		                                    Tax3 = @Tax3, 
		                                    OrderDate = @OrderDate, 
		                                    OrderEmp = @OrderEmp, 
		                                    OrderHold = @OrderHold, 
		                                    OrderHoldDate = @OrderHoldDate, 
		                                    OrderReportDate = @OrderReportDate, 
		                                    OrderCancel = @OrderCancel, 
		                                    CancelEmpID = @CancelEmpID, 
		                                    OrderCancelDate = @OrderCancelDate, 
		                                    CancelOrderReason = @CancelOrderReason, 
		                                    PaidDate = @PaidDate,
		                                    Payment = @Payment, 
		                                    PaidWay = @PaidWay, 
		                                    PaidMethod = @PaidMethod, 
		                                    PaidTender = @PaidTender, 
		                                    PaidChange = @PaidChange, 
		                                    PaidBalance = @PaidBalance, 
		                                    PaidCash = @PaidCash, 
		                                    PaidCheck = @PaidCheck, 
		                                    PaidCard = @PaidCard, 
		                                    PaidGift = @PaidGift, 
		                                    PaidAccount = @PaidAccount,
		                                    PaidCoupon = @PaidCoupon,
		                                    PaidOther1 = @PaidOther1,
		                                    PaidOther2 = @PaidOther2,
		                                    PaidOther3 = @PaidOther3,
		                                    PaidInhouse = @PaidInhouse, 
		                                    PaidTip = @PaidTip, 
		                                    PaidTipType = @PaidTipType, 
		                                    PaidCashTip = @PaidCashTip, 
		                                    PaidCardTip = @PaidCardTip, 
		                                    PaidCheckTip = @PaidCheckTip, 
		                                    PaidGiftTip = @PaidGiftTip, 
		                                    PaidInhouseTip = @PaidInhouseTip, 
		                                    PaidCouponTip = @PaidCouponTip,
		                                    PaidOther1Tip = @PaidOther1Tip,
		                                    PaidOther2Tip = @PaidOther2Tip,
		                                    PaidOther3Tip = @PaidOther3Tip,
		                                    ModifiedEmp = @ModifiedEmp, 
		                                    ModifiedDate = @ModifiedDate, 
		                                    Seats = @Seats, 
		                                    CustomerName = @CustomerName, 
		                                    OrderType = @OrderType, 
		                                    OldOrderID = @OldOrderID, 
		                                    TaxExemptNo = @TaxExemptNo,
		                                    SplitNo = @SplitNo, 
		                                    SplitCount = @SplitCount, 
		                                    TableGroupID = @TableGroupID, 
		                                    TableID = @TableID, 
		                                    TableNo = @TableNo, 
		                                    OrderNo = @OrderNo, 
		                                    CashierID = @CashierID, 
		                                    CashierID2 = @CashierID2, 
		                                    VoidReason = @VoidReason, 
		                                    Comment = @Comment, 
		                                    Memos = @Memos,
		                                    CreateDate = @CreateDate, 
		                                    CreateEmp = @CreateEmp, 
		                                    VIPCardNo = @VIPCardNo, 
		                                    GiftCardNo = @GiftCardNo, 
		                                    Active = @Active,
		                                    Memo1 = @Memo1,
		                                    Memo2 = @Memo2,
		                                    Memo3 = @Memo3,
                                                    DiscountName = @DiscountName,
                                                    DiscountButtonIndex = @DiscountButtonIndex,
                                                    TaxExemptName = @TaxExemptName,
                                                    TaxExemptButtonIndex = @TaxExemptButtonIndex,
                                                    TaxExemptCode = @TaxExemptCode,
                                                    PaidEmp = @PaidEmp,
                                                    VoidPaidEmp = @VoidPaidEmp,
															VoidPaidDate = @VoidPaidDate,
															VoidPaidReason = @VoidPaidReason,
                                                    RefundEmp = @RefundEmp,
															RefundDate = @RefundDate,
															RefundReason = @RefundReason,
		                                    Timer = @Timer,
		                                    TimerID = @TimerID,
															TimerSetPeriod = @TimerSetPeriod,
															TimerStartTime = @TimerStartTime,
															TimerEndTime = @TimerEndTime,
															TimerNotifyPhoneNo = @TimerNotifyPhoneNo,
															Karaoke = @Karaoke,
                                                    CookTime = @CookTime,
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
                                                    BOption5 = @BOption5,
                                                    K_Prepaid = @K_Prepaid,
                                                    DepositAmount = @DepositAmount,
                                                    DepositGiftAmount = @DepositGiftAmount,
                                                    DepositType = @DepositType,
                                                    CompanyPaid = @CompanyPaid,
                                                    KitchenDisplayDone = @KitchenDisplayDone,
                                                    KitchenDisplayPriority = @KitchenDisplayPriority,
                                                    KitchenDisplayPriorityDone = @KitchenDisplayPriorityDone,
                                                    OptionDate1 = @OptionDate1,
                                                    OptionDate2 = @OptionDate2,
                                                    KitchenDisplayOptionS1 = @KitchenDisplayOptionS1,
                                                    KitchenDisplayOptionS2 = @KitchenDisplayOptionS2,
                                                    KitchenDisplayOptionS3 = @KitchenDisplayOptionS3,
                                                    KitchenDisplayOptionI1 = @KitchenDisplayOptionI1,
                                                    KitchenDisplayOptionI2 = @KitchenDisplayOptionI2,
                                                    PaidStationID = @PaidStationID,
                                                    SplitAmountPrincipal = @SplitAmountPrincipal,
                                                    SplitTaxPrincipal = @SplitTaxPrincipal,
                                                    GratuityAdd = @GratuityAdd,
                                                    GratuityAddType = @GratuityAddType,
                                                    Fee1 = @Fee1,
                                                    Fee2 = @Fee2,
                                                    Fee3 = @Fee3,
                                                    RewardUsed = @RewardUsed,
                                                    Coupon = @Coupon
                                                    WHERE OrderID = @OrderID
                                        END
                                    END";

            #region SQL 2 Order_DetailsAddOrEdit

            // Item-level counterpart of the order procedure. @ID = 0 inserts an Order_Details row;
            // any other value updates the row whose DetailsID equals @DetailsID. The update also
            // rewrites OrderID, so resending an item with a different @OrderID moves it to that
            // order. KitchenDisplayDone is written by the insert but does not appear in the update
            // list, so edits keep the value already stored. @K_UnitPrice is declared as plain
            // decimal, which SQL Server treats as decimal(18,0), so a passed 12.75 arrives as 13
            // before it reaches the column.
            string sql2 = @"ALTER PROC [dbo].[Order_DetailsAddOrEdit]
                                        @ID int,
                                        @DetailsID uniqueidentifier,
                                        @OrderID uniqueidentifier,
                                        @MenuID int ,
                                        @CreateDate datetime ,
                                        @CreateEmp int ,
                                        @Name nvarchar(100) ,
                                        @Description nvarchar(100) ,
                                        @Quantity int ,
                                        @Quantity2 float ,
                                        @Price money ,
                                        @Subtotal money ,
                                        @Discount money ,
                                        @Upcharge money ,
                                        @Tax decimal(18,10) ,
                                        @TaxExempt decimal(18,10) ,
                                        @Total money ,
                                        @Pay money ,
                                        @Balance money ,
                                        @Tax1 decimal(18,10) ,
                                        @Tax2 decimal(18,10) ,
                                        @Tax3 decimal(18,10) ,
                                        @Isvoid bit ,
                                        @Active bit ,
                                        @Printed int,
                                        @Refund bit ,
                                        @Memo1 varchar(50),
                                        @Memo2 varchar(50),
                                        @Memo3 varchar(50),
                                        @Kind int,
                                        @Ext1 varchar(30),
                                        @Ext2 varchar(30),
                                        @ExtInt1 int,
                                        @ExtInt2 int,

                                        @ItemDiscountName varchar(50),
                                        @DiscType char(1),
                                        @DiscAmount money,
                                        @DiscRate float,
                                        @ItemDiscount money,

                                        @GuestNo int,
                                        @Karaoke bit,
		                                @K_Prorate int,
		                                @K_UnitPrice decimal,
		                                @K_Round int,
		                                @K_AskReservedHours bit,
		                                @K_Option1 int,
		                                @K_Option2 int,
		                                @K_WarmMinute int,
                                        @CookTime varchar(20),
                                        @SOption1 varchar(10),
                                        @SOption2 varchar(20),
                                        @SOption3 varchar(20),
                                        @SOption4 varchar(30),
                                        @SOption5 varchar(50),
                                        @IOption1 int,
                                        @IOption2 int,
                                        @IOption3 int,
                                        @IOption4 int,
                                        @IOption5 int,
                                        @BOption1 bit,
                                        @BOption2 bit,
                                        @BOption3 bit,
                                        @BOption4 bit,
                                        @BOption5 bit,
                                        @PrintedLabel int,
                                        @K_Prepaid bit,
                                        @DepositAmount money,
                                        @DepositGiftAmount money,
                                        @DepositType int,
                                        @DepositTax money,
                                        @CompanyItem bit,
                                        @Name2Option int,
                                        @Name2 nvarchar(100),
                                        @Description2 nvarchar(100),
                                        @PaidCash money,
                                        @PaidCard money,
                                        @PaidCheck money,
                                        @PaidGift money,
                                        @PaidOther1 money,
                                        @PaidOther2 money,
                                        @PaidOther3 money,
                                        @PaidOther4 money,
                                        @PaidOther5 money,
                                        @C_Cash int,
                                        @C_Card int,
                                        @C_Check int,
                                        @C_Gift int,
                                        @C_Other1 int,
                                        @C_Other2 int,
                                        @C_Other3 int,
                                        @C_Other4 int,
                                        @C_Other5 int,
                                        @KitchenDisplayDone int,
                                        @KDSNewItem int,
                                        @KDSOption1 int,
                                        @KDSOption2 int,
                                        @KDSOption3 varchar(10),
                                        @ExtMemo1 text,
                                        @ExtMemo2 text,
                                        @Buffer text

                                        AS
                                        BEGIN
                                        IF (@ID=0)
		                                        BEGIN
			                                        INSERT INTO [ElriNor].[dbo].[Order_Details]
                                                   ([DetailsID]
                                                   ,[OrderID]
                                                   ,[MenuID]
                                                   ,[CreateDate]
                                                   ,[CreateEmp]
                                                   ,[Name]
                                                   ,[Description]
                                                   ,[Quantity]
                                                   ,[Quantity2]
                                                   ,[Price]
                                                   ,[Subtotal]
                                                   ,[Discount]
                                                   ,[Upcharge]
                                                   ,[Tax]
                                                   ,[TaxExempt]
                                                   ,[Total]
                                                   ,[Pay]
                                                   ,[Balance]
                                                   ,[Tax1]
                                                   ,[Tax2]
                                                   ,[Tax3]
                                                   ,[Isvoid]
                                                   ,[Active]
                                                   ,[Printed]
                                                   ,[Refund]
                                                   ,[Memo1]
		                                           ,[Memo2]
		                                           ,[Memo3]
		                                           ,[Kind]
		                                           ,[Ext1]
		                                           ,[Ext2]
		                                           ,[ExtInt1]
                                                   ,[ExtInt2]
                                                   ,[ItemDiscountName]
                                                   ,[DiscType]
                                                   ,[DiscAmount]
                                                   ,[DiscRate]
                                                   ,[ItemDiscount]
		                                           ,[GuestNo]
											       ,[Karaoke] 
											       ,[K_Prorate]
											       ,[K_UnitPrice]
											       ,[K_Round]
											       ,[K_AskReservedHours]
											       ,[K_Option1]
											       ,[K_Option2]
											       ,[K_WarmMinute]
                                                   ,[CookTime]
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
                                                   ,[BOption1]
                                                   ,[BOption2]
                                                   ,[BOption3]
                                                   ,[BOption4]
                                                   ,[BOption5]
                                                   ,[PrintedLabel]
                                                   ,[K_Prepaid]
                                                   ,[DepositAmount]
                                                   ,[DepositGiftAmount]
                                                   ,[DepositType]
                                                   ,[DepositTax]
                                                   ,[CompanyItem]
                                                   ,[Name2Option]
                                                   ,[Name2]
                                                   ,[Description2]
                                                    ,[PaidCash]
                                                    ,[PaidCard]
                                                    ,[PaidCheck]
                                                    ,[PaidGift]
                                                    ,[PaidOther1]
                                                    ,[PaidOther2] 
                                                    ,[PaidOther3] 
                                                    ,[PaidOther4] 
                                                    ,[PaidOther5] 
                                                    ,[C_Cash]
                                                    ,[C_Card]
                                                    ,[C_Check]
                                                    ,[C_Gift]
                                                    ,[C_Other1]
                                                    ,[C_Other2] 
                                                    ,[C_Other3] 
                                                    ,[C_Other4] 
                                                    ,[C_Other5] 
                                                    ,[KitchenDisplayDone]
                                                    ,[KDSNewItem] 
                                                    ,[KDSOption1] 
                                                    ,[KDSOption2] 
                                                    ,[KDSOption3] 
                                                    ,[ExtMemo1]
                                                    ,[ExtMemo2]
                                                    ,[Buffer]
                                                                    ) 
                                                   VALUES
                                                   (@DetailsID,
                                                    @OrderID,
			                                        @MenuID,
			                                        @CreateDate,
			                                        @CreateEmp,
			                                        @Name,
			                                        @Description,
			                                        @Quantity,
			                                        @Quantity2,
			                                        @Price,
			                                        @Subtotal,
			                                        @Discount,
			                                        @Upcharge,
			                                        @Tax,
                                                    @TaxExempt,
			                                        @Total,
			                                        @Pay,
			                                        @Balance,
			                                        @Tax1,
			                                        @Tax2,
			                                        @Tax3,
			                                        @Isvoid,
			                                        @Active,
			                                        @Printed,
			                                        @Refund,
			                                        @Memo1,
			                                        @Memo2,
			                                        @Memo3,
			                                        @Kind,
			                                        @Ext1,
			                                        @Ext2,
			                                        @ExtInt1,
                                                    @ExtInt2,
                                                    @ItemDiscountName,
                                                    @DiscType,
                                                    @DiscAmount,
                                                    @DiscRate,
                                                    @ItemDiscount,
			                                        @GuestNo,
									                @Karaoke,
									                @K_Prorate,
									                @K_UnitPrice,
									                @K_Round,
									                @K_AskReservedHours,
									                @K_Option1,
									                @K_Option2,
									                @K_WarmMinute,
                                                    @CookTime,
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
                                                    @BOption1,
                                                    @BOption2,
                                                    @BOption3,
                                                    @BOption4,
                                                    @BOption5,
                                                    @PrintedLabel,
                                                    @K_Prepaid,
                                                    @DepositAmount,
                                                    @DepositGiftAmount,
                                                    @DepositType,
                                                    @DepositTax,
                                                    @CompanyItem,
                                                    @Name2Option,
                                                    @Name2,
                                                    @Description2,
                                                    @PaidCash,
                                                    @PaidCard,
                                                    @PaidCheck,
                                                    @PaidGift,
                                                    @PaidOther1,
                                                    @PaidOther2,
                                                    @PaidOther3,
                                                    @PaidOther4,
                                                    @PaidOther5,
                                                    @C_Cash,
                                                    @C_Card,
                                                    @C_Check,
                                                    @C_Gift,
                                                    @C_Other1,
                                                    @C_Other2,
                                                    @C_Other3,
                                                    @C_Other4,
                                                    @C_Other5,
                                                    @KitchenDisplayDone,
                                                    @KDSNewItem,
                                                    @KDSOption1,
                                                    @KDSOption2,
                                                    @KDSOption3,
                                                    @ExtMemo1,
                                                    @ExtMemo2,
                                                    @Buffer

)

		                                        END
                                        ELSE

		                                        BEGIN
			                                        UPDATE [ElriNor].[dbo].[Order_Details]
				                                        SET 
					                                        OrderID = @OrderID,
					                                        MenuID = @MenuID,
					                                        CreateDate = @CreateDate,
					                                        CreateEmp = @CreateEmp,
					                                        Name = @Name,
					                                        Description = @Description,
					                                        Quantity = @Quantity,
					                                        Quantity2 = @Quantity2,
					                                        Price = @Price,
					                                        Subtotal = @Subtotal,
					                                        Discount = @Discount,
					                                        Upcharge = @Upcharge,
					                                        Tax = @Tax,
                                                            TaxExempt = @TaxExempt,
					                                        Total = @Total,
					                                        Pay = @Pay,
					                                        Balance = @Balance,
					                                        Tax1 = @Tax1,
					                                        Tax2 = @Tax2,
					                                        Tax3 = @Tax3,
					                                        Isvoid = @Isvoid,
					                                        Active = @Active,
					                                        Printed = @Printed,
					                                        Refund = @Refund,
					                                        Memo1 = @Memo1,
					                                        Memo2 = @Memo2,
					                                        Memo3 = @Memo3,
					                                        Kind = @Kind,
					                                        Ext1 = @Ext1,
					                                        Ext2 = @Ext2,
					                                        ExtInt1 = @ExtInt1,
					                                        ExtInt2 = @ExtInt2,
                                                            ItemDiscountName = @ItemDiscountName,
                                                            DiscType = @DiscType,
                                                            DiscAmount = @DiscAmount,
                                                            DiscRate = @DiscRate,
                                                            ItemDiscount = @ItemDiscount,
                                                            GuestNo = @GuestNo,
					   									    Karaoke = @Karaoke,
															K_Prorate = @K_Prorate,
															K_UnitPrice = @K_UnitPrice,
															K_Round = @K_Round,
															K_AskReservedHours = @K_AskReservedHours,
															K_Option1 = @K_Option1,
															K_Option2 = @K_Option2,
															K_WarmMinute = @K_WarmMinute,
                                                            CookTime = @CookTime,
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
                                                            BOption5 = @BOption5,
                                                            PrintedLabel = @PrintedLabel,
                                                            K_Prepaid = @K_Prepaid,
                                                            DepositAmount = @DepositAmount,
                                                            DepositGiftAmount = @DepositGiftAmount,
                                                            DepositType = @DepositType,
                                                            DepositTax= @DepositTax,
                                                            CompanyItem = @CompanyItem,
                                                            Name2Option = @Name2Option,
                                                            Name2 = @Name2,
                                                            Description2 = @Description2,
                                                            PaidCash = @PaidCash,
                                                            PaidCard = @PaidCard,
                                                            PaidCheck = @PaidCheck,
                                                            PaidGift = @PaidGift,
                                                            PaidOther1 = @PaidOther1,
                                                            PaidOther2 = @PaidOther2,
                                                            PaidOther3 = @PaidOther3,
                                                            PaidOther4 = @PaidOther4,
                                                            PaidOther5 = @PaidOther5,
                                                            C_Cash = @C_Cash,
                                                            C_Card = @C_Card,
                                                            C_Check = @C_Check,
                                                            C_Gift = @C_Gift,
                                                            C_Other1 = @C_Other1,
                                                            C_Other2 = @C_Other2,
                                                            C_Other3 = @C_Other3,
                                                            C_Other4 = @C_Other4,
                                                            C_Other5 = @C_Other5,
                                                            KDSNewItem = @KDSNewItem,
                                                            KDSOption1=@KDSOption1,
                                                            KDSOption2=@KDSOption2,
                                                            KDSOption3=@KDSOption3,
                                                            ExtMemo1 = @ExtMemo1,
                                                            ExtMemo2 = @ExtMemo2,
                                                            Buffer  = @Buffer
					                                        WHERE DetailsID = @DetailsID
		                                        END
                                        END";

            #endregion

            #region Order_Details_ModifiersAddOrEdit

            // @ID = 0 inserts an Order_Details_Modifiers row; otherwise the row with the given
            // ModifiersID is updated. The update rewrites both OrderID and OrderDetailsID, so a
            // modifier attaches to whichever item and order the caller names. When an item moves
            // to another order, its modifiers must be resent with the new OrderID to keep the two
            // keys consistent. CreateDate is also overwritten on every edit, so callers pass the
            // original value to keep it. Quantity is int and Quantity2 is float, so only Quantity2
            // can hold a fractional amount such as 0.5.
            string sql3 = @"ALTER PROC [dbo].[Order_Details_ModifiersAddOrEdit]
                                        @ID int,
                                        @ModifiersID uniqueidentifier,
                                        @OrderID uniqueidentifier,
                                        @OrderDetailsID uniqueidentifier,
                                        @MenuModifierID int,
                                        @Quantity int,
                                        @Quantity2 float,
                                        @Description nvarchar(100),
                                        @Memo text,
                                        @Price money,
                                        @DispOrder int,
                                        @IsActive bit,
                                        @SpecialMemo bit,
                                        @PrefixID int,
                                        @IntExt1 int,
                                        @IntExt2 int,
                                        @StrExt1 varchar(20),
                                        @StrExt2 varchar(30),
                                        @KitchenName Nvarchar(100),
                                        @SOption1 varchar(10),
                                        @SOption2 varchar(20),
                                        @SOption3 varchar(20),
                                        @IOption1 int,
                                        @IOption2 int,
                                        @IOption3 int,
                                        @BOption1 bit,
                                        @BOption2 bit,
                                        @BOption3 bit,
                                        @CreateDate datetime,
                                        @Name2Option int,
                                        @Name2 nvarchar(100),
                                        @Description2 nvarchar(100)
                                        AS
                                        BEGIN
                                        IF (@ID=0)
		                                        BEGIN
			                                        INSERT INTO [ElriNor].[dbo].[Order_Details_Modifiers]
                                                   ([ModifiersID]
                                                   ,[OrderID]
                                                   ,[OrderDetailsID]
                                                   ,[MenuModifierID]
                                                   ,[Quantity]
                                                   ,[Quantity2]
                                                   ,[Description]
                                                   ,[Memo]
                                                   ,[Price]
                                                   ,[DispOrder]
                                                   ,[IsActive]
                                                   ,[SpecialMemo]
                                                   ,[PrefixID]
                                                   ,[IntExt1]
                                                   ,[IntExt2]
                                                   ,[StrExt1]
                                                   ,[StrExt2]
                                                   ,[KitchenName]
                                                   ,[SOption1]
                                                   ,[SOption2]
                                                   ,[SOption3]
                                                   ,[IOption1]
                                                   ,[IOption2]
                                                   ,[IOption3]
                                                   ,[BOption1]
                                                   ,[BOption2]
                                                   ,[BOption3]
                                                   ,[CreateDate]
                                                   ,[Name2Option]
                                                   ,[Name2]
                                                   ,[Description2])
                                                   VALUES
                                                   (@ModifiersID,
                                                    @OrderID,
			                                        @OrderDetailsID,
			                                        @MenuModifierID,
			                                        @Quantity,
			                                        @Quantity2,
			                                        @Description,
			                                        @Memo,
			                                        @Price,
			                                        @DispOrder,
			                                        @IsActive,
                                                    @SpecialMemo,
                                                    @PrefixID,
                                                    @IntExt1,
                                                    @IntExt2,
                                                    @StrExt1,
                                                    @StrExt2,
                                                    @KitchenName,
                                                    @SOption1,
                                                    @SOption2,
                                                    @SOption3,
                                                    @IOption1,
                                                    @IOption2,
                                                    @IOption3,
                                                    @BOption1,
                                                    @BOption2,
                                                    @BOption3,
                                                    @CreateDate,
                                                    @Name2Option,
                                                    @Name2,
                                                    @Description2)
		                                        END
                                        ELSE
		                                        BEGIN
			                                        UPDATE [ElriNor].[dbo].[Order_Details_Modifiers]
				                                        SET 
					                                        OrderID = @OrderID,
					                                        OrderDetailsID = @OrderDetailsID,
					                                        MenuModifierID = @MenuModifierID,
					                                        Quantity = @Quantity,
					                                        Quantity2 = @Quantity2,
					                                        Description = @Description,
					                                        Memo = @Memo,
					                                        Price = @Price,
					                                        DispOrder = @DispOrder,
					                                        IsActive = @IsActive,
                                                            SpecialMemo = @SpecialMemo,
                                                            PrefixID = @PrefixID,
                                                            IntExt1 = @IntExt1,
                                                            IntExt2 = @IntExt2,
                                                            StrExt1 = @StrExt1,
                                                            StrExt2 = @StrExt2,
                                                            KitchenName = @KitchenName,
                                                            SOption1 = @SOption1,
                                                            SOption2 = @SOption2,
                                                            SOption3 = @SOption3,
                                                            IOption1 = @IOption1,
                                                            IOption2 = @IOption2,
                                                            IOption3 = @IOption3,
                                                            BOption1 = @BOption1,
                                                            BOption2 = @BOption2,
                                                            BOption3 = @BOption3,
                                                            CreateDate = @CreateDate,
                                                            Name2Option = @Name2Option,
                                                            Name2 = @Name2,
                                                            Description2 = @Description2
					                                        WHERE ModifiersID = @ModifiersID
		                                        END
                                        END";
            #endregion

            #region GetCurrentOpenOrders
            // Picks a query by @Kind; a value that matches no branch returns no result set. NULL
            // returns every order dated in the range, plus Status 1 orders dated from one day
            // before @orderDateBegin up to it. With a range starting at 06:00, an open order from
            // 23:00 the evening before is included, and one with another status is not. NULL and 1
            // left-join Employees, so an order whose OrderEmp has no employee row still appears,
            // with NULL names. Kind 11 uses an inner join and drops such orders. The remaining
            // kinds return Orders columns only and sort by PaidDate.
            string getCurrentOpenOrders = @"ALTER PROC [dbo].[GetCurrentOpenOrders]               
@orderDateBegin datetime,
@orderDateEnd datetime,
@Kind int = null
AS
BEGIN
    IF ( @Kind IS NULL )   /* 값이 없으면  오늘의 모든 오더 + 최근 5일간의 Open Order*/
        BEGIN
            SELECT Orders.*, Employees.FirstName as OrderEmpFirstName, Employees.LastName as OrderEmpLastName FROM Orders Left Join Employees on ( Employees.ID = Orders.OrderEmp ) Where
			                                                  (   ( Orders.OrderDate between @orderDateBegin and @orderDateEnd ) Or    /* Today :Every Orders */
		                                                      (   ( Orders.OrderDate between DATEADD(DD,-1,@orderDateBegin) and @orderDateBegin )   and Orders.Status = 1 )	)/* Past : Only Open Orders */
			                                                Order by OrderNo
        END
    ELSE IF( @Kind = 1 )   /* 값이 1 이면 주어진 From - End 사이의 모든 Order  */
        BEGIN
            SELECT Orders.*, Employees.FirstName as OrderEmpFirstName, Employees.LastName as OrderEmpLastName FROM Orders Left Join Employees On Employees.ID = Orders.OrderEmp 
            Where ( Orders.OrderDate between @orderDateBegin and @orderDateEnd ) 
            Order by OrderDate, OrderNo
        END
    ELSE IF( @Kind = 11 )   /* 값이 11 이면 주어진 From - End 사이의 모든 Open Order  */
        BEGIN
            SELECT Orders.*, Employees.FirstName as OrderEmpFirstName, Employees.LastName as OrderEmpLastName FROM Orders Inner Join Employees On Employees.ID = Orders.OrderEmp AND
            (   ( OrderDate between @orderDateBegin and @orderDateEnd ) And Orders.Status = 1   )
            Order by OrderDate, OrderNo
        END
    ELSE IF( @Kind = 2 )   /* 값이 2 이면 Paid status인 것들만  */
        BEGIN
            SELECT Orders.* FROM Orders Where ( OrderDate between @orderDateBegin and @orderDateEnd And Status = 2 )
            Order by PaidDate, OrderNo
        END
    ELSE IF( @Kind = 2889 )   /* 값이 2889 이면 Paid && Partial Refund && Full Refund인 것들만  */
		BEGIN
			SELECT Orders.* FROM Orders Where ( OrderDate between @orderDateBegin and @orderDateEnd And ( Status = 2 or Status = 88 or Status = 89 ) )
			Order by PaidDate, OrderNo
		END
    ELSE IF( @Kind = 287889 )   /* 값이 287889 이면 Paid && Open Refund && Partial Refund && Full Refund인 것들만 for Cloud Sync */
		BEGIN
			SELECT Orders.* FROM Orders Where ( OrderDate between @orderDateBegin and @orderDateEnd And ( Status = 2 or Status = 87 or Status = 88 or Status = 89 ) )
			Order by PaidDate, OrderNo
		END
    ELSE IF( @Kind = -287889 )   /* 값이 -287889 이면 BOption5=False(Not Synced) &&  Paid && Open Refund && Partial Refund && Full Refund인 것들만 for Brightfield Market Sync */
		BEGIN
			SELECT Orders.* FROM Orders Where ( OrderDate between @orderDateBegin and @orderDateEnd And BOption4 = 'False' And ( Status = 2 or Status = 87 or Status = 88 or Status = 89 ) )
			Order by PaidDate, OrderNo
		END
END";
            #endregion

            #region PayHistoryViewOrSearch

            // Kind NULL ignores both dates. An empty @searchText returns every active PayHistory
            // row, and any other text returns the active rows whose OrderID equals it, ordered by
            // OrderDate and then SerialNo. Kinds 1 and 2 filter on CreateDate but sort by
            // OrderDate, and keep only rows whose Ext1 holds one of the listed codes. Kind 2
            // accepts '77' on top of Kind 1's set, so a row with Ext1 '77' shows up under Kind 2
            // only. Any other Kind returns no result set.
            string sql4 = @"ALTER PROC [dbo].[PayHistoryViewOrSearch]

@searchText varchar(50) = null,
@orderDateBegin datetime,
@orderDateEnd datetime,
@Kind int = null

AS
BEGIN

    IF ( @Kind IS NULL )   /* 값이 없으면 */
        BEGIN
            SELECT* FROM PayHistory
            WHERE(@SearchText = '' OR
            OrderID = @SearchText) AND Active = 'True'
            Order by OrderDate, SerialNo
        END
    ELSE IF( @Kind = 1 )   /* 값이 1 이면 */
		BEGIN
			SELECT* FROM PayHistory Where 
			( CreateDate between @orderDateBegin and @orderDateEnd ) And ( Active = 'True') And ( Ext1 = '87' Or Ext1 = '88' Or Ext1 = '89' Or Ext1 = '99' ) 
			Order by OrderDate
		END
    ELSE IF( @Kind = 2 )   /* 값이 1 이면 */
		BEGIN
			SELECT* FROM PayHistory Where 
			( CreateDate between @orderDateBegin and @orderDateEnd ) And ( Active = 'True') And ( Ext1 = '77' Or Ext1 = '87' Or Ext1 = '88' Or Ext1 = '89' Or Ext1 = '99' ) 
			Order by OrderDate
		END
END";
            #endregion

            #region SalesItem Search

            // Totals paid item lines per MenuID for orders whose PaidDate falls in the window. A
            // line counts only if it passes every join condition: the excluded station and order
            // statuses, Kind not 20, an active line that is not voided or refunded and has an
            // empty Memo3, and order payments summing to zero or more. A NULL in any of those five
            // payment columns makes the sum NULL and drops the line. OrderDetailsGrossPrice uses
            // Quantity and OrderDetailsPrice uses Quantity2, so Price 4, Quantity 2 and Quantity2
            // 1.5 give 8 and 6. @EmployeeID 0 covers all staff; any other value filters on
            // Orders.CreateEmp but groups by the line's CreateEmp.
            string sql5 = @"ALTER PROC [dbo].[SalesItemSearch]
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
                               And (  Orders.Status != 99 and Orders.Status != 1 and Orders.Status != 89 ) 
                               And ( Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'False' And (Order_Details.Memo3 is NULL Or Order_Details.Memo3 = '')   )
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
                                        And Orders.StationID != 9999990
                                        And Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20 
                                        And ( Orders.Status != 99 and Orders.Status != 1 and Orders.Status != 89 ) 
                                        And ( Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'False' And (Order_Details.Memo3 is NULL Or Order_Details.Memo3 = '')   )
                                        And ( orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 + orders.PaidGift >= 0  )
			inner join Employees 
					on Employees.ID = Order_Details.CreateEmp															   
			Group By Order_Details.CreateEmp, Order_Details.MenuID			
		END
		
END";
            #endregion

            #region SalesItemModifierSearch

            // Groups by MenuModifierID, so through the inner join only lines with at least one
            // active modifier appear. Each Order_Details row is repeated once per matching
            // modifier before summing. An item with two active modifiers of the same
            // MenuModifierID adds its Subtotal twice to that group, and an item with modifiers of
            // two different IDs adds it once to each group. The payment test here is strictly
            // greater than zero and leaves out PaidGift, so an order paid only by gift card is
            // excluded. There is no station filter. ModifiersPrice is Price times Quantity, so
            // 0.50 × 3 gives 1.50.
            string sql6 = @"ALTER PROC [dbo].[SalesItemModifierSearch]
@EmployeeID int,
@FromDate datetime,
@ToDate datetime

AS
BEGIN
	IF (@EmployeeID = 0)
		BEGIN
			select 
				SUM(Order_Details.Subtotal) as OrderDetailsSubtotal,
				SUM(Order_Details.Discount) as OrderDetailsDiscount,
				SUM(Order_Details.Quantity) as OrderDetailsQuantity,
				SUM(Order_Details.Quantity2) as OrderDetailsQuantity2,
				SUM(Order_Details.Price) as OrderDetailsPrice,
				SUM(Order_Details.Tax) as OrderDetailsTax,
				SUM(Order_Details_Modifiers.Price * Order_Details_Modifiers.Quantity) as ModifiersPrice, 
				SUM(Order_Details_Modifiers.Quantity) as ModifiersQuantity ,
				SUM(Order_Details_Modifiers.Quantity2) as ModifiersQuantity2 ,
				Order_Details_Modifiers.MenuModifierID as MenuModifierID
			from Orders
			inner join Order_Details  on Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20 
                               And (  Orders.Status != 99 and Orders.Status != 1 and Orders.Status != 89 ) 
                               And (  Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'False' And (Order_Details.Memo3 is NULL Or Order_Details.Memo3 = '')   )
                               And ( orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 > 0  )
							   And Orders.PaidDate between @FromDate and @ToDate 
			Inner Join Order_Details_Modifiers On Order_Details_Modifiers.OrderDetailsID = Order_Details.DetailsID AND Order_Details_Modifiers.IsActive = 'True'
			Group By Order_Details_Modifiers.MenuModifierID
		END
	ELSE
		BEGIN
			select 
				SUM(Order_Details.Subtotal) as OrderDetailsSubtotal,
				SUM(Order_Details.Discount) as OrderDetailsDiscount,
				SUM(Order_Details.Quantity) as OrderDetailsQuantity,
				SUM(Order_Details.Quantity2) as OrderDetailsQuantity2,
				SUM(Order_Details.Price) as OrderDetailsPrice,
				SUM(Order_Details.Tax) as OrderDetailsTax,
				SUM(Order_Details_Modifiers.Price * Order_Details_Modifiers.Quantity ) as ModifiersPrice, 
				SUM(Order_Details_Modifiers.Quantity) as ModifiersQuantity ,
				SUM(Order_Details_Modifiers.Quantity2) as ModifiersQuantity2 ,
				Order_Details_Modifiers.MenuModifierID as MenuModifierID,
                Order_Details.CreateEmp as EmployeeID
			from Orders
			inner join Order_Details  on Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20 
                               And (  Orders.Status != 99 and Orders.Status != 1 and Orders.Status != 89 ) 
                               And (  Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'False' And (Order_Details.Memo3 is NULL Or Order_Details.Memo3 = '')   )
                               And ( orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 > 0  )
							   And Orders.PaidDate between @FromDate and @ToDate AND Orders.CreateEmp = @EmployeeID
			Inner Join Order_Details_Modifiers 
                            On Order_Details_Modifiers.OrderDetailsID = Order_Details.DetailsID AND Order_Details_Modifiers.IsActive = 'True'
            Inner Join Employees
                            On Employees.ID = Order_Details.CreateEmp
			Group By Order_Details.CreateEmp, Order_Details_Modifiers.MenuModifierID
		END
END";
            #endregion

            #region SalesEmployeeSearch

            // Ranks employees by the subtotal of the item lines they created in the PaidDate
            // window, highest first. The order filters differ from the item reports: Status 87 and
            // 1 are excluded, Orders.Active must be 1, and there is no station, Kind or payment
            // test. The name column is FirstName + ' ' + LastName. Under SQL Server's default
            // CONCAT_NULL_YIELDS_NULL setting, a NULL in either part makes the whole name NULL.
            // Two employees whose names match are still kept apart, because CreateEmp is also in
            // the grouping.
            string sql7 = @"ALTER PROC [dbo].[SalesEmployeeSearch]
@FromDate datetime,
@ToDate datetime

AS
BEGIN
	select  Order_Details.CreateEmp as EmployeeID ,
            Employees.FirstName + ' ' + Employees.LastName as EmployeeName,
	        SUM(Order_Details.Subtotal) as OrderDetailsSubtotal
	        from Orders inner join Order_Details  
	                    on Order_Details.OrderID = Orders.OrderID And Orders.Status != 87 And Orders.Status != 1 And Orders.Active = 1 
                            And (  Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'False' And (Order_Details.Memo3 is NULL Or Order_Details.Memo3 = '')   )
					        And Orders.PaidDate between @FromDate and @ToDate 
			inner join Employees 
					    on Employees.ID = Order_Details.CreateEmp
	        Group By Order_Details.CreateEmp, Employees.FirstName + ' ' + Employees.LastName			
	        ORDER BY OrderDetailsSubtotal Desc
                                                END";
            #endregion

            #region PayHistoryAddOrEdit
            // @ID = 0 inserts. Otherwise the row is matched by ID.
            string sql8 = @"ALTER PROC [dbo].[PayHistoryAddOrEdit]
@ID int,
@OrderID [uniqueidentifier] ,
@OrderDate [datetime] ,
@CreateDate [datetime] ,
@StationID [int] ,
@OrderEmp [int] ,
@CustomerID [int] ,
@Paid [money] ,
@PayType [int] ,
@CCTrID varchar(50) ,
@Void [bit] ,
@Tendered [money] ,
@Change [money] ,
@Tip [money] ,
@Balance [money] ,
@OrderNo [int] ,
@SerialNo [int] ,
@Ext1 varchar(20) ,
@Ext2 varchar(10) ,
@Ext3 varchar(50) ,
@Ext4 [int] ,
@Ext5 [int] ,
@Ext6 [int] ,
@Other1 [money] ,
@Other2 [money] ,
@Other3 [money] ,
@Other4 [money] ,
@Other5 [money] ,
@Active bit
AS
BEGIN
IF (@ID=0)
      BEGIN
	   INSERT INTO [ElriNor].[dbo].PayHistory
           (OrderID  ,
			OrderDate  ,
			CreateDate  ,
			StationID  ,
			OrderEmp  ,
			CustomerID  ,
			Paid  ,
			PayType  ,
			CCTrID  ,
			Void  ,
			Tendered  ,
			Change  ,
			Tip  ,
			Balance  ,
			OrderNo  ,
			SerialNo ,
			Ext1  ,
			Ext2  ,
			Ext3  ,
			Ext4  ,
			Ext5  ,
			Ext6  ,
			Other1  ,
			Other2  ,
			Other3  ,
			Other4  ,
			Other5  ,
			Active  )
           VALUES
           ( @OrderID  ,
			@OrderDate  ,
			@CreateDate  ,
			@StationID  ,
			@OrderEmp  ,
			@CustomerID  ,
			@Paid  ,
			@PayType  ,
			@CCTrID  ,
			@Void  ,
			@Tendered  ,
			@Change  ,
			@Tip  ,
			@Balance  ,
			@OrderNo  ,
			@SerialNo ,
			@Ext1  ,
			@Ext2  ,
			@Ext3  ,
			@Ext4  ,
			@Ext5  ,
			@Ext6  ,
			@Other1  ,
			@Other2  ,
			@Other3  ,
			@Other4  ,
			@Other5  ,
			@Active )
     END
ELSE
     BEGIN
	   UPDATE [ElriNor].[dbo].PayHistory
	       SET 
			OrderID  = @OrderID,
			OrderDate  = @OrderDate,
			CreateDate  = @CreateDate,
			StationID  = @StationID,
			OrderEmp  = @OrderEmp,
			CustomerID  = @CustomerID,
			Paid  = @Paid,
			PayType  = @PayType,
			CCTrID  = @CCTrID,
			Void  = @Void,
			Tendered  = @Tendered,
			Change  = @Change,
			Tip  = @Tip,
			Balance  = @Balance,
			OrderNo  = @OrderNo,
			SerialNo = @SerialNo,
			Ext1  = @Ext1,
			Ext2  = @Ext2,
			Ext3  = @Ext3,
			Ext4  = @Ext4,
			Ext5  = @Ext5,
			Ext6  = @Ext6,
			Other1  = @Other1,
			Other2  = @Other2,
			Other3  = @Other3,
			Other4  = @Other4,
			Other5  = @Other5,
			Active  = @Active
	       WHERE ID = @ID
    END
END";
            #endregion

            #region TableAddOrEdit

            // @ID = 0 inserts a Tables row and returns its identity through @New_ID, using
            // SCOPE_IDENTITY(). That function only sees identities generated in this procedure's
            // own scope, so an identity created by a trigger on another table cannot leak into the
            // result. The update branch matches on ID and never assigns @New_ID, so the output
            // carries a new ID only after an insert. Every column is overwritten on update,
            // including OrderID, TimeIn and TimeOut, so clearing a table means passing the cleared
            // values explicitly.
            string sql9 = @"ALTER PROC [dbo].[TableAddOrEdit]
@ID int,
@GroupID int,
@GroupName varchar(50) ,
@TableName varchar(50) ,
@TableNo int,
@Seats int ,
@Guests int ,
@EmployeeID int ,
@EmpTemp int ,
@OnOff bit ,
@OrderID uniqueidentifier ,
@Split int ,
@TimeIn datetime ,
@TimeOut datetime ,
@Reserved bit ,
@ReservedNo int ,
@ReservedTime datetime ,
@Timer bit,
@TimerID int,
@TimerName varchar(50),
@BarTap bit,
@BOption1 bit,
@BOption2 bit,
@BOption3 bit,
@SOption1 varchar(10),
@SOption2 varchar(20),
@IOption1 int,
@IOption2 int,
@IOption3 int,
@New_ID int output

AS
BEGIN
IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].[Tables]
           ([GroupID]
           ,[GroupName]
           ,[TableName]
           ,[TableNo]
           ,[Seats]
           ,[Guests]
           ,[EmployeeID]
           ,[EmpTemp]
           ,[OnOff]
           ,[OrderID]
           ,[Split]
           ,[TimeIn]
           ,[TimeOut]
           ,[Reserved]
           ,[ReservedNo]
           ,[ReservedTime]
           ,[Timer]
           ,[TimerID]
           ,[TimerName]
           ,[BarTap]
           ,[BOption1]
           ,[BOption2]
           ,[BOption3]
           ,[SOption1]
           ,[SOption2]
           ,[IOption1]
           ,[IOption2]
           ,[IOption3]
)
           VALUES
           (@GroupID
           ,@GroupName
           ,@TableName
           ,@TableNo
           ,@Seats
           ,@Guests
           ,@EmployeeID
           ,@EmpTemp
           ,@OnOff
           ,@OrderID
           ,@Split
           ,@TimeIn
           ,@TimeOut
           ,@Reserved
           ,@ReservedNo
           ,@ReservedTime
           ,@Timer
           ,@TimerID
           ,@TimerName
           ,@BarTap
           ,@BOption1
           ,@BOption2
           ,@BOption3
           ,@SOption1
           ,@SOption2
           ,@IOption1
           ,@IOption2
           ,@IOption3
)
           SELECT @New_ID = SCOPE_IDENTITY()
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].[Tables]
				SET 
					GroupID = @GroupID,
					GroupName = @GroupName,
					TableName = @TableName,
					TableNo = @TableNo,
					Seats = @Seats,
					Guests = @Guests,
					EmployeeID = @EmployeeID,
					EmpTemp = @EmpTemp,
					OnOff = @OnOff,
					OrderID = @OrderID,
					Split = @Split,
					TimeIn = @TimeIn,
					TimeOut = @TimeOut,
					Reserved = @Reserved,
					ReservedNo = @ReservedNo,
					ReservedTime = @ReservedTime,
					Timer = @Timer,
				    TimerID = @TimerID,
				    TimerName = @TimerName,
                    BarTap = @BarTap,
                    BOption1 = @BOption1,
                    BOption2 = @BOption2,
                    BOption3 = @BOption3,
                    SOption1 = @SOption1,
                    SOption2 = @SOption2,
                    IOption1 = @IOption1,
                    IOption2 = @IOption2,
                    IOption3 = @IOption3
				WHERE ID = @ID
		END
END";
            #endregion

            #region SP_CategoryAddorEdit

            // Follows the same add-or-edit pattern keyed on @ID, with @New_ID filled from
            // SCOPE_IDENTITY() on insert. Unlike the other add-or-edit procedures in this method,
            // its statements name Menu_Category without a database prefix. The table therefore
            // resolves in the database the procedure itself lives in, which is wherever this
            // method's connection points. Tax, Tax2 and Tax3 keep four decimal places: 8.875 stays
            // exact, while 8.87549 becomes 8.8755. DispOrder is a float, so a value such as 2.5
            // can sit between 2 and 3.
            string sql10 = @"ALTER PROCEDURE [dbo].[CategoryAddorEdit]
@ID int,
@StoreID int,
@Code varchar(10),
@Name varchar(150),
@Name2 varchar(150),
@ButtonName varchar(100),
@Tax decimal(18,4),
@Tax2 decimal(18,4),
@Tax3 decimal(18,4),
@DispOrder float,
@ButtonColor varchar(25),
@Active bit,
@LabelID int,
@Inventory bit,
@HideOption int,
@SelfStationNo int,
@SOption1 varchar(30),
@SOption2 varchar(50),
@IOption1 int,
@IOption2 int,
@IOption3 int,
@BOption1 bit,
@BOption2 bit,
@ReportGroup varchar(10),
@New_ID int output

AS BEGIN
	IF (@ID=0)
		BEGIN
			insert into Menu_Category(StoreID, Code, Name, Name2, ButtonName, Tax, Tax2, Tax3, DispOrder, ButtonColor, Active, LabelID, Inventory, HideOption, SelfStationNo 
            ,SOption1
            ,SOption2
            ,IOption1
            ,IOption2
            ,IOption3
            ,BOption1
            ,BOption2
            ,ReportGroup
)
			values( @StoreID, @Code, @Name, @Name2, @ButtonName, @Tax, @Tax2, @Tax3, @DispOrder, @ButtonColor, @Active, @LabelID, @Inventory, @HideOption, @SelfStationNo,
            @SOption1,
            @SOption2,
            @IOption1,
            @IOption2,
            @IOption3,
            @BOption1,
            @BOption2,
            @ReportGroup
)
            SELECT @New_ID = SCOPE_IDENTITY()
		END
	ELSE
		BEGIN
			update Menu_Category set StoreID=@StoreID,
									Code=@Code, 
									Name=@Name, 
									Name2=@Name2, 
									ButtonName=@ButtonName, 
									Tax=@Tax, 
									Tax2=@Tax2, 
									Tax3=@Tax3, 
									DispOrder=@DispOrder, 
									ButtonColor=@ButtonColor, 
									Active=@Active,
                                    LabelID=@LabelID,
                                    Inventory=@Inventory,
                                    HideOption=@HideOption,
                                    SelfStationNo=@SelfStationNo,
                                    SOption1 = @SOption1,
                                    SOption2 = @SOption2,
                                    IOption1 = @IOption1,
                                    IOption2 = @IOption2,
                                    IOption3 = @IOption3,
                                    BOption1 = @BOption1,
                                    BOption2 = @BOption2,
                                    ReportGroup = @ReportGroup
			where ID = @ID
			
		END
	
END ";
            #endregion

            #region GetCurrentOrderNo

            // Returns one unnamed column holding the highest OrderNo below 9000 among orders whose
            // CreateDate falls in the range, or NULL when none match. It only reads. The counter
            // procedures GetOrderNo and GetOrderNoNew test OrderDate instead. An order created
            // inside the window but dated outside it therefore counts here and not there.
            string getCurrentOrderNo = @"ALTER PROC [dbo].[GetCurrentOrderNo]

@BeginDate datetime,
@EndDate datetime

AS
BEGIN
	SELECT MAX(OrderNo) FROM Orders
	WHERE ( CreateDate between @BeginDate and @EndDate ) AND OrderNo < 9000
END";
            #endregion

            #region SP_MenuAddOrEdit

            // Add-or-edit for Menu rows keyed on @ID, returning the new identity through @New_ID
            // on insert. @New_ID sits in the middle of the parameter list rather than at the end.
            // That matters to a caller that passes arguments by position; named arguments are
            // unaffected. @K_UnitPrice is plain decimal, meaning decimal(18,0), so a unit price of
            // 4.50 reaches the table as 5. The update rewrites CreateDate like every other column,
            // so an edit must resend the item's original date to keep it.
            string sql12 = @"ALTER PROC [dbo].[MenuAddorEdit]
@ID int,
@StoreID int,
@StationID int,
@CategoryID int,
@Category_Name varchar (50),
@Name nvarchar (100),
@NameOther nvarchar (100) ,
@NameOther2 nvarchar (100) ,
@NamePrinter nvarchar (100) ,
@NameKitchen nvarchar (150) ,
@NameButton nvarchar (100) ,
@ButtonColor varchar (25) ,
@Price money,
@Tax1 decimal(18,4),
@Tax2 decimal(18,4),
@Tax3 decimal(18,4),
@Tax1Rule varchar(10),
@Tax2Rule varchar(10),
@Tax3Rule varchar(10),
@DispOrder int,
@Submenus int,
@SubmenuCnt int,
@PrinterMain varchar (50) ,
@Printer2 varchar (50) ,
@Printer3 varchar (50) ,
@Printer4 varchar (50) ,
@PrinterNo1 bit,
@PrinterNo2 bit,
@PrinterNo3 bit,
@PrinterNo4 bit,
@PrinterNo5 bit,
@PrinterNo6 bit,
@PrinterNo7 bit,
@PrinterNo8 bit,
@PrinterNo9 bit,
@PrinterNo10 bit,
@FastScreen bit,
@GiftCard bit,
@MarketPrice bit,
@Inventory bit,
@UPC varchar (30) ,
@Quantity smallint,
@askMemo bit,
@askPrice bit,
@askWeight bit,
@askModifier bit,
@Bonus bit,
@GiftCertificate bit,
@GroupItem bit,
@InventoryItem bit,
@ModifierOptional bit,
@NoTax bit,
@PrintAllMods bit,
@PrintBarcode bit,
@PrintOnReceipt bit,
@ShowNameOnButton bit,
@UseScale bit,
@CreateDate datetime,
@OpTable bit,
@OpDelivery bit,
@OpTakeOut bit,
@OpBar bit,
@OpQuickOrder bit,
@Karaoke bit,
@K_Prorate int,
@K_UnitPrice decimal,
@K_Round int,
@K_AskReservedHours bit,
@K_Option1 int,
@K_Option2 int,
@K_WarmMinute int,
@Active bit,
@LabelID int,
@SelfOrderItem bit,
@OnlineOrderItem bit,
@OnHand int,
@ReorderLevel int,
@ReorderQty int,
@Barcode1 varchar (30) ,
@Barcode2 varchar (30) ,
@New_ID int output,
@PriceTakeout money,
@PriceQuick money,
@PriceDelivery money,
@PriceBar money,
@Price6 money,
@Price7 money,
@Price8 money,
@Price9 money,
@Price10 money,
@LabelPrinter1 bit,
@LabelPrinter2 bit,
@LabelPrinter3 bit,
@SOption1 varchar(10),
@SOption2 varchar(20),
@SOption3 varchar(20),
@SOption4 varchar(50),
@SOption5 varchar(50),
@IOption1 int,
@IOption2 int,
@IOption3 int,
@IOption4 int,
@IOption5 int,
@BOption1 bit,
@BOption2 bit,
@BOption3 bit,
@BOption4 bit,
@BOption5 bit,
@K_Prepaid bit,
@CompanyItem bit,
@HideOption int,
@Display1 bit,
@Display2 bit,
@Display3 bit,
@Display4 bit,
@Display5 bit,
@BExcludeJson bit,
@BExcludeQuickPriceChange bit,
@OutOfStock bit,
@AskGiftCertificateNo bit,
@SuspendUntil varchar(20),
@CompanyBenefitItem bit,
@BenefitAmount money,
@ReportGroup varchar(10),
@DeliveryAppItem bit


AS
BEGIN
IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].[Menu]
           ([StoreID]
           ,[StationID]
           ,[CategoryID]
           ,[Category_Name]
           ,[Name]
           ,[NameOther]
           ,[NameOther2]
           ,[NamePrinter]
           ,[NameKitchen]
           ,[NameButton]
           ,[ButtonColor]
           ,[Price]
           ,[Tax1]
           ,[Tax2]
           ,[Tax3]
           ,[Tax1Rule]
           ,[Tax2Rule]
           ,[Tax3Rule]
           ,[DispOrder]
           ,[Submenus]
           ,[SubmenuCnt]
           ,[PrinterMain]
           ,[Printer2]
           ,[Printer3]
           ,[Printer4]
           ,[PrinterNo1]
           ,[PrinterNo2]
           ,[PrinterNo3]
           ,[PrinterNo4]
           ,[PrinterNo5]
           ,[PrinterNo6]
           ,[PrinterNo7]
           ,[PrinterNo8]
           ,[PrinterNo9]
           ,[PrinterNo10]
           ,[FastScreen]
           ,[GiftCard]
           ,[MarketPrice]
           ,[Inventory]
           ,[UPC]
           ,[Quantity]
           ,[askMemo]
           ,[askPrice]
           ,[askWeight]
           ,[askModifier]
           ,[Bonus]
           ,[GiftCertificate]
           ,[GroupItem]
           ,[InventoryItem]
           ,[ModifierOptional]
           ,[NoTax]
           ,[PrintAllMods]
           ,[PrintBarcode]
           ,[PrintOnReceipt]
           ,[ShowNameOnButton]
           ,[UseScale]
           ,[CreateDate]
           ,[OpTable]
		   ,[OpDelivery]
		   ,[OpTakeOut]
		   ,[OpBar]
		   ,[OpQuickOrder]
	       ,[Karaoke] 
	       ,[K_Prorate]
	       ,[K_UnitPrice]
	       ,[K_Round]
           ,[K_AskReservedHours]
	       ,[K_Option1]
	       ,[K_Option2]
	       ,[K_WarmMinute]
           ,[LabelID]
           ,[SelfOrderItem]
           ,[OnlineOrderItem]
            ,[OnHand]
            ,[ReorderLevel]
            ,[ReorderQty]
            ,[Barcode1]
            ,[Barcode2]
           ,[Active]
            ,[PriceTakeout]
            ,[PriceQuick] 
            ,[PriceDelivery]
            ,[PriceBar] 
            ,[Price6] 
            ,[Price7] 
            ,[Price8] 
            ,[Price9] 
            ,[Price10] 
            ,[LabelPrinter1]
            ,[LabelPrinter2]
            ,[LabelPrinter3]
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
            ,[BOption1]
            ,[BOption2]
            ,[BOption3]
            ,[BOption4]
            ,[BOption5]
            ,[K_Prepaid]
            ,[CompanyItem]
            ,[HideOption]
            ,[Display1]
            ,[Display2]
            ,[Display3]
            ,[Display4]
            ,[Display5]
            ,[BExcludeJson]
            ,[BExcludeQuickPriceChange]
            ,[OutOfStock]
            ,[AskGiftCertificateNo]
            ,[SuspendUntil]
            ,[CompanyBenefitItem]
            ,[BenefitAmount]
            ,[ReportGroup]
            ,[DeliveryAppItem]
)
           VALUES
           (@StoreID,
           @StationID,
           @CategoryID,
           @Category_Name,
           @Name,
           @NameOther,
           @NameOther2,
           @NamePrinter,
           @NameKitchen,
           @NameButton,
           @ButtonColor,
           @Price,
           @Tax1,
           @Tax2,
           @Tax3,
           @Tax1Rule,
           @Tax2Rule,
           @Tax3Rule,
           @DispOrder,
           @Submenus,
           @SubmenuCnt,
           @PrinterMain,
           @Printer2,
           @Printer3,
           @Printer4,
           @PrinterNo1,
           @PrinterNo2,
           @PrinterNo3,
           @PrinterNo4,
           @PrinterNo5,
           @PrinterNo6,
           @PrinterNo7,
           @PrinterNo8,
           @PrinterNo9,
           @PrinterNo10,
           @FastScreen,
           @GiftCard,
           @MarketPrice,
           @Inventory,
           @UPC,
           @Quantity,
           @askMemo ,
		   @askPrice ,
		   @askWeight ,
		   @askModifier ,
		   @Bonus ,
		   @GiftCertificate ,
		   @GroupItem ,
		   @InventoryItem ,
		   @ModifierOptional ,
		   @NoTax ,
		   @PrintAllMods ,
		   @PrintBarcode ,
		   @PrintOnReceipt ,
		   @ShowNameOnButton ,
		   @UseScale ,
           @CreateDate,
           @OpTable,
		   @OpDelivery,
		   @OpTakeOut,
		   @OpBar,
		   @OpQuickOrder,
           @Karaoke,
           @K_Prorate,
           @K_UnitPrice,
           @K_Round,
           @K_AskReservedHours,
           @K_Option1,
           @K_Option2,
           @K_WarmMinute,
           @LabelID,
           @SelfOrderItem,
           @OnlineOrderItem,
            @OnHand,
            @ReorderLevel,
            @ReorderQty,
            @Barcode1,
            @Barcode2,
           @Active,
            @PriceTakeout,
            @PriceQuick,
            @PriceDelivery,
            @PriceBar,
            @Price6,
            @Price7,
            @Price8,
            @Price9,
            @Price10,
            @LabelPrinter1,
            @LabelPrinter2,
            @LabelPrinter3,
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
            @BOption1,
            @BOption2,
            @BOption3,
            @BOption4,
            @BOption5,
            @K_Prepaid,
            @CompanyItem,
            @HideOption,
            @Display1,
            @Display2,
            @Display3,
            @Display4,
            @Display5,
            @BExcludeJson,
            @BExcludeQuickPriceChange,
            @OutOfStock,
            @AskGiftCertificateNo,
            @SuspendUntil,
            @CompanyBenefitItem,
            @BenefitAmount,
            @ReportGroup,
            @DeliveryAppItem
)
           
           SELECT @New_ID = SCOPE_IDENTITY()
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].[Menu]
			   SET [StoreID] = @StoreID, 
				  [StationID] = @StationID,
				  [CategoryID] = @CategoryID,
				  [Category_Name] = @Category_Name,
				  [Name] = @Name,
				  [NameOther] = @NameOther,
				  [NameOther2] = @NameOther2,
				  [NamePrinter] = @NamePrinter,
				  [NameKitchen] = @NameKitchen,
				  [NameButton] = @NameButton,
				  [ButtonColor] = @ButtonColor,
				  [Price] = @Price,
				  [Tax1] = @Tax1,
				  [Tax2] = @Tax2,
				  [Tax3] = @Tax3,
				  [Tax1Rule] = @Tax1Rule,
				  [Tax2Rule] = @Tax2Rule,
				  [Tax3Rule] = @Tax3Rule,
				  [DispOrder] = @DispOrder,
				  [Submenus] = @Submenus,
				  [SubmenuCnt] = @SubmenuCnt,
				  [PrinterMain] = @PrinterMain,
				  [Printer2] = @Printer2,
				  [Printer3] = @Printer3,
				  [Printer4] = @Printer4,
				  [PrinterNo1] = @PrinterNo1,
				  [PrinterNo2] = @PrinterNo2,
				  [PrinterNo3] = @PrinterNo3,
				  [PrinterNo4] = @PrinterNo4,
				  [PrinterNo5] = @PrinterNo5,
				  [PrinterNo6] = @PrinterNo6,
				  [PrinterNo7] = @PrinterNo7,
				  [PrinterNo8] = @PrinterNo8,
				  [PrinterNo9] = @PrinterNo9,
				  [PrinterNo10] = @PrinterNo10,
				  [FastScreen] = @FastScreen,
				  [GiftCard] = @GiftCard,
				  [MarketPrice] = @MarketPrice,
				  [Inventory] = @Inventory,
				  [UPC] = @UPC,
				  [Quantity] = @Quantity, 
				  [askMemo] = @askMemo,
				  [askPrice] = @askPrice,
				  [askWeight] = @askWeight,
			      [askModifier] = @askModifier,
			      [Bonus] = @Bonus,
			      [GiftCertificate] = @GiftCertificate,
			      [GroupItem] = @GroupItem,
			      [InventoryItem] = @InventoryItem,
			      [ModifierOptional] = @ModifierOptional,
			      [NoTax] = @NoTax,
			      [PrintAllMods] = @PrintAllMods,
			      [PrintBarcode] = @PrintBarcode,
			      [PrintOnReceipt] = @PrintOnReceipt,
			      [ShowNameOnButton] = @ShowNameOnButton,
			      [UseScale] = @UseScale,
				  [CreateDate] = @CreateDate, 
				  [OpTable] = @OpTable,
				  [OpDelivery] = @OpDelivery,
				  [OpTakeOut] = @OpTakeOut,
				  [OpBar] = @OpBar,
				  [OpQuickOrder] = @OpQuickOrder,
	              [Karaoke] = @Karaoke,
	              [K_Prorate] = @K_Prorate,
	              [K_UnitPrice] = @K_UnitPrice,
	              [K_Round] = @K_Round,
                  [K_AskReservedHours] = @K_AskReservedHours,
	              [K_Option1] = @K_Option1,
	              [K_Option2] = @K_Option2,
	              [K_WarmMinute] = @K_WarmMinute,
                  [LabelID] = @LabelID,
                  [SelfOrderItem] = @SelfOrderItem,
                  [OnlineOrderItem] = @OnlineOrderItem,
                  [OnHand] = @OnHand,
                  [ReorderLevel] = @ReorderLevel,
                  [ReorderQty] = @ReorderQty,
                  [Barcode1] = @Barcode1,
                  [Barcode2] = @Barcode2,
				  [Active] = @Active,
                  [PriceTakeout] = @PriceTakeout,
                  [PriceQuick] = @PriceQuick,
                  [PriceDelivery] = @PriceDelivery,
                  [PriceBar] = @PriceBar,
                  [Price6] = @Price6,
                  [Price7] = @Price7,
                  [Price8] = @Price8,
                  [Price9] = @Price9,
                  [Price10] = @Price10,
                  [LabelPrinter1] = @LabelPrinter1,
                  [LabelPrinter2] = @LabelPrinter2,
                  [LabelPrinter3] = @LabelPrinter3,
                  [SOption1] = @SOption1,
                  [SOption2] = @SOption2,
                  [SOption3] = @SOption3,
                  [SOption4] = @SOption4,
                  [SOption5] = @SOption5,
                  [IOption1] = @IOption1,
                  [IOption2] = @IOption2,
                  [IOption3] = @IOption3,
                  [IOption4] = @IOption4,
                  [IOption5] = @IOption5,
                  [BOption1] = @BOption1,
                  [BOption2] = @BOption2,
                  [BOption3] = @BOption3,
                  [BOption4] = @BOption4,
                  [BOption5] = @BOption5,
                  [K_Prepaid] = @K_Prepaid,
                  [CompanyItem] = @CompanyItem,
                  [HideOption]=@HideOption,
                  [Display1]=@Display1,
                  [Display2]=@Display2,
                  [Display3]=@Display3,
                  [Display4]=@Display4,
                  [Display5]=@Display5,
                  [BExcludeJson]=@BExcludeJson,
                  [BExcludeQuickPriceChange]=@BExcludeQuickPriceChange,
                  [OutOfStock]=@OutOfStock,
                  [AskGiftCertificateNo] = @AskGiftCertificateNo,
                  [SuspendUntil] = @SuspendUntil,
                  [CompanyBenefitItem] = @CompanyBenefitItem,
                  [BenefitAmount] = @BenefitAmount,
                  [ReportGroup] = @ReportGroup,
                  [DeliveryAppItem] = @DeliveryAppItem
				WHERE ID = @ID
		END
END";
            #endregion

            #region SP_ModifierAddOrEdit

            // @ID = 0 inserts into Menu_Modifier and returns SCOPE_IDENTITY() through @New_ID; any
            // other value updates by ID. @CreateDate is declared as date, so the time part of any
            // datetime passed in is dropped: 14:35 on some day is stored as midnight of that day.
            // Both branches write every listed column, so RootModID, MenuID, the seven OrderType
            // flags and the ten price columns must all be resent on each edit. Nothing here ties
            // OrderTypeAll to the individual OrderType flags; each is stored as given.
            string sql13 = @"ALTER PROC [dbo].[ModifierAddOrEdit]
@ID int,
@ModGroupID int,
@RootModID int,
@MenuID int,
@Name nvarchar(100),
@NameOther nvarchar(100),
@NameOther2 nvarchar(100),
@NamePrinter nvarchar(100),
@NameKitchen nvarchar(100),
@NameButton nvarchar(100),
@ButtonColor varchar(100),
@Price money,
@DisplayOrder int,
@PrinterOption int,
@DefaultQty int,
@MaximumQty int,
@FreeQty int,
@PrintPrice bit,
@PromptPrice bit,
@PromptQty bit,
@NoTax bit,
@CreateDate date,
@CreateEmp int,
@Active bit,
@New_ID int output,
@PriceTakeout money,
@PriceQuick money,
@PriceDelivery money,
@PriceBar money,
@Price6 money,
@Price7 money,
@Price8 money,
@Price9 money,
@Price10 money,
@OrderTypeAll bit,
@OrderTypeDining bit,
@OrderTypeTakeout bit,
@OrderTypeQuick bit,
@OrderTypeDelivery bit,
@OrderTypeBar bit,
@OrderTypeOthers bit,
@HideOption int,
@OutOfStock bit,
@SuspendUntil varchar(20),
@LabelPrinter1 bit,
@LabelPrinter2 bit,
@LabelPrinter3 bit,
@KitchenReversed int,
@IOption1 int,
@IOption2 int,
@ReportGroup varchar(10)

AS
BEGIN
IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].Menu_Modifier
           ([ModGroupID]
           ,[RootModID]
           ,[MenuID]
           ,[Name]
           ,[NameOther]
           ,[NameOther2]
           ,[NamePrinter]
           ,[NameKitchen]
           ,[NameButton]
           ,[ButtonColor]
           ,[Price]
           ,[DisplayOrder]
           ,[PrinterOption]
           ,[DefaultQty]
           ,[MaximumQty]
           ,[FreeQty]
           ,[PrintPrice]
           ,[PromptPrice]
           ,[PromptQty]
           ,[NoTax]
           ,[CreateDate]
           ,[CreateEmp]
           ,[Active]
            ,[PriceTakeout]
            ,[PriceQuick] 
            ,[PriceDelivery]
            ,[PriceBar] 
            ,[Price6] 
            ,[Price7] 
            ,[Price8] 
            ,[Price9] 
            ,[Price10] 
            ,[OrderTypeAll]
            ,[OrderTypeDining] 
            ,[OrderTypeTakeout]
            ,[OrderTypeQuick] 
            ,[OrderTypeDelivery] 
            ,[OrderTypeBar] 
            ,[OrderTypeOthers]
            ,[HideOption]
            ,[OutOfStock]
            ,[SuspendUntil]
            ,[LabelPrinter1]
            ,[LabelPrinter2]
            ,[LabelPrinter3]
            ,[KitchenReversed]
            ,[IOption1]
            ,[IOption2]
            ,[ReportGroup]
)
           
           VALUES
           ( @ModGroupID,
             @RootModID,
             @MenuID,
             @Name,
             @NameOther,
             @NameOther2,
             @NamePrinter,
             @NameKitchen,
             @NameButton,
             @ButtonColor,
             @Price,
             @DisplayOrder,
             @PrinterOption,
             @DefaultQty,
             @MaximumQty,
             @FreeQty,
             @PrintPrice,
             @PromptPrice,
             @PromptQty,
             @NoTax,
             @CreateDate, 
             @CreateEmp,
             @Active,
             @PriceTakeout,
             @PriceQuick,
             @PriceDelivery,
             @PriceBar,
             @Price6,
             @Price7,
             @Price8,
             @Price9,
             @Price10,
             @OrderTypeAll,
             @OrderTypeDining,
             @OrderTypeTakeout,
             @OrderTypeQuick,
             @OrderTypeDelivery,
             @OrderTypeBar,
             @OrderTypeOthers,
             @HideOption,
            @OutOfStock,
            @SuspendUntil,
            @LabelPrinter1,
            @LabelPrinter2,
            @LabelPrinter3,
            @KitchenReversed,
            @IOption1,
            @IOption2,
            @ReportGroup
)
             SELECT @New_ID = SCOPE_IDENTITY()
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].[Menu_Modifier]
				SET 
				    ModGroupID = @ModGroupID,
		   		RootModID = @RootModID,
			        MenuID = @MenuID,
				    Name = @Name,
				    NameOther = @NameOther,
					NameOther2 = @NameOther2,
					NamePrinter = @NamePrinter,
					NameKitchen = @NameKitchen,
					NameButton = @NameButton,
					ButtonColor = @ButtonColor,
					Price = @Price,
					DisplayOrder = @DisplayOrder,
					PrinterOption = @PrinterOption,
					DefaultQty = @DefaultQty,
					MaximumQty = @MaximumQty,
					FreeQty = @FreeQty,
					PrintPrice = @PrintPrice,
					PromptPrice = @PromptPrice,
					PromptQty = @PromptQty,
					NoTax = @NoTax,
					CreateDate = @CreateDate, 
					CreateEmp = @CreateEmp,
					Active = @Active,
                    PriceTakeout = @PriceTakeout,
                    PriceQuick = @PriceQuick,
                    PriceDelivery = @PriceDelivery,
                    PriceBar = @PriceBar,
                    Price6 = @Price6,
                    Price7 = @Price7,
                    Price8 = @Price8,
                    Price9 = @Price9,
                    Price10 = @Price10,
                    OrderTypeAll = @OrderTypeAll,
                    OrderTypeDining = @OrderTypeDining,
                    OrderTypeTakeout = @OrderTypeTakeout,
                    OrderTypeQuick = @OrderTypeQuick,
                    OrderTypeDelivery = @OrderTypeDelivery,
                    OrderTypeBar = @OrderTypeBar,
                    OrderTypeOthers = @OrderTypeOthers,
                    HideOption=@HideOption,
                    OutOfStock=@OutOfStock,
                    SuspendUntil=@SuspendUntil,
                    LabelPrinter1 = @LabelPrinter1,
                    LabelPrinter2 = @LabelPrinter2,
                    LabelPrinter3 = @LabelPrinter3,
                    KitchenReversed = @KitchenReversed,
                    IOption1 = @IOption1,
                    IOption2 = @IOption2,
                    ReportGroup = @ReportGroup
				WHERE ID = @ID
		END
END";
            #endregion

            #region SP_ModifierGroupAddorEdit

            // Add-or-edit for Menu_Modifier_Group keyed on @ID, with @New_ID filled from
            // SCOPE_IDENTITY() only on insert. The insert column order differs from the parameter
            // order: DispOrder comes before DefaultQty, and Active comes near the end. Each VALUES
            // entry still lines up with its column by position, so keep that pairing when adding
            // fields. As in ModifierAddOrEdit, @CreateDate is a date, so the time of day is
            // discarded. DefaultQty, MaximumQty and FreeQty are stored as given; nothing here
            // checks one against another.
            string sql14 = @"ALTER  PROC [dbo].[ModifierGroupAddorEdit]
@ID int,
@MenuID int,
@Name varchar(100),
@ButtonColor varchar(100),
@DefaultQty int,
@MaximumQty int,
@FreeQty int,
@DispOrder int,
@CreateDate date,
@CreateEmp int,
@Active bit,
@HideOption int,
@Description nvarchar(200),
@StrExt varchar(100),
@IntExt int,
@LabelPrinter1 bit,
@LabelPrinter2 bit,
@LabelPrinter3 bit,
@New_ID int output

AS
BEGIN
IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].Menu_Modifier_Group
            ( [MenuID],
            [Name],
            [ButtonColor],
            [DispOrder],
            [DefaultQty],
            [MaximumQty],
            [FreeQty],
            [CreateDate],
            [CreateEmp],
            [HideOption],
            [Description],
            [StrExt],
            [IntExt],
            [Active],
            [LabelPrinter1],
            [LabelPrinter2],
            [LabelPrinter3]
)
           VALUES
           ( @MenuID,
             @Name,
             @ButtonColor,
             @DispOrder,
             @DefaultQty,
             @MaximumQty,
             @FreeQty,
             @CreateDate, 
             @CreateEmp,
             @HideOption,
             @Description,
             @StrExt,
             @IntExt,
             @Active,
             @LabelPrinter1,
             @LabelPrinter2,
             @LabelPrinter3

)
             SELECT @New_ID = SCOPE_IDENTITY()
             
             
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].[Menu_Modifier_Group]
				SET 
				    MenuID = @MenuID,
				    Name = @Name,
					ButtonColor = @ButtonColor,
					DispOrder = @DispOrder,
					DefaultQty = @DefaultQty,
					MaximumQty = @MaximumQty,
					FreeQty = @FreeQty,
					CreateDate = @CreateDate, 
					CreateEmp = @CreateEmp,
                    HideOption=@HideOption,
                    Description=@Description,
                    StrExt=@StrExt,
                    IntExt=@IntExt,
					Active = @Active,
                    LabelPrinter1 = @LabelPrinter1,
                    LabelPrinter2 = @LabelPrinter2,
                    LabelPrinter3 = @LabelPrinter3
				WHERE ID = @ID
		
		END
END";
            #endregion

            #region OrdersViewOrSearch

            // The branches are tried in a fixed order and the first match wins. A non-empty
            // @searchText returns the active order with that OrderID and ignores every other
            // parameter. Otherwise, a @customerID other than -99 returns that customer's active
            // orders in the date range. Otherwise, a NULL @orderStatus returns all active orders
            // in the range. @sOption2 is consulted only when @orderStatus is non-NULL, and it then
            // returns Status 2 or 99 orders regardless of the status passed. So searchText '',
            // customerID -99, orderStatus 2 and sOption2 'X' use the SOption2 branch.
            string ordersViewOrSearch = @"ALTER PROC [dbo].[OrdersViewOrSearch]

@searchText varchar(100),
@orderStatus int = null, 
@orderDateBegin datetime,
@orderDateEnd datetime,
@customerID int ,
@sOption2 varchar(20)= ''

AS
BEGIN
	IF (@searchText != '')
		BEGIN
			SELECT * FROM Orders
			WHERE  OrderID = @SearchText AND Active = 'True' 
		END
    ELSE IF ( @customerID  != -99 )
		BEGIN
			SELECT * FROM Orders
			WHERE 
			( OrderDate between @orderDateBegin and @orderDateEnd ) AND
			( Active = 'True' ) AND 
            CustomerID = @customerID
			Order by OrderID Desc
		END
	ELSE IF ( @orderStatus IS NULL )
		BEGIN
			SELECT * FROM Orders
			WHERE 
			( Active = 'True' ) AND 
			( OrderDate between @orderDateBegin and @orderDateEnd )
			Order by OrderID Desc
		END
	ELSE IF ( @sOption2 != '' )
		BEGIN
			SELECT * FROM Orders
			WHERE 
			( sOption2 = @sOption2) AND  (OrderDate between @orderDateBegin and @orderDateEnd ) AND
            ( Active = 'True' ) AND ( Status = 2 OR Status = 99 )
			Order by OrderID Desc
		END
	ELSE
		BEGIN
			SELECT * FROM Orders
			WHERE 
			  ( OrderDate between @orderDateBegin and @orderDateEnd ) AND
			  ( Active = 'True' ) AND 
			  ( Status = @orderStatus )
			Order by OrderID Desc
		END		
END";
            #endregion

            #region Order_DetailsInactiveByOrderID

            // @InactiveOptions 100 deactivates a single line, matched by DetailsID, and also sets
            // BOption3 to true on it. Any other value deactivates every active line of the order
            // and leaves BOption3 alone. Both branches touch only rows that are still active, so
            // repeating the call for the same item or order changes nothing. The 100 branch
            // selects by DetailsID alone and the other branch by OrderID alone. Both keys arrive
            // as varchar(50), so the caller passes them in string form.
            string orderDetailsInactiveByOrderID = @"ALTER PROC [dbo].[Order_DetailsInactiveByOrderID]

@InactiveOptions int,
@OrderID varchar(50),
@DetailsID varchar(50)

AS
BEGIN
IF(@InactiveOptions = 100) -- Item Transfer인 경우 KDS에서 안보이게 해야함.
    BEGIN
	    Update Order_Details Set Active = 'false', BOption3 = 'true' from Order_Details
	    Where DetailsID = @DetailsID AND Active = 'true'
    END
ELSE
    BEGIN
        Update Order_Details Set Active = 'false' from Order_Details
	    Where OrderID = @OrderID AND Active = 'true'
    END
END";
            #endregion

            #region SalesKeycardCustomerSearch

            // Totals CompanyPaid per keycard value stored in Orders.SOption2, for Status 2 orders
            // in the PaidDate window with a positive CompanyPaid. The derived table keeps only the
            // highest-ID row for each CSN. A card registered three times therefore joins one
            // member row instead of three; otherwise every order for that card would be summed
            // three times. Orders whose SOption2 matches no CSN drop out through the inner join.
            // The name, EmpID and company shown come from that latest member row, and results sort
            // by company descending.
            string sql15 = @"ALTER PROC [dbo].[SalesKeycardCustomerSearch]
@FromDate datetime,
@ToDate datetime

AS
BEGIN
    SELECT  Orders.SOption2 as CustomerCSN ,
		    Companys.LastName as CustomerName , 
		    Companys.EmpID as EmpID, 
		    Companys.Company as Company,
            SUM(Orders.CompanyPaid) as CompanyPaidTotal
    FROM Orders INNER JOIN (SELECT * FROM CompanyMembers WHERE ID IN
                                         ( SELECT MAX(ID) AS ID FROM CompanyMembers GROUP BY CSN )   ) Companys
    ON Companys.CSN = Orders.SOption2
            WHERE Orders.PaidDate between @FromDate AND @ToDate And Orders.Status = 2 AND Orders.CompanyPaid > 0
            GROUP BY Orders.SOption2, Companys.LastName, Companys.EmpID, Companys.Company
            ORDER BY Companys.Company Desc
END";
            #endregion

            #region SalesKeycardItemSearch

            // Item totals for one keycard: Status 2 orders paid in the window whose SOption2
            // equals @CustomerCSN. Lines must be active, not refunded, flagged CompanyItem and
            // have IOption1 77. The derived member table adds no columns. It returns an empty
            // result when the CSN has no CompanyMembers row, and taking MAX(ID) per CSN keeps
            // duplicate registrations from multiplying the sums. OrderDetailsPrice is Price ×
            // Quantity2, so a line at 3.00 with Quantity2 2 contributes 6.00.
            string sql16 = @"ALTER PROC [dbo].[SalesKeycardItemSearch]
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
                Inner join (SELECT * FROM CompanyMembers WHERE ID IN
                                         ( SELECT MAX(ID) AS ID FROM CompanyMembers GROUP BY CSN )   ) Companys
                on Companys.CSN = Orders.SOption2
	Where (Orders.PaidDate between @FromDate and @ToDate) And Orders.Status = 2 And Orders.Active = 1 and Order_Details.Active = 1 and Order_Details.Refund = 'False' 
		   And Order_Details.CompanyItem = 'True' And Order_Details.IOption1 = 77
		   And Orders.SOption2 = @CustomerCSN
Group By Order_Details.MenuID	
		
END";
            #endregion

            #region SalesKeycardItemModifierSearch

            // Modifier-level version of the keycard item report, grouped by MenuModifierID with
            // the same order and line filters. Unlike SalesItemModifierSearch, it does not require
            // the modifier to be active, so deactivated modifiers still count. The item-level sums
            // repeat once per modifier row. A line with Subtotal 10 carrying two modifiers of the
            // same ID adds 20 to that group's OrderDetailsSubtotal. ModifiersPrice adds Price ×
            // Quantity for each modifier, for example 0.75 × 2 = 1.50.
            string sql17 = @"ALTER PROC [dbo].[SalesKeycardItemModifierSearch]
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
            Inner join (SELECT * FROM CompanyMembers WHERE ID IN
                                         ( SELECT MAX(ID) AS ID FROM CompanyMembers GROUP BY CSN )   ) Companys
            on Companys.CSN = Orders.SOption2
	Where Orders.PaidDate between @FromDate and @ToDate And Orders.Status = 2 And Orders.Active = 1 and Order_Details.Active = 1 and Order_Details.Refund = 'False' 
			And Order_Details.CompanyItem = 'True' And Order_Details.IOption1 = 77
		   And Orders.SOption2 = @CustomerCSN
	Group By Order_Details_Modifiers.MenuModifierID
END";
            #endregion

            #region InventoryAddOrEdit

            // Add-or-edit for Inventory rows keyed on @ID, with @New_ID set on insert only. Here
            // the caller supplies QtyBefore and QtyAfter directly, and nothing checks that
            // QtyAfter equals QtyBefore minus TrQty. InventorySalesUpdate takes the starting
            // quantity from the row with the latest TrDate for the menu item, so a row written
            // here with a later TrDate becomes the next sale's starting point. DecExt1 keeps two
            // decimals, so 1.005 is stored as 1.01.
            string sql18 = @"ALTER PROC [dbo].[InventoryAddOrEdit]
@ID int,
@MenuID int,
@OrderID uniqueidentifier,
@OrderDetailsID uniqueidentifier,
@TrDate datetime,
@TrType int,
@TrQty int,
@QtyBefore int,
@QtyAfter int,
@StrExt1 varchar(30),
@StrExt2 varchar(50),
@IntExt1 int,
@IntExt2 int,
@DecExt1 decimal(18,2),
@Active bit,
@New_ID int output

AS
BEGIN
IF (@ID=0)
      BEGIN
	   INSERT INTO [ElriNor].[dbo].Inventory
           ([MenuID]
           ,[OrderID]
           ,[OrderDetailsID]
           ,[TrDate]
           ,[TrType]
           ,[TrQty]
           ,[QtyBefore]
           ,[QtyAfter]
           ,[StrExt1]
           ,[StrExt2]
           ,[IntExt1]
           ,[IntExt2]
           ,[DecExt1]
           ,[Active])
           VALUES
           ( @MenuID,
			 @OrderID,
		 	 @OrderDetailsID ,
			 @TrDate ,
			 @TrType,
             @TrQty,
			 @QtyBefore,
			 @QtyAfter,
			 @StrExt1,
			 @StrExt2,
			 @IntExt1,
			 @IntExt2,
			 @DecExt1,
			 @Active)
			 SELECT @New_ID = SCOPE_IDENTITY()
     END
ELSE
     BEGIN
	   UPDATE [ElriNor].[dbo].Inventory
	       SET 
			MenuID = @MenuID,
			OrderID = @OrderID ,
			OrderDetailsID = @OrderDetailsID ,
			TrDate = @TrDate,
			TrType = @TrType,
			TrQty = @TrQty,
            QtyBefore = @QtyBefore,
            QtyAfter = @QtyAfter,
			StrExt1 = @StrExt1,
			StrExt2 = @StrExt2,
			IntExt1 = @IntExt1,
			IntExt2 = @IntExt2,
			DecExt1 = @DecExt1,
			Active = @Active
	       WHERE ID = @ID
    END
END";
            #endregion

            #region InventorySalesUpdate

            // Appends an Inventory row whose before and after quantities are derived rather than
            // passed in. It reads QtyAfter from the row for @MenuID with the latest TrDate. No
            // history gives 0, and anything below -10000 is raised to -10000. That value becomes
            // QtyBefore, and QtyAfter is QtyBefore minus @TrQty. Both are echoed through @QBefore
            // and @QAfter, with the new identity in @New_ID. Examples: latest 12 with @TrQty 3
            // gives 12 and 9; no history with @TrQty 1 gives 0 and -1; latest -12000 with @TrQty 1
            // gives -10000 and -10001. A negative @TrQty adds stock.
            string sql19 = @"ALTER PROC [dbo].[InventorySalesUpdate]
@MenuID int,
@OrderID uniqueidentifier,
@OrderDetailsID uniqueidentifier,
@TrDate datetime,
@TrType int,
@TrQty int,
@StrExt1 varchar(30),
@StrExt2 varchar(50),
@IntExt1 int,
@IntExt2 int,
@DecExt1 decimal(18,2),
@Active bit,
@New_ID int output,
@QBefore int output,
@QAfter int output

AS
BEGIN
  Declare @CurrentQty int
  
  SELECT @CurrentQty=QtyAfter
  FROM Inventory
  WHERE MenuID = @MenuID And TrDate = (
  SELECT MAX(TrDate) From Inventory Where MenuID = @MenuID  )
  
  IF @CurrentQty IS NULL
	SET @CurrentQty = 0
  ELSE IF @CurrentQty < -10000
	SET @CurrentQty = -10000
  
  INSERT INTO [ElriNor].[dbo].Inventory
           ([MenuID]
           ,[OrderID]
           ,[OrderDetailsID]
           ,[TrDate]
           ,[TrType]
           ,[TrQty]
           ,[QtyBefore]
           ,[QtyAfter]
           ,[StrExt1]
           ,[StrExt2]
           ,[IntExt1]
           ,[IntExt2]
           ,[DecExt1]
           ,[Active])
           VALUES
           ( @MenuID,
			 @OrderID,
		 	 @OrderDetailsID ,
			 @TrDate ,
			 @TrType,
             @TrQty,
			 @CurrentQty,					-- before
			 @CurrentQty - @TrQty,			-- after
			 @StrExt1,
			 @StrExt2,
			 @IntExt1,
			 @IntExt2,
			 @DecExt1,
			 @Active)
			 SELECT @New_ID = SCOPE_IDENTITY(), @QBefore = @CurrentQty, @QAfter = @CurrentQty - @TrQty

END";
            #endregion

            #region InventoryViewOrSearch

            // A @MenuID other than -1 returns that item's whole Inventory history in ID order and
            // ignores both dates. Each row carries its OrderNo through a left join, so rows whose
            // OrderID matches no order come back with NULL OrderNo. -1 returns every item's rows
            // inside the TrDate range, sorted by TrDate, without the OrderNo column. Readers of
            // this result must therefore handle two column shapes.
            string sql20 = @"ALTER PROC [dbo].[InventoryViewOrSearch]
@MenuID int,
@TrDateBegin datetime,
@TrDateEnd datetime
AS
BEGIN
	IF (@MenuID != -1)
		BEGIN
			SELECT Inventory.*, Orders.OrderNo FROM Inventory Left Outer Join Orders 
			On Orders.orderID = Inventory.OrderID 
			Where MenuID = @MenuID
			Order by  ID
		END
	ELSE
		BEGIN
			SELECT * From Inventory
			Where ( TrDate Between @TrDateBegin and @TrDateEnd )
			Order By TrDate
		END
END";
            #endregion

            #region SP_Order_DetailsViewOrSearch

            // Branches on which key is NULL. With OrderID NULL, it returns the active line with
            // the given DetailsID. If DetailsID is also NULL, that comparison never matches, so
            // nothing comes back. With DetailsID NULL, it returns the order's active lines. With
            // both supplied, the third branch filters on OrderID only and includes inactive lines.
            // It joins Menu and Menu_Category for the display flags, CategoryID and category sort
            // order. The inner joins drop any line whose MenuID has no Menu row, or whose menu's
            // category is missing.
            string sql21 = @"ALTER PROC [dbo].[Order_DetailsViewOrSearch]

@DetailsID uniqueidentifier,
@OrderID uniqueidentifier

AS
BEGIN
	IF ( @OrderID IS NULL )			/* OrderIS 는 NULL 그리고 DetailsID 는 Not NULL */
		BEGIN
			SELECT * FROM Order_Details
			WHERE DetailsID = @DetailsID AND Active = 'true'
		END
	ELSE IF ( @DetailsID IS NULL )	/* OrderIS 는 NOT NULL 그리고 DetailsID 는 NULL */
		BEGIN
			SELECT * FROM Order_Details
			WHERE OrderID = @OrderID AND Active = 'true'
		END
	ELSE            /* OrderID도 Null이 아니고 DetailsID도 Null 이 아니면 => 즉 둘다 0이면 Menu와 조인해서 넘긴다.(Not Acitve포함해서)   */
		BEGIN
			SELECT Order_Details.*, Menu.Display1, Menu.Display2, Menu.Display3, Menu.Display4, Menu.Display5, Menu.CategoryID, Menu_Category.DispOrder AS CategoryDisplayOrder FROM Order_Details INNER JOIN Menu 
			ON   Menu.ID = Order_Details.MenuID AND Order_Details.OrderID = @OrderID 
            INNER JOIN Menu_Category on Menu_Category.ID = Menu.CategoryID
		END
END";
            #endregion

            #region GetOrderNo

            // Advances the order-number counter stored in zSetting under Description 'OrderNo' and
            // returns its new value in @Value. It first finds the highest OrderNo below 9000 among
            // orders dated in the range. If there is none, the counter is reset to 1; otherwise it
            // is incremented by one. So the first call in a new window yields 1 whatever the
            // previous count was, and later calls yield 2, 3 and so on, taken from the counter
            // rather than from MAX(OrderNo) + 1. The intermediate SELECT also sends the found
            // maximum, or NULL, as a one-column result set.
            string getOrderNo = @"ALTER PROC [dbo].[GetOrderNo]

@BeginDate datetime,
@EndDate datetime,
@Value int Output

AS
BEGIN
	DECLARE @ORderNo INT;
	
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
END";
            #endregion

            #region zSystemSettingAddOrEdit

            // @ID = 0 inserts a complete zSetting row. Any other @ID updates only Value, and it
            // matches by Description, not by ID. Calling with ID 7 and Description 'OrderNo'
            // changes the 'OrderNo' row whatever its ID is, and changes every row that shares that
            // Description. DispOrder, GroupCode and Comment are not touched on the update path, so
            // they can only be set by an insert.
            string sql22 = @"ALTER PROC [dbo].[zSystemSettingAddOrEdit]
@ID int,
@DispOrder int,
@GroupCode varchar(50),
@Description varchar(75),
@Value varchar(200),
@Comment varchar(200)
AS
BEGIN
IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].[zSetting]
           ([DispOrder]
           ,[GroupCode]
           ,[Description]
           ,[Value]
           ,[Comment])
           VALUES
           ( @DispOrder,
             @GroupCode,
             @Description,
             @Value,
             @Comment)
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].[zSetting]
				SET 
				    Value = @Value
				WHERE Description = @Description
		
		END
END";
            #endregion

            // Credit Card Transaction SP
            #region CCTransactionViewOrSearch

            string sql23 = @"ALTER PROC [dbo].[CCTransactionViewOrSearch]

@searchText varchar(50),
@orderDateBegin datetime,
@orderDateEnd datetime,
@batchNum varchar(10),
@orderID varchar(50)

AS
BEGIN
	IF ( @searchText = '' )	
		BEGIN
			IF ( @batchNum = '' )
				BEGIN
					IF ( @orderID = '' ) /* @SearchText ==""  && @batchNum =="" && @orderID =="" */
						BEGIN
							SELECT * FROM CCTransactions
							WHERE ( TrDate between @orderDateBegin and @orderDateEnd )
							Order by TrDate
						END
					ELSE				/* @SearchText =="" && @batchNum =="" && @orderID != "" */
						BEGIN
							SELECT * FROM CCTransactions
							WHERE ( OrderID = @orderID ) ORDER BY TrDate
						END
				END
			ELSE                        /* @SearchText =="" && @batchNum !=""   */
				BEGIN
					SELECT * FROM CCTransactions
					WHERE ( TrDate between @orderDateBegin and @orderDateEnd ) AND BatchNum = @batchNum
					Order by TrDate
				END
		END
	ELSE   /* @searchText != "" */
		SELECT * FROM CCTransactions
		WHERE CCID = @searchText 
		
END";
            #endregion
            #region CCTransactionAddOrEdit

            // @ID = 0 inserts a CCTransactions row. Any other value updates the row whose CCID
            // equals @CCID, so @ID only picks the branch and CCID acts as the key; assigning CCID
            // to itself leaves it unchanged. The insert lists Status before ProcessStatus and
            // EntryMode, which differs from the parameter order. The VALUES list follows the
            // column order, so keep that pairing when adding fields. Parameter widths cut longer
            // strings, so a longer value passed to @RefNum keeps only its first five characters.
            string ccTransaction = @"ALTER PROC [dbo].[CCTransactionAddOrEdit]

           @ID int,
           @CCID uniqueidentifier,
           @StationID int,
           @CustomerID int,
           @OrderID uniqueidentifier,
           @TrDate datetime,
           @Amount money,
           @Name varchar(30),
           @BogusNum varchar(4),
           @ExpDate varchar(6),
           @AuthCode varchar(15),
           @RefNum varchar(5),
           @Message varchar(20),
           @Comment varchar(20),
           @Kinds int,
           @InvoiceNos varchar(20),
           @Tip money,
           @ProcessStatus smallint,
           @EntryMode smallint,
           @Status int,
           @NameOnCard varchar(20),
           @CardType varchar(20),
           @BatchNum varchar(10),
           @AID varchar(30),
           @TC varchar(30),
           @Type varchar(15),
           @StrExt1 varchar(20),
           @StrExt2 varchar(10),
           @SignFileName varchar(30),
           @SOption1 varchar(20),
           @SOption2 varchar(30),
           @SOption3 varchar(50),
           @IOption1 int,
           @IOption2 int,
           @IOption3 int,
           @BOption1 bit,
           @BOption2 bit,
           @BOption3 bit

AS
BEGIN
IF(@ID = 0)

        BEGIN
            INSERT INTO[ElriNor].[dbo].[CCTransactions]
           ([CCID]
           ,[StationID]
           ,[CustomerID]
           ,[OrderID]
           ,[TrDate]
           ,[Amount]
           ,[Name]
           ,[BogusNum]
           ,[ExpDate]
           ,[AuthCode]
           ,[RefNum]
           ,[Message]
           ,[Comment]
           ,[Kinds]
           ,[InvoiceNos]
           ,[Tip]
           ,[Status]
           ,[ProcessStatus]
           ,[EntryMode]
           ,[NameOnCard]
           ,[CardType]
           ,[BatchNum]
           ,[AID]
           ,[TC]
           ,[Type]
           ,[StrExt1]
           ,[StrExt2]
           ,[SignFileName]
           ,[SOption1]
           ,[SOption2]
           ,[SOption3]
           ,[IOption1]
           ,[IOption2]
           ,[IOption3]
           ,[BOption1]
           ,[BOption2]
           ,[BOption3]


)
           VALUES
           (@CCID  ,
           @StationID  ,
           @CustomerID  ,
           @OrderID  ,
           @TrDate ,
           @Amount ,
           @Name ,
           @BogusNum  ,
           @ExpDate  ,
           @AuthCode  ,
           @RefNum  ,
           @Message  ,
           @Comment  ,
           @Kinds  ,
           @InvoiceNos  ,
           @Tip ,
           @Status  ,
           @ProcessStatus  ,
           @EntryMode,
           @NameOnCard  ,
           @CardType  ,
           @BatchNum  ,
           @AID  ,
           @TC  ,
           @Type ,
           @StrExt1  ,
           @StrExt2  ,
           @SignFileName ,
           @SOption1 , 
           @SOption2 ,
           @SOption3 ,
           @IOption1 ,
           @IOption2 ,
           @IOption3 ,
           @BOption1 ,
           @BOption2 ,
           @BOption3 




)

        END
ELSE


        BEGIN
            UPDATE[ElriNor].[dbo].[CCTransactions]
              SET [CCID] = @CCID,
				  [StationID] = @StationID, 
				  [CustomerID] = @CustomerID, 
				  [OrderID] = @OrderID, 
				  [TrDate] = @TrDate, 
				  [Amount] = @Amount, 
				  [Name] = @Name, 
				  [BogusNum] = @BogusNum, 
				  [ExpDate] = @ExpDate, 
				  [AuthCode] = @AuthCode, 
				  [RefNum] = @RefNum, 
				  [Message] = @Message, 
				  [Comment] = @Comment, 
				  [Kinds] = @Kinds, 
				  [InvoiceNos] = @InvoiceNos, 
				  [Tip] = @Tip, 
				  [ProcessStatus] = @ProcessStatus, 
				  [EntryMode] = @EntryMode,
				  [Status] = @Status, 
				  [NameOnCard] = @NameOnCard, 
				  [CardType] = @CardType, 
				  [BatchNum] = @BatchNum, 
				  [AID] = @AID, 
				  [TC] = @TC, 
				  [Type] = @Type,
				  [StrExt1] = @StrExt1, 
				  [StrExt2] = @StrExt2,
                  [SignFileName] = @SignFileName,
                  [SOption1] = @SOption1,
                  [SOption2] = @SOption2,
                  [SOption3] = @SOption3,
                  [IOption1] = @IOption1,
                  [IOption2] = @IOption2,
                  [IOption3] = @IOption3,
                  [BOption1] = @BOption1,
                  [BOption2] = @BOption2,
                  [BOption3] = @BOption3
            WHERE CCID=@CCID
        END
END";
            #endregion
            #region SP_SalesByItemReport

            // @Kind picks one of three summaries over Status 2 orders paid in the window; any
            // other value returns nothing. Kind 1 groups by menu item over orders with SplitNo 0,
            // and also selects Menu.Price. Kind 2 rolls the same orders up by category through
            // Menu.CategoryID. Kind 3 groups by item over orders with a non-zero SplitCount and
            // sorts by total descending. All three sum quantity from Quantity2, so three lines of
            // 0.5 show 1.5. Lines whose MenuID has no Menu row drop out through the inner join.
            string salesByItem = @"ALTER PROC [dbo].[SalesByItemReport]
@Kind int,
@BeginDate datetime,
@EndDate datetime
AS
BEGIN
IF (@Kind=1)
	BEGIN
		select  Menu.ID as Value1, Menu.Name as Value2, SUM(Order_Details.Quantity2) as Value3,  Menu.Price as Value4, SUM(Order_Details.Subtotal) as Value4  from Order_Details 
		inner Join Orders On Orders.OrderID = Order_Details.OrderID And Orders.status = 2 And Orders.SplitNo = 0
								AND Orders.PaidDate between @BeginDate and @EndDate
		Inner Join Menu On Menu.ID = Order_Details.MenuID
		Group By Menu.ID, Menu.Name, Menu.Price
	END
ELSE IF (@Kind=2)
	BEGIN
		select  Menu_Category.ID as Value1, 
			Menu_Category.Name as Value2, 
			SUM(Order_Details.Quantity2) as Value3,  
			SUM(Order_Details.Subtotal) as Value4  
		from Order_Details 
		inner Join Orders On Orders.OrderID = Order_Details.OrderID And Orders.status = 2 And Orders.SplitNo = 0
										AND Orders.PaidDate between @BeginDate and @EndDate
		Inner Join Menu On Menu.ID = Order_Details.MenuID
		Inner Join Menu_Category on Menu.CategoryID = Menu_Category.ID
		Group By Menu_Category.ID, Menu_Category.Name
	END
ELSE IF (@Kind=3)
	BEGIN
		select  Menu.ID as Value1, 
			Menu.Name as Value2, 
			SUM(Order_Details.Quantity2) as Value3,  
			SUM(Order_Details.Subtotal) as Value4  
		from Order_Details 
		inner Join Orders On Orders.OrderID = Order_Details.OrderID And Orders.status = 2 And Orders.SplitCount != 0
										AND Orders.PaidDate between @BeginDate and @EndDate
		Inner Join Menu On Menu.ID = Order_Details.MenuID
		Group By Menu.ID, Menu.Name
		Order By Value4 Desc
	END	
 END";
            #endregion

            #region Order_DetailsDeleteByID

            // Removes every Order_Details row whose OrderID equals @OrderID outright, instead of
            // marking them inactive as Order_DetailsInactiveByOrderID does. Modifier rows carry
            // their own OrderID and are removed by the companion procedure. Running both leaves no
            // lines or modifiers for the order, in either order. A NULL @OrderID matches nothing
            // and deletes nothing.
            string orderItemDeleteById = @"ALTER PROC [dbo].[Order_DetailsDeleteByID]
@OrderID uniqueidentifier

AS
BEGIN
	Delete from Order_Details
	Where OrderID = @OrderID
END";
            #endregion

            #region Order_Details_ModifiersDeleteByID

            // Removes the modifier rows of one order by matching the modifier's own OrderID
            // column, not by going through Order_Details. It therefore works whether or not the
            // lines were deleted first. A modifier whose stored OrderID differs from its item's
            // current order is left in place.
            string orderItemModifierDeleteById = @"ALTER PROC [dbo].[Order_Details_ModifiersDeleteByID]
@OrderID uniqueidentifier

AS
BEGIN
	Delete from Order_Details_Modifiers
	Where OrderID = @OrderID
END";
            #endregion

            #region GiftcardTransactionsHistory

            // With @OrderID NULL, it lists the transactions of the active card whose GiftcardNo
            // matches, newest TrDate first. With an OrderID, @GiftcardNo plays no part: every card
            // transaction tied to that order is returned, including those of inactive cards.
            // Several transaction columns come back under GT-prefixed aliases such as GTID,
            // GTActive and GTStoreID. The unprefixed columns from Giftcard.* therefore keep their
            // own names in the same row.
            string giftcardTransactionHistory = @"ALTER PROC [dbo].[GiftcardTransactionsHistory]
@GiftcardNo varchar(30),
@OrderID uniqueidentifier
AS
BEGIN

	IF ( @OrderID IS NULL )
		select Giftcard.*,
			GiftcardTransactions.Action as GTAction, GiftcardTransactions.Active as GTActive, GiftcardTransactions.Comment,
			GiftcardTransactions.CustomerID as GTCustomerID, GiftcardTransactions.EmpID, GiftcardTransactions.Ext1 as GTExt1,
			GiftcardTransactions.ExtInt1 as GTExtInt1, GiftcardTransactions.GiftcardID, GiftcardTransactions.ID as GTID, GiftcardTransactions.Note,
			GiftcardTransactions.OrderID, GiftcardTransactions.RemainAmount, GiftcardTransactions.StoreID as GTStoreID, GiftcardTransactions.TrDate,
			GiftcardTransactions.UsedAmount
		from Giftcard inner join GiftcardTransactions on GiftcardTransactions.GiftcardID = Giftcard.ID
		Where Giftcard.GiftcardNo = @GiftcardNo AND Giftcard.Active = 'true' order by TrDate Desc
	ELSE
		select Giftcard.*,
			GiftcardTransactions.Action as GTAction, GiftcardTransactions.Active as GTActive, GiftcardTransactions.Comment,
			GiftcardTransactions.CustomerID as GTCustomerID, GiftcardTransactions.EmpID, GiftcardTransactions.Ext1 as GTExt1,
			GiftcardTransactions.ExtInt1 as GTExtInt1, GiftcardTransactions.GiftcardID, GiftcardTransactions.ID as GTID, GiftcardTransactions.Note,
			GiftcardTransactions.OrderID, GiftcardTransactions.RemainAmount, GiftcardTransactions.StoreID as GTStoreID, GiftcardTransactions.TrDate,
			GiftcardTransactions.UsedAmount
		from Giftcard inner join GiftcardTransactions on GiftcardTransactions.GiftcardID = Giftcard.ID
		Where GiftcardTransactions.OrderID = @OrderID order by TrDate Desc
END";
            #endregion

            #region SP_CompantMemberViewOrSearch

            // The text '-1' as @CSN returns every member in ascending ID order. Any other value
            // returns that CSN's registrations newest first, so the first row is the same latest
            // record that the keycard reports pick with MAX(ID). The sentinel is compared as text,
            // so ' -1' with a leading space goes to the second branch. A NULL @CSN also goes to
            // the second branch and matches no rows.
            string spCompanyMemberViewSearch = @"ALTER PROC [dbo].[CompanyMemberViewOrSearch]

@CSN VarChar(20)

AS
BEGIN
	IF ( @CSN = '-1' )
		BEGIN
			SELECT * FROM CompanyMembers
			Order by  ID
		END
	ELSE
		BEGIN
			SELECT * FROM CompanyMembers
			WHERE CSN = @CSN
            ORDER BY ID DESC
		END
	
END";
            #endregion

            #region SP_TimeCardAddOrEdit

            // Add-or-edit for Timecard rows keyed on @ID, with @New_ID filled from
            // SCOPE_IDENTITY() on insert only. ClockIn and ClockOut are stored exactly as passed,
            // and nothing here compares them or checks their order. The update rewrites StoreID,
            // EmployeeID, CreateDate and Active as well. Setting ClockOut on an existing entry
            // therefore means resending the whole row with every other field unchanged.
            string sptimecard = @"ALTER PROC [dbo].[TimecardAddOrEdit]
@ID int,
@StoreID int,
@EmployeeID int,
@ClockIn datetime,
@ClockOut datetime,
@ClockType int,
@Memo1 varchar(25),
@Memo2 varchar(25),
@Memo3 int,
@Memo4 int,
@CreateDate datetime,
@Active bit,
@New_ID int output
AS
BEGIN
IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].Timecard
           (
            [StoreID]
           ,[EmployeeID]
           ,[ClockIn]
           ,[ClockOut]
           ,[ClockType]
           ,[Memo1]
           ,[Memo2]
           ,[Memo3]
           ,[Memo4]
           ,[CreateDate]
           ,[Active] )
           VALUES
           (
			@StoreID ,
			@EmployeeID ,
			@ClockIn ,
			@ClockOut ,
			@ClockType ,
			@Memo1 ,
			@Memo2 ,
			@Memo3 ,
			@Memo4 ,
			@CreateDate,
			@Active )
            SELECT @New_ID = SCOPE_IDENTITY()
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].Timecard
				SET 
				    StoreID = @StoreID,
   				    EmployeeID = @EmployeeID,
				    ClockIn = @ClockIn,
				    ClockOut = @ClockOut, 
				    ClockType = @ClockType,
				    Memo1 = @Memo1,
				    Memo2 = @Memo2, 
  				    Memo3 = @Memo3,
				    Memo4 = @Memo4,
				    CreateDate = @CreateDate,
				   Active = @Active
				WHERE ID = @ID
		
		END
END";
            #endregion

            #region SalesItemSearchRefund

            // Refund counterpart of SalesItemSearch. Orders must have Status 88 or 89, and lines
            // must have Refund = 'True' while still active and not voided. There is no Memo3 test,
            // so lines carrying a Memo3 value count here although SalesItemSearch skips them.
            // Stored values are summed as they are: Price 5, Quantity 2 and Quantity2 2 add 10 to
            // both the gross and price sums. @EmployeeID 0 covers all staff; any other value
            // filters on Orders.CreateEmp and groups on the line's creator.
            string spSalesItemSearchRefund = @"ALTER PROC [dbo].[SalesItemSearchRefund]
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
            #endregion

            #region SalesItemSearchForPlatform

            // Item totals with the same filters as SalesItemSearch's all-staff branch, apart from
            // the station test. @StationID -1 excludes station 9999990, as SalesItemSearch does.
            // Any other value excludes that station instead, so passing 5 reports every station
            // except 5, and station 9999990 is then included. Both branches group on MenuID only,
            // so the results are never split by employee.
            string salesItemSearchForPlatForm = @"ALTER PROC [dbo].[SalesItemSearchForPlatform]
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
                               And Orders.StationID != @StationID                                              
                               And Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20
                               And(Orders.Status != 99 and Orders.Status != 1 and Orders.Status != 89)
                               And(Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'False' And(Order_Details.Memo3 is NULL Or Order_Details.Memo3 = ''))
                               And(orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 + orders.PaidGift >= 0)

            Group By Order_Details.MenuID
        END


END";
            #endregion

            #region CouponViewOrSearch

            // Empty @ID and @CouponName return every coupon whose ExpireDate is on or after
            // @ExpireDate, whether active or not. A non-empty @ID takes precedence over the name
            // and returns the active coupon with that ID, with no date test. Only when @ID is
            // empty does a non-empty name search by CouponName, again returning active rows
            // without a date test.
            string sql9100 = @"ALTER PROC [dbo].[CouponViewOrSearch]

@ID varchar(20),
@CouponName varchar(50),
@ExpireDate datetime

AS
BEGIN
	IF ( @ID = '' AND @CouponName = '')
		BEGIN
			SELECT * FROM Coupon
			WHERE  ( ExpireDate >= @ExpireDate ) 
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
            #endregion

            #region CouponMemberViewOrSearch

            // The branches run in priority order. An empty @Type returns every active row and
            // disregards the other parameters. Otherwise, a @CouponID other than -1 narrows to
            // that coupon, then by member with CouponType fixed at 2 or by department with
            // CouponType fixed at 1, whatever @Type holds. Without a coupon, the department or
            // member filter compares CouponType with @Type. With every id at -1 and a non-empty
            // @Type, the last branch returns all rows, inactive ones included. Example: @Type '2',
            // CouponID -1, DepartmentID -1 and MemberID 15 return member 15's active type-2 rows.
            string sql6670 = @"ALTER PROC [dbo].[CouponMemberViewOrSearch]

@Type varchar(20),
@CouponID int,
@MemberID int,
@DepartmentID int,
@ExpireDate datetime

AS
BEGIN
	IF ( @Type = '' )
		BEGIN
			SELECT * FROM CouponMembers
			WHERE   Active = 'True' 
		END
    ELSE IF ( @CouponID != -1 )
		BEGIN
            IF ( @MemberID != -1 )
                BEGIN
                    SELECT * FROM CouponMembers
			        WHERE  CouponID = @CouponID And MemberID = @MemberID And CouponType = 2 And Active = 'True' 
                END
            ELSE IF ( @DepartmentID != -1 )
                BEGIN
                    SELECT * FROM CouponMembers
			        WHERE  CouponID = @CouponID And DepartmentID = @DepartmentID And CouponType =1 And Active = 'True' 
                END
            ELSE
                BEGIN
			        SELECT * FROM CouponMembers
			        WHERE  CouponID = @CouponID And Active = 'True' 
                END
		END
    ELSE IF ( @DepartmentID != -1 )
		BEGIN
			SELECT * FROM CouponMembers
			WHERE  DepartmentID = @DepartmentID And CouponType = @Type And Active = 'True' 
		END
	ELSE IF ( @MemberID != -1 )
		BEGIN
			SELECT * FROM CouponMembers
			WHERE  MemberID = @MemberID And CouponType = @Type And Active = 'True' 
		END
	ELSE 
		BEGIN
			SELECT * FROM CouponMembers
		END
END";
            #endregion

            // Everything from opening the connection to the last ALTER runs in this one block, so
            // the first exception skips all remaining steps. Procedures altered before that point
            // keep their new text, because each ALTER commits on its own and no transaction wraps
            // the sequence.
            try
            {
                // The connection string comes from Global.DB_REMOTE_CONNECT_INFO. Each ALTER PROC
                // [dbo].[...] acts on the database this connection opens in, and table names
                // inside the bodies without a database prefix resolve there too. The three-part
                // names in the add-or-edit bodies point at their named database whatever this
                // string says.
                SqlConnection sqlConnection1 = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                // Opening throws if the server is unreachable or the login fails. That exception
                // lands in the catch while location is still empty.
                sqlConnection1.Open();
                // One command object is reused for every step, and each step only swaps
                // CommandText. With no parameters and the default text command type, each string
                // goes to the server as its own batch. ALTER PROC must be the only statement in
                // its batch, so the procedures cannot be merged into one string. The default
                // 30-second CommandTimeout applies to each step separately.
                SqlCommand cmd = sqlConnection1.CreateCommand();

                #region Order

                // First procedure altered. If it fails, the message reads " alterSP :
                // spOrdersAddOrEdit " followed by the server's error text, and no procedure has
                // been changed yet.
                location = "spOrdersAddOrEdit";
                // ALTER PROC replaces the body but keeps the procedure's existing permissions. It
                // raises an error if no procedure of that name exists, which ends the whole
                // sequence at this point.
                cmd.CommandText = sql1;
                // For DDL such as ALTER, ExecuteNonQuery returns -1 rather than a row count, so
                // the result is not read; success shows only as the absence of an exception.
                cmd.ExecuteNonQuery();

                #endregion

                #region OrderDetail

                // Second step. A failure here leaves OrdersAddOrEdit already altered and every
                // later procedure untouched.
                location = "spOrder_DetailsAddOrEdit";
                cmd.CommandText = sql2;
                cmd.ExecuteNonQuery();

                #endregion

                #region Current Open Order

                // This step is reported under the label spGetCurretnOpenOrders, spelled exactly as
                // here, so search for that exact text when tracing a failure message back to it.
                location = "spGetCurretnOpenOrders";
                cmd.CommandText = getCurrentOpenOrders;
                cmd.ExecuteNonQuery();

                #endregion

                #region Pay History

                // Alters the PayHistory search. The PayHistory writer follows several steps later,
                // so a failure in between leaves one of the two altered and the other not.
                location = "spPayHistoryViewOrSearch";
                cmd.CommandText = sql4;
                cmd.ExecuteNonQuery();

                #endregion

                #region Report Sales Item

                // Starts the three report procedures that share the order and line filters.
                // Altering them back to back keeps their filters matched unless one of the three
                // fails partway through.
                location = "spSalesItemSearch";
                cmd.CommandText = sql5;
                cmd.ExecuteNonQuery();

                // Modifier report. It is altered only if SalesItemSearch went through without
                // error.
                location = "spSalesItemModifierSearch";
                cmd.CommandText = sql6;
                cmd.ExecuteNonQuery();

                // A failure here is reported as spSalesItemSalesEmployeeSearch; the procedure
                // altered by this step is SalesEmployeeSearch.
                location = "spSalesItemSalesEmployeeSearch";
                cmd.CommandText = sql7;
                cmd.ExecuteNonQuery();

                #endregion

                #region Pay History

                // Alters the PayHistory writer. From here on, both PayHistory procedures carry the
                // text held in this method.
                location = "spPayHistoryAddOrEdit";
                cmd.CommandText = sql8;
                cmd.ExecuteNonQuery();

                #endregion

                #region Item

                // Menu items are altered before tables and categories. None of these bodies calls
                // another procedure, so the order only decides which procedures are already
                // changed when a later step fails.
                location = "spMenuAddOrEdit";
                cmd.CommandText = sql12;
                cmd.ExecuteNonQuery();

                #endregion

                #region Table

                // Reported as spTablesAddOrEdit. The procedure it alters is TableAddOrEdit.
                location = "spTablesAddOrEdit";
                cmd.CommandText = sql9;
                cmd.ExecuteNonQuery();

                #endregion

                #region Category

                // Category writer. Its unqualified Menu_Category name binds to the table in the
                // database this connection is using.
                location = "spCategoryAddorEdit";
                cmd.CommandText = sql10;
                cmd.ExecuteNonQuery();

                #endregion

                #region Order No

                // Alters the read-only order-number lookup. Altering it changes no data, and the
                // counter in zSetting stays where it is.
                location = "spGetCurrentOrderNo";
                cmd.CommandText = getCurrentOrderNo;
                cmd.ExecuteNonQuery();

                #endregion

                #region Modifier

                // The modifier, the modifier group and then the order-line modifiers are altered
                // in a row. Their relative order carries no dependency, since none calls another.
                location = "spModifierAddOrEdit";
                cmd.CommandText = sql13;
                cmd.ExecuteNonQuery();

                // A failure at this step leaves ModifierAddOrEdit already changed and
                // ModifierGroupAddorEdit still on its previous body.
                location = "spModifierGroupAddorEdit";
                cmd.CommandText = sql14;
                cmd.ExecuteNonQuery();

                // The order-line modifier writer is altered here with the other modifier steps,
                // although its string is declared right after the order-detail procedure.
                location = "spOrder_Details_ModifiersAddOrEdit";
                cmd.CommandText = sql3;
                cmd.ExecuteNonQuery();

                #endregion

                // Order search procedure. A failure is reported under spOrdersViewOrSearch.
                location = "spOrdersViewOrSearch";
                cmd.CommandText = ordersViewOrSearch;
                cmd.ExecuteNonQuery();

                #region CreditCardTransaction

                // Card transaction writer. Its search counterpart, CCTransactionViewOrSearch, is
                // altered much later in the sequence, so a failure in between leaves them out of
                // step.
                location = "spCCTransactionAddOrEdit";
                cmd.CommandText = ccTransaction;
                cmd.ExecuteNonQuery();

                #endregion

                // Soft deactivation of order lines. It is altered before the two hard-delete
                // procedures that follow.
                location = "spOrder_DetailsInactiveByOrderID";
                cmd.CommandText = orderDetailsInactiveByOrderID;
                cmd.ExecuteNonQuery();

                // Three-kind sales summary. Its result columns are the generic Value1 to Value4
                // names.
                location = "spSalesByItemReport";
                cmd.CommandText = salesByItem;
                cmd.ExecuteNonQuery();

                // Hard delete of an order's lines. It is reported as spOrderDetailsDeleteByID.
                location = "spOrderDetailsDeleteByID";
                cmd.CommandText = orderItemDeleteById;
                cmd.ExecuteNonQuery();

                // Hard delete of an order's modifiers. It matches on the modifier rows' own
                // OrderID.
                location = "spOrderDetailsModifiersDeleteByID";
                cmd.CommandText = orderItemModifierDeleteById;
                cmd.ExecuteNonQuery();

                // Gift card history procedure, reported as spGiftcardTransactionsHistory.
                location = "spGiftcardTransactionsHistory";
                cmd.CommandText = giftcardTransactionHistory;
                cmd.ExecuteNonQuery();

                // Member lookup by CSN. It returns a CSN's rows newest first, matching the MAX(ID)
                // choice in the keycard reports.
                location = "spCompanyMemberViewOrSearch";
                cmd.CommandText = spCompanyMemberViewSearch;
                cmd.ExecuteNonQuery();

                // Timecard writer. A failure is reported as spTimecardAddOrEdit.
                location = "spTimecardAddOrEdit";
                cmd.CommandText = sptimecard;
                cmd.ExecuteNonQuery();

                // Keycard customer totals. This is the first of three keycard reports altered in
                // sequence.
                location = "spSalesKeycardCustomerSearch";
                cmd.CommandText = sql15;
                cmd.ExecuteNonQuery();

                // This step is reported under the label spSalesKeycardItmeSearch, exactly as
                // spelled here; the procedure altered is SalesKeycardItemSearch.
                location = "spSalesKeycardItmeSearch";
                cmd.CommandText = sql16;
                cmd.ExecuteNonQuery();

                // From this step on, most labels carry no "sp" prefix and match the procedure
                // name.
                location = "SalesKeycardItemModifierSearch";
                cmd.CommandText = sql17;
                cmd.ExecuteNonQuery();

                // Inventory writer, where the caller supplies QtyBefore and QtyAfter.
                location = "InventoryAddOrEdit";
                cmd.CommandText = sql18;
                cmd.ExecuteNonQuery();

                // Inventory sale procedure that derives quantities from the latest Inventory row.
                // It is altered right after the writer whose rows it reads.
                location = "InventorySalesUpdate";
                cmd.CommandText = sql19;
                cmd.ExecuteNonQuery();

                // Inventory search with its two result shapes, chosen by whether @MenuID is -1.
                location = "InventoryViewOrSearch";
                cmd.CommandText = sql20;
                cmd.ExecuteNonQuery();

                // Order-line lookup whose third branch joins Menu and Menu_Category.
                location = "Order_DetailsViewOrSearch";
                cmd.CommandText = sql21;
                cmd.ExecuteNonQuery();

                // Order-number counter. It reads and updates the zSetting row described as
                // 'OrderNo', whose writer is altered next.
                location = "GetOrderNo";
                cmd.CommandText = getOrderNo;
                cmd.ExecuteNonQuery();

                // Setting writer. Its update path matches rows by Description, so it can also
                // reset the 'OrderNo' counter that GetOrderNo advances.
                location = "ZSystemSettingAddOrEdit";
                cmd.CommandText = sql22;
                cmd.ExecuteNonQuery();

                // Card transaction search. It is altered well after its writer,
                // CCTransactionAddOrEdit.
                location = "CCTransactionViewOrSearch";
                cmd.CommandText = sql23;
                cmd.ExecuteNonQuery();

                #region SP_CompanyMember

                // The next few procedure texts are declared inside the try block, right next to
                // their execution, instead of with the strings above; they run the same way.
                location = "CompanyMemberAddOrEdit";
                // Add-or-edit for CompanyMembers keyed on @ID, with @New_ID on insert. The insert
                // never checks for an existing CSN, so registering a card again adds a second row.
                // The keycard reports and CompanyMemberViewOrSearch handle that by taking the
                // highest ID per CSN. BenefitAmount, BenefitBalance and BenefitUsedDate are stored
                // exactly as passed; this procedure does no arithmetic on them.
                string sql24 = @"ALTER PROC [dbo].[CompanyMemberAddOrEdit]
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
@BenefitAmount money,
@BenefitBalance money,
@BenefitUsedDate datetime,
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
           ,[BenefitAmount]
           ,[BenefitBalance]
           ,[BenefitUsedDate]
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
            @BenefitAmount,
            @BenefitBalance,
            @BenefitUsedDate,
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
		  BenefitAmount = @BenefitAmount,
		  BenefitBalance = @BenefitBalance,
		  BenefitUsedDate = @BenefitUsedDate,
		  Active = @Active
	       WHERE ID = @ID
    END
END";
                // Sends the member writer's text. This is the first of the in-block strings.
                cmd.CommandText = sql24;
                // A failure here is reported as CompanyMemberAddOrEdit. Every procedure above it
                // has already been altered.
                cmd.ExecuteNonQuery();

                #endregion

                #region SP_CompanyMemberTrans

                // Member transaction search, reported as CompanyMemberTransViewOrSearch.
                location = "CompanyMemberTransViewOrSearch";
                // Applies one filter inside the TrDate window, by priority: a positive @MemberID,
                // else a positive @CustomerID, else a positive @TrKind, else all active rows. Only
                // the member branch sorts, by TrDate. The customer and kind branches return rows
                // in no guaranteed order and, unlike the last branch, include inactive rows.
                // Passing MemberID 0, CustomerID 8 and TrKind 3 applies only the customer filter,
                // and the TrKind value is not used.
                string sql25 = @"ALTER PROC [dbo].[CompanyMemberTransViewOrSearch]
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
            ORDER BY TrDate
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
                cmd.CommandText = sql25;
                cmd.ExecuteNonQuery();

                #endregion

                // Category removal procedure, reported as CategoryDeleteByID.
                location = "CategoryDeleteByID";
                // Marks the category inactive instead of removing the row. Joins from Menu through
                // CategoryID, such as the one in Order_DetailsViewOrSearch, therefore still find
                // it. Like CategoryAddorEdit, the body names Menu_Category without a database
                // prefix.
                string SQL26 = @"ALTER PROC [dbo].[CategoryDeleteByID]
@ID int
AS
BEGIN
	Update Menu_Category Set Active = 'False'
	Where ID = @ID
END";
                // Sends the category removal text as its own batch, like every other step.
                cmd.CommandText = SQL26;
                cmd.ExecuteNonQuery();
                #region SP_ZLog

                // Log writer, reported as ZLogAddOrEdit.
                location = "ZLogAddOrEdit";
                // Add-or-edit for ZLog rows keyed on @ID. Unlike most insert branches here it has
                // no @New_ID output, so a caller cannot learn the new row's ID through this
                // procedure. @OrderNo is varchar(10) here, while OrdersAddOrEdit takes OrderNo as
                // int, so log rows hold it as text. A @LogContent longer than 100 characters keeps
                // only its first 100.
                string sql30 = @"ALTER PROC [dbo].[ZLogAddOrEdit]
@ID int,
@OrderID uniqueidentifier,
@Type int,
@LogDate datetime,
@EmployeeID int,
@LogContent varchar(100) ,
@StationID int,
@OrderNo varchar(10) ,
@Amount money ,
@Extra1 varchar(30) ,
@Extra2 varchar(50) ,
@ExtraInt1 int,
@ExtraInt2 int,
@ItemID uniqueidentifier,
@Date1 datetime,
@Date2 datetime
AS
BEGIN
IF (@ID=0)
		BEGIN
			INSERT INTO [ElriNor].[dbo].ZLog
           (
			OrderID ,
			Type ,
			LogDate ,
			EmployeeID ,
			LogContent  ,
			StationID ,
			OrderNo  ,
			Amount ,
			Extra1  ,
			Extra2  ,
			ExtraInt1 ,
			ExtraInt2,
            ItemID,
            Date1,
            Date2)
           VALUES
           ( 
			@OrderID ,
			@Type ,
			@LogDate ,
			@EmployeeID ,
			@LogContent  ,
			@StationID ,
			@OrderNo  ,
			@Amount ,
			@Extra1  ,
			@Extra2  ,
			@ExtraInt1 ,
			@ExtraInt2,
            @ItemID,
            @Date1,
            @Date2)
		END
ELSE

		BEGIN
			UPDATE [ElriNor].[dbo].ZLog
				SET 
				    OrderID = @OrderID ,
					Type = @Type,
					LogDate = @LogDate,
					EmployeeID = @EmployeeID,
					LogContent = @LogContent  ,
					StationID = @StationID,
					OrderNo = @OrderNo  ,
					Amount = @Amount ,
					Extra1 = @Extra1  ,
					Extra2 = @Extra2  ,
					ExtraInt1 = @ExtraInt1,
					ExtraInt2 = @ExtraInt2,
                    ItemID = @ItemID,
                    Date1 = @Date1,
                    Date2 = @Date2

				WHERE ID = @ID
		
		END
END";
                cmd.CommandText = sql30;
                cmd.ExecuteNonQuery();

                // Second order-number counter. It is altered after GetOrderNo, and both update the
                // same zSetting 'OrderNo' row.
                location = "GetOrderNoNew";
                // First checks whether the window has started by comparing @BeginDate with the
                // server's current time. If @BeginDate is not later than now, it looks for the
                // highest OrderNo below 9000 from stations below 999999 in the given window.
                // Otherwise it shifts both ends back one day and drops the station test. Either
                // way, no match resets the counter to 1 and a match increments it, and @Value
                // returns the counter. Example: with a 06:00 start called at 02:00, the previous
                // day's window is checked, so an order from 23:00 the night before keeps the count
                // going.
                string sql31 = @"ALTER PROC [dbo].[GetOrderNoNew]

@BeginDate datetime,
@EndDate datetime,
@Value int Output

AS
BEGIN
	DECLARE @ORderNo INT;
	
	IF @BeginDate <= GETDATE()     /* Business시작시간 <= 현재시간  -> 오늘날짜로 체크함 */
	
		BEGIN
			SELECT @OrderNo = MAX(OrderNo) FROM Orders 
				WHERE ( OrderDate between @BeginDate and @EndDate ) AND OrderNo < 9000 And StationID < 999999;       /* OrderNo < 9000 And StationID < 999999 -> 이 것으로 delivery order를 걸러낸다 */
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
                cmd.CommandText = sql31;
                cmd.ExecuteNonQuery();
                #endregion

                #region SalesItemSearchRefund

                // Refund report. It is altered late in the sequence, although its string is
                // declared among the earlier ones.
                location = "SalesItemSearchRefund";
                cmd.CommandText = spSalesItemSearchRefund;
                cmd.ExecuteNonQuery();

                #endregion

                #region SalesItemSearchForPlatform

                // Platform report, where any station other than -1 is excluded rather than
                // selected.
                location = "SalesItemSearchForPlatform";
                cmd.CommandText = salesItemSearchForPlatForm;
                cmd.ExecuteNonQuery();

                #endregion

                #region SP_Coupon

                // Coupon search. A failure is reported as CouponViewOrSearch.
                location = "CouponViewOrSearch";
                cmd.CommandText = sql9100;
                cmd.ExecuteNonQuery();

                // Last step. If it succeeds, every procedure in this method carries its new text
                // and the catch block is never reached.
                location = "spCouponMemberViewOrSearch";
                cmd.CommandText = sql6670;
                cmd.ExecuteNonQuery();

                #endregion
            }
            catch (Exception exc)
            {
                // Any exception from opening the connection or from an ALTER ends up here. The
                // message joins " alterSP : ", the current label and the exception text, for
                // example " alterSP : InventorySalesUpdate " followed by the server's message.
                // After the message the method returns normally and nothing is rethrown. A caller
                // therefore cannot tell from the return that some procedures were left unaltered.
                MessageBox.Show(" alterSP : " + location + " " + exc.Message);
            }
        }

        #endregion
    }
}
