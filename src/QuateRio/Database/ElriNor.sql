-- ElriNor: the store database as the program expects to find it installed.
--
-- The program only upgrades an existing ElriNor database; this file is that database's base:
--  * the tables the program uses but never creates, already carrying every column that the
--    start-up's alterTables/alterTableDesign/renameChowlyTable would add (those steps probe a
--    marker column and skip themselves when it is present);
--  * the 27 procedures the start-up only ALTERs (alterSP), created with the very bodies of those
--    ALTERs so the ALTERs succeed;
--  * the procedures the program calls but no file defines, written from their callers.
-- Tables, procedures, views and indexes that the start-up creates itself are not here.
-- Load it once into a new database, before the program's first start there.

-- ---------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------

CREATE TABLE [dbo].[zSetting] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [DispOrder] [int] NULL,
    [GroupCode] [varchar](50) NULL,
    [Description] [varchar](75) NULL,
    [Value] [varchar](200) NULL,
    [Comment] [varchar](200) NULL,
    CONSTRAINT [PK_zSetting] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Employees] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [FirstName] [varchar](50) NULL,
    [LastName] [varchar](50) NULL,
    [Password] [varchar](50) NULL,
    [GroupID] [int] NULL,
    [Rate] [money] NULL,
    [RateCode] [varchar](10) NULL,
    [PassID] [varchar](50) NULL,
    [PhoneNo] [varchar](20) NULL,
    [Address] [varchar](100) NULL,
    [City] [varchar](50) NULL,
    [State] [varchar](10) NULL,
    [Zipcode] [varchar](10) NULL,
    [CreateDate] [datetime] NULL,
    [AuthorizedLevel] [int] NULL,
    [Active] [bit] NULL,
    [ChangePrice_Author] [bit] NULL,
    [Discount_Author] [bit] NULL,
    [Backoffice_Author] [bit] NULL,
    [OpenPayment_Author] [bit] NULL,
    [OpenOrderHistory_Author] [bit] NULL,
    [OpenDrawer_Author] [bit] NULL,
    [ReceiveCash_Author] [bit] NULL,
    [Reverse_Author] [bit] NULL,
    [VoidItem_Author] [bit] NULL,
    [VoidInvoice_Author] [bit] NULL,
    [Time_in] [datetime] NULL,
    [Time_out] [datetime] NULL,
    [GiftAmount_Author] [bit] DEFAULT 1 NOT NULL,
    [PayDay] [int] DEFAULT 5 NOT NULL,
    [SalaryRate] [money] DEFAULT 0 NOT NULL,
    [Report_Author] [bit] DEFAULT 1 NOT NULL,
    [bOption1] [bit] DEFAULT 0 NOT NULL,
    [bOption2] [bit] DEFAULT 0 NOT NULL,
    [bOption3] [bit] DEFAULT 0 NOT NULL,
    [bOption4] [bit] DEFAULT 0 NOT NULL,
    [bOption5] [bit] DEFAULT 0 NOT NULL,
    [GraceBreakTime] [int] DEFAULT 0 NOT NULL,
    [SOption1] [varchar](20) DEFAULT '' NOT NULL,
    [SOption2] [varchar](30) DEFAULT '' NOT NULL,
    [SOption3] [varchar](50) DEFAULT '' NOT NULL,
    [IOption1] [int] DEFAULT -1 NOT NULL,
    [IOption2] [int] DEFAULT -1 NOT NULL,
    [IOption3] [int] DEFAULT -1 NOT NULL,
    [Tip_Author] [bit] DEFAULT 1 NOT NULL,
    [Order_Author] [bit] DEFAULT 1 NOT NULL,
    [Option1_Author] [bit] DEFAULT 1 NOT NULL,
    [Option2_Author] [bit] DEFAULT 1 NOT NULL,
    [Option3_Author] [bit] DEFAULT 1 NOT NULL,
    [Option4_Author] [bit] DEFAULT 0 NOT NULL,
    [Option5_Author] [bit] DEFAULT 0 NOT NULL,
    [Option6_Author] [bit] DEFAULT 0 NOT NULL,
    [ScannedData] [nvarchar](max) NULL,
    CONSTRAINT [PK_Employees] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Menu_Category] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [StoreID] [int] NULL,
    [Code] [varchar](10) NULL,
    [Name] [varchar](150) NULL,
    [Name2] [varchar](150) NULL,
    [ButtonName] [varchar](100) NULL,
    [Tax] [decimal](18,4) NULL,
    [Tax2] [decimal](18,4) NULL,
    [Tax3] [decimal](18,4) NULL,
    [DispOrder] [float] NULL,
    [ButtonColor] [varchar](25) NULL,
    [Active] [bit] NULL,
    [LabelID] [int] DEFAULT 0 NOT NULL,
    [Inventory] [bit] DEFAULT 0 NOT NULL,
    [HideOption] [int] DEFAULT 0 NOT NULL,
    [SelfStationNo] [int] DEFAULT 0 NOT NULL,
    [SOption1] [varchar](30) DEFAULT '' NOT NULL,
    [SOption2] [varchar](50) DEFAULT '' NOT NULL,
    [IOption1] [int] DEFAULT 0 NOT NULL,
    [IOption2] [int] DEFAULT 0 NOT NULL,
    [IOption3] [int] DEFAULT 0 NOT NULL,
    [BOption1] [bit] DEFAULT 0 NOT NULL,
    [BOption2] [bit] DEFAULT 0 NOT NULL,
    [ReportGroup] [varchar](10) DEFAULT 'A' NOT NULL,
    CONSTRAINT [PK_Menu_Category] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Menu] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [StoreID] [int] NULL,
    [StationID] [int] NULL,
    [CategoryID] [int] NULL,
    [Category_Name] [varchar](50) NULL,
    [Name] [nvarchar](100) NULL,
    [NameOther] [nvarchar](100) NULL,
    [NameOther2] [nvarchar](100) NULL,
    [NamePrinter] [nvarchar](100) NULL,
    [NameKitchen] [nvarchar](150) NULL,
    [NameButton] [nvarchar](100) NULL,
    [ButtonColor] [varchar](25) NULL,
    [Price] [money] NULL,
    [Tax1] [decimal](18,4) NULL,
    [Tax2] [decimal](18,4) NULL,
    [Tax3] [decimal](18,4) NULL,
    [Tax1Rule] [varchar](10) NULL,
    [Tax2Rule] [varchar](10) NULL,
    [Tax3Rule] [varchar](10) NULL,
    [DispOrder] [int] NULL,
    [Submenus] [int] NULL,
    [SubmenuCnt] [int] NULL,
    [PrinterMain] [varchar](50) NULL,
    [Printer2] [varchar](50) NULL,
    [Printer3] [varchar](50) NULL,
    [Printer4] [varchar](50) NULL,
    [PrinterNo1] [bit] NULL,
    [PrinterNo2] [bit] NULL,
    [PrinterNo3] [bit] NULL,
    [PrinterNo4] [bit] NULL,
    [PrinterNo5] [bit] NULL,
    [PrinterNo6] [bit] NULL,
    [PrinterNo7] [bit] NULL,
    [PrinterNo8] [bit] NULL,
    [PrinterNo9] [bit] NULL,
    [PrinterNo10] [bit] NULL,
    [FastScreen] [bit] NULL,
    [GiftCard] [bit] NULL,
    [MarketPrice] [bit] NULL,
    [Inventory] [bit] NULL,
    [UPC] [varchar](30) NULL,
    [Quantity] [smallint] NULL,
    [askMemo] [bit] NULL,
    [askPrice] [bit] NULL,
    [askWeight] [bit] NULL,
    [askModifier] [bit] NULL,
    [Bonus] [bit] NULL,
    [GiftCertificate] [bit] NULL,
    [GroupItem] [bit] NULL,
    [InventoryItem] [bit] NULL,
    [ModifierOptional] [bit] NULL,
    [NoTax] [bit] NULL,
    [PrintAllMods] [bit] NULL,
    [PrintBarcode] [bit] NULL,
    [PrintOnReceipt] [bit] NULL,
    [ShowNameOnButton] [bit] NULL,
    [UseScale] [bit] NULL,
    [CreateDate] [datetime] NULL,
    [OpTable] [bit] NULL,
    [OpDelivery] [bit] NULL,
    [OpTakeOut] [bit] NULL,
    [OpBar] [bit] NULL,
    [OpQuickOrder] [bit] NULL,
    [Karaoke] [bit] DEFAULT 0 NOT NULL,
    [K_Prorate] [int] DEFAULT 0 NOT NULL,
    [K_UnitPrice] [decimal](18,4) DEFAULT 0 NOT NULL,
    [K_Round] [int] DEFAULT 0 NOT NULL,
    [K_AskReservedHours] [bit] DEFAULT 0 NOT NULL,
    [K_Option1] [int] DEFAULT 0 NOT NULL,
    [K_Option2] [int] DEFAULT 0 NOT NULL,
    [K_WarmMinute] [int] DEFAULT 0 NOT NULL,
    [LabelID] [int] DEFAULT 0 NOT NULL,
    [SelfOrderItem] [bit] DEFAULT 0 NOT NULL,
    [OnlineOrderItem] [bit] DEFAULT 0 NOT NULL,
    [OnHand] [int] DEFAULT 0 NOT NULL,
    [ReorderLevel] [int] DEFAULT 0 NOT NULL,
    [ReorderQty] [int] DEFAULT 0 NOT NULL,
    [Barcode1] [varchar](30) DEFAULT '' NOT NULL,
    [Barcode2] [varchar](30) DEFAULT '' NOT NULL,
    [Active] [bit] NULL,
    [PriceTakeout] [money] DEFAULT 0 NOT NULL,
    [PriceQuick] [money] DEFAULT 0 NOT NULL,
    [PriceDelivery] [money] DEFAULT 0 NOT NULL,
    [PriceBar] [money] DEFAULT 0 NOT NULL,
    [Price6] [money] DEFAULT 0 NOT NULL,
    [Price7] [money] DEFAULT 0 NOT NULL,
    [Price8] [money] DEFAULT 0 NOT NULL,
    [Price9] [money] DEFAULT 0 NOT NULL,
    [Price10] [money] DEFAULT 0 NOT NULL,
    [LabelPrinter1] [bit] DEFAULT 0 NOT NULL,
    [LabelPrinter2] [bit] DEFAULT 0 NOT NULL,
    [LabelPrinter3] [bit] DEFAULT 0 NOT NULL,
    [SOption1] [varchar](10) DEFAULT '' NOT NULL,
    [SOption2] [varchar](20) DEFAULT '' NOT NULL,
    [SOption3] [varchar](20) DEFAULT '' NOT NULL,
    [SOption4] [varchar](50) DEFAULT '' NOT NULL,
    [SOption5] [varchar](50) DEFAULT '' NOT NULL,
    [IOption1] [int] DEFAULT -1 NOT NULL,
    [IOption2] [int] DEFAULT -1 NOT NULL,
    [IOption3] [int] DEFAULT -1 NOT NULL,
    [IOption4] [int] DEFAULT -1 NOT NULL,
    [IOption5] [int] DEFAULT -1 NOT NULL,
    [BOption1] [bit] DEFAULT 0 NOT NULL,
    [BOption2] [bit] DEFAULT 0 NOT NULL,
    [BOption3] [bit] DEFAULT 0 NOT NULL,
    [BOption4] [bit] DEFAULT 0 NOT NULL,
    [BOption5] [bit] DEFAULT 0 NOT NULL,
    [K_Prepaid] [bit] DEFAULT 0 NOT NULL,
    [CompanyItem] [bit] DEFAULT 0 NOT NULL,
    [HideOption] [int] DEFAULT 0 NOT NULL,
    [Display1] [bit] DEFAULT 0 NOT NULL,
    [Display2] [bit] DEFAULT 0 NOT NULL,
    [Display3] [bit] DEFAULT 0 NOT NULL,
    [Display4] [bit] DEFAULT 0 NOT NULL,
    [Display5] [bit] DEFAULT 0 NOT NULL,
    [BExcludeJson] [bit] DEFAULT 0 NOT NULL,
    [BExcludeQuickPriceChange] [bit] DEFAULT 0 NOT NULL,
    [OutOfStock] [bit] DEFAULT 0 NOT NULL,
    [AskGiftCertificateNo] [bit] DEFAULT 0 NOT NULL,
    [SuspendUntil] [varchar](20) DEFAULT '' NOT NULL,
    [CompanyBenefitItem] [bit] DEFAULT 0 NOT NULL,
    [BenefitAmount] [money] DEFAULT 0 NOT NULL,
    [ReportGroup] [varchar](10) DEFAULT 'A' NOT NULL,
    [DeliveryAppItem] [bit] DEFAULT 0 NOT NULL,
    [SelfStation] [int] DEFAULT 0 NOT NULL,
    CONSTRAINT [PK_Menu] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Menu_Modifier_Group] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [MenuID] [int] NULL,
    [Name] [varchar](100) NULL,
    [ButtonColor] [varchar](100) NULL,
    [DispOrder] [int] NULL,
    [DefaultQty] [int] NULL,
    [MaximumQty] [int] NULL,
    [FreeQty] [int] NULL,
    [CreateDate] [date] NULL,
    [CreateEmp] [int] NULL,
    [HideOption] [int] DEFAULT 0 NOT NULL,
    [Description] [nvarchar](200) DEFAULT '' NOT NULL,
    [StrExt] [varchar](100) DEFAULT '' NOT NULL,
    [IntExt] [int] DEFAULT -1 NOT NULL,
    [Active] [bit] NULL,
    [LabelPrinter1] [bit] DEFAULT 0 NOT NULL,
    [LabelPrinter2] [bit] DEFAULT 0 NOT NULL,
    [LabelPrinter3] [bit] DEFAULT 0 NOT NULL,
    CONSTRAINT [PK_Menu_Modifier_Group] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Menu_Modifier] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [ModGroupID] [int] NULL,
    [RootModID] [int] NULL,
    [MenuID] [int] NULL,
    [Name] [nvarchar](100) NULL,
    [NameOther] [nvarchar](100) NULL,
    [NameOther2] [nvarchar](100) NULL,
    [NamePrinter] [nvarchar](100) NULL,
    [NameKitchen] [nvarchar](100) NULL,
    [NameButton] [nvarchar](100) NULL,
    [ButtonColor] [varchar](100) NULL,
    [Price] [money] NULL,
    [DisplayOrder] [int] NULL,
    [PrinterOption] [int] NULL,
    [DefaultQty] [int] NULL,
    [MaximumQty] [int] NULL,
    [FreeQty] [int] NULL,
    [PrintPrice] [bit] NULL,
    [PromptPrice] [bit] NULL,
    [PromptQty] [bit] NULL,
    [NoTax] [bit] NULL,
    [CreateDate] [date] NULL,
    [CreateEmp] [int] NULL,
    [Active] [bit] NULL,
    [PriceTakeout] [money] DEFAULT 0 NOT NULL,
    [PriceQuick] [money] DEFAULT 0 NOT NULL,
    [PriceDelivery] [money] DEFAULT 0 NOT NULL,
    [PriceBar] [money] DEFAULT 0 NOT NULL,
    [Price6] [money] DEFAULT 0 NOT NULL,
    [Price7] [money] DEFAULT 0 NOT NULL,
    [Price8] [money] DEFAULT 0 NOT NULL,
    [Price9] [money] DEFAULT 0 NOT NULL,
    [Price10] [money] DEFAULT 0 NOT NULL,
    [OrderTypeAll] [bit] DEFAULT 1 NOT NULL,
    [OrderTypeDining] [bit] DEFAULT 1 NOT NULL,
    [OrderTypeTakeout] [bit] DEFAULT 1 NOT NULL,
    [OrderTypeQuick] [bit] DEFAULT 1 NOT NULL,
    [OrderTypeDelivery] [bit] DEFAULT 1 NOT NULL,
    [OrderTypeBar] [bit] DEFAULT 1 NOT NULL,
    [OrderTypeOthers] [bit] DEFAULT 1 NOT NULL,
    [HideOption] [int] DEFAULT 0 NOT NULL,
    [OutOfStock] [bit] DEFAULT 0 NOT NULL,
    [SuspendUntil] [varchar](20) DEFAULT '' NOT NULL,
    [LabelPrinter1] [bit] DEFAULT 0 NOT NULL,
    [LabelPrinter2] [bit] DEFAULT 0 NOT NULL,
    [LabelPrinter3] [bit] DEFAULT 0 NOT NULL,
    [KitchenReversed] [int] DEFAULT 0 NOT NULL,
    [IOption1] [int] DEFAULT 0 NOT NULL,
    [IOption2] [int] DEFAULT 0 NOT NULL,
    [ReportGroup] [varchar](10) DEFAULT 'A' NOT NULL,
    CONSTRAINT [PK_Menu_Modifier] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Orders] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [OrderID] [uniqueidentifier] NULL,
    [StoreID] [int] NULL,
    [StationID] [int] NULL,
    [CustomerID] [int] NULL,
    [ReservationID] [int] NULL,
    [Status] [int] NULL,
    [Amount] [money] NULL,
    [DiscAmount] [money] NULL,
    [SurAmount] [money] NULL,
    [DeliveryCharge] [money] NULL,
    [DeliveryFee] [money] NULL,
    [TakeoutCharge] [money] NULL,
    [RoomCharge] [money] NULL,
    [Tax] [decimal](18,10) NULL,
    [TaxExempt] [Decimal](18,10) DEFAULT 0 NOT NULL,
    [Total] [money] NULL,
    [DiscRate] [float] NULL,
    [DiscRateAmt] [money] NULL,
    [SurRate] [float] NULL,
    [SurRateAmt] [money] NULL,
    [TakeoutRate] [float] NULL,
    [DeliveryCompensation] [money] NULL,
    [Tax1] [decimal](18,10) NULL,
    [Tax2] [decimal](18,10) NULL,
    [Tax3] [decimal](18,10) NULL,
    [OrderDate] [datetime] NULL,
    [OrderEmp] [int] NULL,
    [OrderHold] [bit] NULL,
    [OrderHoldDate] [datetime] NULL,
    [OrderReportDate] [datetime] NULL,
    [OrderCancel] [bit] NULL,
    [CancelEmpID] [int] NULL,
    [OrderCancelDate] [datetime] NULL,
    [CancelOrderReason] [int] NULL,
    [PaidDate] [datetime] NULL,
    [Payment] [money] NULL,
    [Paidway] [int] NULL,
    [PaidMethod] [varchar](50) NULL,
    [PaidTender] [money] NULL,
    [PaidChange] [money] NULL,
    [PaidBalance] [money] NULL,
    [PaidCash] [money] NULL,
    [PaidCheck] [money] NULL,
    [PaidCard] [money] NULL,
    [PaidGift] [money] NULL,
    [PaidAccount] [money] NULL,
    [PaidInhouse] [money] NULL,
    [PaidCoupon] [money] NULL,
    [PaidOther1] [money] NULL,
    [PaidOther2] [money] NULL,
    [PaidOther3] [money] NULL,
    [PaidTip] [money] NULL,
    [PaidTipType] [int] NULL,
    [PaidCashTip] [money] NULL,
    [PaidCardTip] [money] NULL,
    [PaidCheckTip] [money] NULL,
    [PaidGiftTip] [money] NULL,
    [PaidInhouseTip] [money] NULL,
    [PaidCouponTip] [money] NULL,
    [PaidOther1Tip] [money] NULL,
    [PaidOther2Tip] [money] NULL,
    [PaidOther3Tip] [money] NULL,
    [ModifiedEmp] [int] NULL,
    [ModifiedDate] [datetime] NULL,
    [Seats] [int] NULL,
    [CustomerName] [varchar](50) NULL,
    [OrderType] [int] NULL,
    [OldOrderID] [uniqueidentifier] NULL,
    [TaxExemptNo] [varchar](50) NULL,
    [SplitNo] [int] NULL,
    [SplitCount] [int] NULL,
    [TableGroupID] [int] NULL,
    [TableID] [int] NULL,
    [TableNo] [varchar](50) NULL,
    [OrderNo] [int] NULL,
    [CashierID] [int] NULL,
    [CashierID2] [int] NULL,
    [VoidReason] [int] NULL,
    [Comment] [varchar](200) NULL,
    [Memos] [text] NULL,
    [CreateDate] [datetime] NULL,
    [CreateEmp] [int] NULL,
    [VIPCardNo] [varchar](50) NULL,
    [GiftCardNo] [varchar](50) NULL,
    [Active] [bit] NULL,
    [Memo1] [varchar](50) NULL,
    [Memo2] [varchar](50) NULL,
    [Memo3] [varchar](50) NULL,
    [DiscountName] [VarChar](50) DEFAULT '' NOT NULL,
    [DiscountButtonIndex] [smallint] DEFAULT -1 NOT NULL,
    [TaxExemptName] [VarChar](50) DEFAULT '' NOT NULL,
    [TaxExemptButtonIndex] [smallint] DEFAULT -1 NOT NULL,
    [TaxExemptCode] [VarChar](20) DEFAULT '' NOT NULL,
    [PaidEmp] [int] DEFAULT 1 NULL,
    [VoidPaidEmp] [int] DEFAULT -1 NOT NULL,
    [VoidPaidDate] [DateTime] DEFAULT DATEADD(year, 0, '2000/01/01') NOT NULL,
    [VoidPaidReason] [varchar](50) DEFAULT '' NOT NULL,
    [RefundEmp] [int] DEFAULT -1 NOT NULL,
    [RefundDate] [DateTime] DEFAULT DATEADD(year, 0, '2000/01/01') NOT NULL,
    [RefundReason] [varchar](50) DEFAULT '' NOT NULL,
    [Timer] [bit] DEFAULT 0 NOT NULL,
    [TimerID] [int] DEFAULT -1 NOT NULL,
    [TimerSetPeriod] [varchar](10) DEFAULT '' NOT NULL,
    [TimerStartTime] [DateTime] DEFAULT DATEADD(year, 0, '2000/01/01') NOT NULL,
    [TimerEndTime] [DateTime] DEFAULT DATEADD(year, 0, '2000/01/01') NOT NULL,
    [TimerNotifyPhoneNo] [varchar](20) DEFAULT '' NOT NULL,
    [Karaoke] [bit] DEFAULT 0 NOT NULL,
    [CookTime] [varchar](20) DEFAULT '' NOT NULL,
    [SOption1] [varchar](10) DEFAULT '' NOT NULL,
    [SOption2] [varchar](20) DEFAULT '' NOT NULL,
    [SOption3] [varchar](20) DEFAULT '' NOT NULL,
    [SOption4] [varchar](30) DEFAULT '' NOT NULL,
    [SOption5] [varchar](50) DEFAULT '' NOT NULL,
    [IOption1] [int] DEFAULT -1 NOT NULL,
    [IOption2] [int] DEFAULT -1 NOT NULL,
    [IOption3] [int] DEFAULT -1 NOT NULL,
    [IOption4] [int] DEFAULT -1 NOT NULL,
    [IOption5] [int] DEFAULT -1 NOT NULL,
    [BOption1] [bit] DEFAULT 0 NOT NULL,
    [BOption2] [bit] DEFAULT 0 NOT NULL,
    [BOption3] [bit] DEFAULT 0 NOT NULL,
    [BOption4] [bit] DEFAULT 0 NOT NULL,
    [BOption5] [bit] DEFAULT 0 NOT NULL,
    [K_Prepaid] [bit] DEFAULT 0 NOT NULL,
    [DepositAmount] [money] DEFAULT 0 NOT NULL,
    [DepositGiftAmount] [money] DEFAULT 0 NOT NULL,
    [DepositType] [int] DEFAULT 0 NOT NULL,
    [CompanyPaid] [money] DEFAULT 0 NOT NULL,
    [KitchenDisplayDone] [int] DEFAULT 0 NOT NULL,
    [KitchenDisplayPriority] [int] DEFAULT 1 NOT NULL,
    [KitchenDisplayPriorityDone] [int] DEFAULT 0 NOT NULL,
    [OptionDate1] [DateTime] NULL,
    [OptionDate2] [DateTime] NULL,
    [KitchenDisplayOptionS1] [varchar](10) NULL,
    [KitchenDisplayOptionS2] [varchar](10) NULL,
    [KitchenDisplayOptionS3] [varchar](10) NULL,
    [KitchenDisplayOptionI1] [int] DEFAULT 0 NOT NULL,
    [KitchenDisplayOptionI2] [int] DEFAULT 0 NOT NULL,
    [PaidStationID] [int] DEFAULT 0 NOT NULL,
    [SplitAmountPrincipal] [money] NULL,
    [SplitTaxPrincipal] [money] NULL,
    [GratuityAdd] [money] NULL,
    [GratuityAddType] [int] NULL,
    [Fee1] [money] NULL,
    [Fee2] [money] NULL,
    [Fee3] [money] NULL,
    [RewardUsed] [money] NULL,
    [Coupon] [money] NULL,
    CONSTRAINT [PK_Orders] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Order_Details] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [DetailsID] [uniqueidentifier] NULL,
    [OrderID] [uniqueidentifier] NULL,
    [MenuID] [int] NULL,
    [CreateDate] [datetime] NULL,
    [CreateEmp] [int] NULL,
    [Name] [nvarchar](100) NULL,
    [Description] [nvarchar](100) NULL,
    [Quantity] [int] NULL,
    [Quantity2] [float] NULL,
    [Price] [money] NULL,
    [Subtotal] [money] NULL,
    [Discount] [money] NULL,
    [Upcharge] [money] NULL,
    [Tax] [decimal](18,10) NULL,
    [TaxExempt] [Decimal](18,10) DEFAULT 0 NOT NULL,
    [Total] [money] NULL,
    [Pay] [money] NULL,
    [Balance] [money] NULL,
    [Tax1] [decimal](18,10) NULL,
    [Tax2] [decimal](18,10) NULL,
    [Tax3] [decimal](18,10) NULL,
    [Isvoid] [bit] NULL,
    [Active] [bit] NULL,
    [Printed] [int] NULL,
    [Refund] [bit] NULL,
    [Memo1] [varchar](50) NULL,
    [Memo2] [varchar](50) NULL,
    [Memo3] [varchar](50) NULL,
    [Kind] [int] NULL,
    [Ext1] [varchar](30) NULL,
    [Ext2] [varchar](30) NULL,
    [ExtInt1] [int] NULL,
    [ExtInt2] [int] NULL,
    [ItemDiscountName] [varchar](50) DEFAULT '' NOT NULL,
    [DiscType] [Char](1) DEFAULT '0' NOT NULL,
    [DiscAmount] [money] DEFAULT 0 NOT NULL,
    [DiscRate] [float] DEFAULT 0 NOT NULL,
    [ItemDiscount] [money] DEFAULT 0 NOT NULL,
    [GuestNo] [int] DEFAULT 1 NOT NULL,
    [Karaoke] [bit] DEFAULT 0 NOT NULL,
    [K_Prorate] [int] DEFAULT 0 NOT NULL,
    [K_UnitPrice] [decimal](18,4) DEFAULT 0 NOT NULL,
    [K_Round] [int] DEFAULT 0 NOT NULL,
    [K_AskReservedHours] [bit] DEFAULT 0 NOT NULL,
    [K_Option1] [int] DEFAULT 0 NOT NULL,
    [K_Option2] [int] DEFAULT 0 NOT NULL,
    [K_WarmMinute] [int] DEFAULT 0 NOT NULL,
    [CookTime] [varchar](20) DEFAULT '' NOT NULL,
    [SOption1] [varchar](10) DEFAULT '' NOT NULL,
    [SOption2] [varchar](20) DEFAULT '' NOT NULL,
    [SOption3] [varchar](20) DEFAULT '' NOT NULL,
    [SOption4] [varchar](30) DEFAULT '' NOT NULL,
    [SOption5] [varchar](50) DEFAULT '' NOT NULL,
    [IOption1] [int] DEFAULT -1 NOT NULL,
    [IOption2] [int] DEFAULT -1 NOT NULL,
    [IOption3] [int] DEFAULT -1 NOT NULL,
    [IOption4] [int] DEFAULT -1 NOT NULL,
    [IOption5] [int] DEFAULT -1 NOT NULL,
    [BOption1] [bit] DEFAULT 0 NOT NULL,
    [BOption2] [bit] DEFAULT 0 NOT NULL,
    [BOption3] [bit] DEFAULT 0 NOT NULL,
    [BOption4] [bit] DEFAULT 0 NOT NULL,
    [BOption5] [bit] DEFAULT 0 NOT NULL,
    [PrintedLabel] [int] DEFAULT 0 NOT NULL,
    [K_Prepaid] [bit] DEFAULT 0 NOT NULL,
    [DepositAmount] [money] DEFAULT 0 NOT NULL,
    [DepositGiftAmount] [money] DEFAULT 0 NOT NULL,
    [DepositType] [int] DEFAULT 0 NOT NULL,
    [DepositTax] [money] DEFAULT 0 NOT NULL,
    [CompanyItem] [bit] NULL,
    [Name2Option] [int] DEFAULT 0 NOT NULL,
    [Name2] [nvarchar](100) DEFAULT '' NOT NULL,
    [Description2] [nvarchar](100) DEFAULT '' NOT NULL,
    [PaidCash] [money] DEFAULT 0 NOT NULL,
    [PaidCard] [money] DEFAULT 0 NOT NULL,
    [PaidCheck] [money] DEFAULT 0 NOT NULL,
    [PaidGift] [money] DEFAULT 0 NOT NULL,
    [PaidOther1] [money] DEFAULT 0 NOT NULL,
    [PaidOther2] [money] NULL,
    [PaidOther3] [money] DEFAULT 0 NULL,
    [PaidOther4] [money] DEFAULT 0 NULL,
    [PaidOther5] [money] DEFAULT 0 NULL,
    [C_Cash] [int] DEFAULT 0 NOT NULL,
    [C_Card] [int] DEFAULT 0 NOT NULL,
    [C_Check] [int] DEFAULT 0 NOT NULL,
    [C_Gift] [int] DEFAULT 0 NOT NULL,
    [C_Other1] [int] DEFAULT 0 NOT NULL,
    [C_Other2] [int] DEFAULT 0 NOT NULL,
    [C_Other3] [int] DEFAULT 0 NULL,
    [C_Other4] [int] DEFAULT 0 NULL,
    [C_Other5] [int] DEFAULT 0 NULL,
    [KitchenDisplayDone] [int] DEFAULT 0 NOT NULL,
    [KDSNewItem] [int] DEFAULT 0 NOT NULL,
    [KDSOption1] [int] DEFAULT 0 NOT NULL,
    [KDSOption2] [int] DEFAULT 0 NOT NULL,
    [KDSOption3] [varchar](10) NULL,
    [ExtMemo1] [text] NULL,
    [ExtMemo2] [text] NULL,
    [Buffer] [text] NULL,
    [KitchenDisplayConfirmed] [bit] DEFAULT 0 NOT NULL,
    CONSTRAINT [PK_Order_Details] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Order_Details_Modifiers] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [ModifiersID] [uniqueidentifier] NULL,
    [OrderID] [uniqueidentifier] NULL,
    [OrderDetailsID] [uniqueidentifier] NULL,
    [MenuModifierID] [int] NULL,
    [Quantity] [int] NULL,
    [Quantity2] [float] NULL,
    [Description] [nvarchar](100) NULL,
    [Memo] [text] NULL,
    [Price] [money] NULL,
    [DispOrder] [int] NULL,
    [IsActive] [bit] NULL,
    [SpecialMemo] [bit] DEFAULT 0 NOT NULL,
    [PrefixID] [int] DEFAULT -1 NOT NULL,
    [IntExt1] [int] DEFAULT 0 NOT NULL,
    [IntExt2] [int] DEFAULT 0 NOT NULL,
    [StrExt1] [varchar](20) DEFAULT '' NOT NULL,
    [StrExt2] [varchar](30) DEFAULT '' NOT NULL,
    [KitchenName] [Nvarchar](100) DEFAULT '' NOT NULL,
    [SOption1] [varchar](10) DEFAULT '' NOT NULL,
    [SOption2] [varchar](20) DEFAULT '' NOT NULL,
    [SOption3] [varchar](20) DEFAULT '' NOT NULL,
    [IOption1] [int] DEFAULT -1 NOT NULL,
    [IOption2] [int] DEFAULT -1 NOT NULL,
    [IOption3] [int] DEFAULT -1 NOT NULL,
    [BOption1] [bit] DEFAULT 0 NOT NULL,
    [BOption2] [bit] DEFAULT 0 NOT NULL,
    [BOption3] [bit] DEFAULT 0 NOT NULL,
    [CreateDate] [datetime] DEFAULT DATEADD(year, 0, '2000/01/01') NOT NULL,
    [Name2Option] [int] DEFAULT 0 NOT NULL,
    [Name2] [nvarchar](100) DEFAULT '' NOT NULL,
    [Description2] [nvarchar](100) DEFAULT '' NOT NULL,
    CONSTRAINT [PK_Order_Details_Modifiers] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[PayHistory] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [OrderID] [uniqueidentifier] NULL,
    [OrderDate] [datetime] NULL,
    [CreateDate] [datetime] NULL,
    [StationID] [int] NULL,
    [OrderEmp] [int] NULL,
    [CustomerID] [int] NULL,
    [Paid] [money] NULL,
    [PayType] [int] NULL,
    [CCTrID] [varchar](50) NULL,
    [Void] [bit] NULL,
    [Tendered] [money] NULL,
    [Change] [money] NULL,
    [Tip] [money] NULL,
    [Balance] [money] NULL,
    [OrderNo] [int] NULL,
    [SerialNo] [int] NULL,
    [Ext1] [varchar](20) NULL,
    [Ext2] [varchar](10) NULL,
    [Ext3] [varchar](50) NULL,
    [Ext4] [int] NULL,
    [Ext5] [int] NULL,
    [Ext6] [int] NULL,
    [Other1] [money] NULL,
    [Other2] [money] NULL,
    [Other3] [money] NULL,
    [Other4] [money] NULL,
    [Other5] [decimal](18,10) NOT NULL DEFAULT 0,
    [Active] [bit] NULL,
    CONSTRAINT [PK_PayHistory] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[CCTransactions] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [CCID] [uniqueidentifier] NULL,
    [StationID] [int] NULL,
    [CustomerID] [int] NULL,
    [OrderID] [uniqueidentifier] NULL,
    [TrDate] [datetime] NULL,
    [Amount] [money] NULL,
    [Name] [varchar](30) NULL,
    [BogusNum] [varchar](4) NULL,
    [ExpDate] [varchar](6) NULL,
    [AuthCode] [varchar](15) NULL,
    [RefNum] [varchar](5) NULL,
    [Message] [varchar](20) NULL,
    [Comment] [varchar](20) NULL,
    [Kinds] [int] NULL,
    [InvoiceNos] [varchar](20) NULL,
    [Tip] [money] NULL,
    [Status] [int] NULL,
    [ProcessStatus] [smallint] NULL,
    [EntryMode] [smallint] NULL,
    [NameOnCard] [varchar](20) NULL,
    [CardType] [varchar](20) NULL,
    [BatchNum] [varchar](10) NULL,
    [AID] [varchar](30) NULL,
    [TC] [varchar](30) NULL,
    [Type] [varchar](15) NULL,
    [StrExt1] [varchar](20) NULL,
    [StrExt2] [varchar](10) NULL,
    [SignFileName] [varchar](30) DEFAULT '' NOT NULL,
    [SOption1] [varchar](20) DEFAULT '' NOT NULL,
    [SOption2] [varchar](30) DEFAULT '' NOT NULL,
    [SOption3] [varchar](50) DEFAULT '' NOT NULL,
    [IOption1] [int] DEFAULT -1 NOT NULL,
    [IOption2] [int] DEFAULT -1 NOT NULL,
    [IOption3] [int] DEFAULT -1 NOT NULL,
    [BOption1] [bit] DEFAULT 0 NOT NULL,
    [BOption2] [bit] DEFAULT 0 NOT NULL,
    [BOption3] [bit] DEFAULT 0 NOT NULL,
    CONSTRAINT [PK_CCTransactions] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Cashier] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [StoreID] [int] NULL,
    [StationNo] [int] NULL,
    [DrawerID] [int] NULL,
    [InDate] [datetime] NULL,
    [InEmployeeID] [int] NULL,
    [OutDate] [datetime] NULL,
    [OutEmployeeID] [int] NULL,
    [In1C] [int] NULL,
    [In5C] [int] NULL,
    [In10C] [int] NULL,
    [In25C] [int] NULL,
    [In50C] [int] NULL,
    [In100C] [int] NULL,
    [In1D] [int] NULL,
    [In2D] [int] NULL,
    [In5D] [int] NULL,
    [In10D] [int] NULL,
    [In20D] [int] NULL,
    [In50D] [int] NULL,
    [In100D] [int] NULL,
    [Out1C] [int] NULL,
    [Out5C] [int] NULL,
    [Out10C] [int] NULL,
    [Out25C] [int] NULL,
    [Out50C] [int] NULL,
    [Out100C] [int] NULL,
    [Out1D] [int] NULL,
    [Out2D] [int] NULL,
    [Out5D] [int] NULL,
    [Out10D] [int] NULL,
    [Out20D] [int] NULL,
    [Out50D] [int] NULL,
    [Out100D] [int] NULL,
    [OutCheck] [money] NULL,
    [OutCreditCard] [money] NULL,
    [InAmount] [money] NULL,
    [OutAmount] [money] NULL,
    [DifferAmount] [money] NULL,
    [InManualTotal] [money] NULL,
    [SalesCashAmount] [money] NULL,
    [SalesCardAmount] [money] NULL,
    [SalesCheckAmount] [money] NULL,
    [ExtMoney1] [money] NULL,
    [ExtMoney2] [money] NULL,
    [ExtMoney3] [money] NULL,
    [Ext1] [varchar](30) NULL,
    [Ext2] [varchar](30) NULL,
    [ExtInt1] [int] NULL,
    [ExtInt2] [int] NULL,
    [Active] [bit] NULL,
    [OutManualTotal] [money] DEFAULT 0 NOT NULL,
    [ExtMoney4] [money] DEFAULT 0 NOT NULL,
    [ExtMoney5] [money] DEFAULT 0 NOT NULL,
    [ExtMoney6] [money] DEFAULT 0 NOT NULL,
    [ExtMoney7] [money] DEFAULT 0 NOT NULL,
    CONSTRAINT [PK_Cashier] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Timecard] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [StoreID] [int] NULL,
    [EmployeeID] [int] NULL,
    [ClockIn] [datetime] NULL,
    [ClockOut] [datetime] NULL,
    [ClockType] [int] NULL,
    [Memo1] [varchar](25) NULL,
    [Memo2] [varchar](25) NULL,
    [Memo3] [int] NULL,
    [Memo4] [int] NULL,
    [CreateDate] [datetime] NULL,
    [Active] [bit] NULL,
    CONSTRAINT [PK_Timecard] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Giftcard] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [StoreID] [int] NULL,
    [GiftcardNo] [varchar](30) NULL,
    [IssueDate] [datetime] NULL,
    [IssueEmp] [int] NULL,
    [CustomerID] [int] NULL,
    [CardType] [int] NULL,
    [Amount] [money] NULL,
    [Balance] [money] NULL,
    [Status] [int] NULL,
    [InactiveDate] [datetime] NULL,
    [InactiveEmpID] [int] NULL,
    [Ext1] [varchar](30) NULL,
    [ExtInt1] [int] NULL,
    [Active] [bit] NULL,
    CONSTRAINT [PK_Giftcard] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[GiftcardTransactions] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [StoreID] [int] NULL,
    [GiftcardID] [int] NULL,
    [EmpID] [int] NULL,
    [CustomerID] [int] NULL,
    [OrderID] [uniqueidentifier] NULL,
    [TrDate] [datetime] NULL,
    [UsedAmount] [money] NULL,
    [RemainAmount] [money] NULL,
    [Action] [int] NULL,
    [Comment] [varchar](50) NULL,
    [Note] [varchar](50) NULL,
    [Ext1] [varchar](30) NULL,
    [ExtInt1] [int] NULL,
    [Active] [bit] NULL,
    CONSTRAINT [PK_GiftcardTransactions] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[DiscountTable] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [DiscountName] [varchar](50) NULL,
    [Discount] [varchar](10) NULL,
    [ButtonIndex] [smallint] NULL,
    [Disable] [bit] NULL,
    [Basis] [smallint] NULL,
    [Active] [bit] NULL,
    [ExpireDate] [DateTime] DEFAULT DATEADD( year,10, GETDATE() ) NOT NULL,
    CONSTRAINT [PK_DiscountTable] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[Tables] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [GroupID] [int] NULL,
    [GroupName] [varchar](50) NULL,
    [TableName] [varchar](50) NULL,
    [TableNo] [int] NULL,
    [Seats] [int] NULL,
    [Guests] [int] NULL,
    [EmployeeID] [int] NULL,
    [EmpTemp] [int] NULL,
    [OnOff] [bit] NULL,
    [OrderID] [uniqueidentifier] NULL,
    [Split] [int] NULL,
    [TimeIn] [datetime] NULL,
    [TimeOut] [datetime] NULL,
    [Reserved] [bit] NULL,
    [ReservedNo] [int] NULL,
    [ReservedTime] [datetime] NULL,
    [Timer] [bit] DEFAULT 0 NOT NULL,
    [TimerID] [int] DEFAULT -1 NOT NULL,
    [TimerName] [varchar](10) DEFAULT '' NOT NULL,
    [BarTap] [bit] DEFAULT 0 NOT NULL,
    [BOption1] [bit] DEFAULT 0 NOT NULL,
    [BOption2] [bit] DEFAULT 0 NOT NULL,
    [BOption3] [bit] DEFAULT 0 NOT NULL,
    [SOption1] [varchar](20) DEFAULT '' NOT NULL,
    [SOption2] [varchar](30) DEFAULT '' NOT NULL,
    [IOption1] [int] DEFAULT -1 NOT NULL,
    [IOption2] [int] DEFAULT -1 NOT NULL,
    [IOption3] [int] DEFAULT -1 NOT NULL,
    [Active] [bit] DEFAULT 1 NOT NULL,
    CONSTRAINT [PK_Tables] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[ZLog] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [OrderID] [uniqueidentifier] NULL,
    [Type] [int] NULL,
    [LogDate] [datetime] NULL,
    [EmployeeID] [int] NULL,
    [LogContent] [varchar](500) NULL,
    [StationID] [int] NULL,
    [OrderNo] [varchar](10) NULL,
    [Amount] [money] NULL,
    [Extra1] [varchar](30) NULL,
    [Extra2] [varchar](50) NULL,
    [ExtraInt1] [int] NULL,
    [ExtraInt2] [int] NULL,
    [ItemID] [uniqueidentifier] NULL,
    [Date1] [DateTime] DEFAULT DATEADD(year, 0, '2000/01/01') NOT NULL,
    [Date2] [DateTime] DEFAULT DATEADD(year, 0, '2000/01/01') NOT NULL,
    CONSTRAINT [PK_ZLog] PRIMARY KEY ([ID])
)
GO

CREATE TABLE [dbo].[OnlineOrder] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [IType] [int] NULL,
    [Name] [varchar](100) NULL,
    [Lastname] [varchar](100) NULL,
    [Addr1] [varchar](150) NULL,
    [Addr2] [varchar](150) NULL,
    [City] [varchar](50) NULL,
    [State] [varchar](50) NULL,
    [Zip] [varchar](50) NULL,
    [Phone] [varchar](50) NULL,
    [Email] [varchar](100) NULL,
    [SpecialInst] [text] NULL,
    [ChowlyStoreID] [varchar](50) NULL,
    [CreateDate] [datetime] NULL,
    [Total] [money] NULL,
    [Comment] [varchar](255) NULL,
    [PickupInst] [text] NULL,
    [status] [int] NULL,
    [OptionDate1] [DateTime] NULL,
    [OptionDate2] [DateTime] NULL,
    [OptionDate3] [DateTime] NULL,
    [SOption1] [varchar](30) DEFAULT '' NOT NULL,
    [SOption2] [varchar](50) DEFAULT '' NOT NULL,
    [SOption3] [varchar](100) DEFAULT '' NOT NULL,
    [SOption4] [varchar](255) DEFAULT '' NOT NULL,
    [SOption5] [varchar](255) DEFAULT '' NOT NULL,
    [IOption1] [int] DEFAULT -1 NOT NULL,
    [IOption2] [int] DEFAULT -1 NOT NULL,
    [IOption3] [int] DEFAULT -1 NOT NULL,
    [IOption4] [int] DEFAULT -1 NOT NULL,
    [IOption5] [bigint] DEFAULT -1 NOT NULL,
    [BOption1] [bit] DEFAULT 0 NOT NULL,
    [BOption2] [bit] DEFAULT 0 NOT NULL,
    [BOption3] [bit] DEFAULT 0 NOT NULL,
    [BOption4] [bit] DEFAULT 0 NOT NULL,
    [BOption5] [bit] DEFAULT 0 NOT NULL,
    CONSTRAINT [PK_OnlineOrder] PRIMARY KEY ([id])
)
GO

CREATE TABLE [dbo].[callerid] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [call_name] [varchar](100) NULL,
    [call_phone] [varchar](100) NULL,
    [call_date] [varchar](50) NULL,
    [call_time] [varchar](50) NULL,
    CONSTRAINT [PK_callerid] PRIMARY KEY ([id])
)
GO

-- Tables whose names appear only in procedure calls and model classes.
CREATE TABLE [dbo].[stations] (
    [stat_id] [int] NOT NULL,
    [status] [int] NULL,
    CONSTRAINT [PK_stations] PRIMARY KEY ([stat_id])
)
GO

-- Memo.cs (MemosViewOrSearch / MemosAddorEdit).
CREATE TABLE [dbo].[Memos] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [GroupOrMember] [int] NULL,
    [RootID] [int] NULL,
    [Name] [nvarchar](100) NULL,
    [MenuID] [int] NULL,
    [DispOrder] [int] NULL,
    [ExtValue1] [varchar](50) NULL,
    [ExtValue2] [varchar](50) NULL,
    [ExtValue3] [int] NULL,
    [ExtValue4] [int] NULL,
    [Active] [bit] NULL,
    CONSTRAINT [PK_Memos] PRIMARY KEY ([ID])
)
GO

-- TableGroup.cs (TableGroupViewOrSearch / TableGroupAddorEdit / TableGroupDeleteByID); Tables.GroupID points here.
CREATE TABLE [dbo].[Table_Group] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [GroupName] [varchar](50) NULL,
    [DispOrder] [int] NULL,
    [Deleted] [bit] NOT NULL DEFAULT 0,
    CONSTRAINT [PK_Table_Group] PRIMARY KEY ([ID])
)
GO

-- PosObj.cs ServiceItem_Group (MenuGroupAddorEdit / MenuGroupDeactivateByID).
CREATE TABLE [dbo].[Menu_Group] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [ParentMenuID] [int] NULL,
    [ParentMenuName] [nvarchar](100) NULL,
    [MemberMenuID] [int] NULL,
    [DispOrder] [int] NULL,
    [Price] [money] NULL,
    [Active] [bit] NULL,
    CONSTRAINT [PK_Menu_Group] PRIMARY KEY ([ID])
)
GO

-- Report1.cs: a work table for reports, columns named as the model's properties.
CREATE TABLE [dbo].[Report1] (
    [Id] [int] IDENTITY(1,1) NOT NULL,
    [Value1] [nvarchar](200) NULL, [Value2] [nvarchar](200) NULL, [Value3] [nvarchar](200) NULL,
    [Value4] [nvarchar](200) NULL, [Value5] [nvarchar](200) NULL, [Value6] [nvarchar](200) NULL,
    [Value7] [nvarchar](200) NULL, [Value8] [nvarchar](200) NULL, [Value9] [nvarchar](200) NULL,
    [Value10] [nvarchar](200) NULL, [Value11] [nvarchar](200) NULL, [Value12] [nvarchar](200) NULL,
    [Value13] [nvarchar](200) NULL, [Value14] [nvarchar](200) NULL, [Value15] [nvarchar](200) NULL,
    [Value16] [nvarchar](200) NULL, [Value17] [nvarchar](200) NULL, [Value18] [nvarchar](200) NULL,
    [Value19] [nvarchar](200) NULL, [Value20] [nvarchar](200) NULL, [Value21] [nvarchar](200) NULL,
    [Value22] [nvarchar](200) NULL, [Value23] [nvarchar](200) NULL, [Value24] [nvarchar](200) NULL,
    [Value25] [nvarchar](200) NULL, [Value26] [nvarchar](200) NULL, [Value27] [nvarchar](200) NULL,
    [Value28] [nvarchar](200) NULL, [Value29] [nvarchar](200) NULL, [Value30] [nvarchar](200) NULL,
    [Date1] [datetime] NULL, [Date2] [datetime] NULL, [Date3] [datetime] NULL, [Date4] [datetime] NULL, [Date5] [datetime] NULL,
    [IValue1] [int] NULL, [IValue2] [int] NULL, [IValue3] [int] NULL, [IValue4] [int] NULL, [IValue5] [int] NULL,
    [IValue6] [int] NULL, [IValue7] [int] NULL, [IValue8] [int] NULL, [IValue9] [int] NULL, [IValue10] [int] NULL,
    [DValue1] [money] NULL, [DValue2] [money] NULL, [DValue3] [money] NULL, [DValue4] [money] NULL, [DValue5] [money] NULL,
    [DValue6] [money] NULL, [DValue7] [money] NULL, [DValue8] [money] NULL, [DValue9] [money] NULL, [DValue10] [money] NULL,
    CONSTRAINT [PK_Report1] PRIMARY KEY ([Id])
)
GO

-- ItemDiscount is created by the start-up (createItemDiscountTable), and in that same step it
-- ADDs ItemDiscount/DiscType/DiscAmount/DiscRate to Order_Details. Order_Details above already
-- has them (Order_DetailsAddOrEdit below writes them), so that ADD would fail and stop the
-- step. The table is therefore created here exactly as the start-up creates it; the start-up
-- sees it, skips that step, and alterTables adds its later columns as usual.
CREATE TABLE [dbo].[ItemDiscount] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [DiscountName] [varchar](50) NULL,
    [Discount] [varchar](10) NULL,
    [ButtonIndex] [smallint] NULL,
    [Disable] [bit] NULL,
    [Basis] [smallint] NULL,
    [Active] [bit] NULL,
    CONSTRAINT [PK_ItemDiscount] PRIMARY KEY ([ID])
)
GO

-- The one data row: the order-number counter. GetOrderNo/GetOrderNoNew and the start-up's
-- updateOrderNo only UPDATE the zSetting row described 'OrderNo' and never insert it, so
-- without it no order gets a number. Values as updateOrderNo writes them.
INSERT INTO [dbo].[zSetting] ([DispOrder], [GroupCode], [Description], [Value], [Comment])
VALUES (-1, 'Store', 'OrderNo', '0', 'Order No')
GO

-- ---------------------------------------------------------------------------------------------
-- Procedures the start-up only ALTERs (frmSplashNew alterSP): created with the same bodies.
-- ---------------------------------------------------------------------------------------------

CREATE PROC [dbo].[CategoryAddorEdit]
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
	
END
GO

CREATE PROC [dbo].[CategoryDeleteByID]
@ID int
AS
BEGIN
	Update Menu_Category Set Active = 'False'
	Where ID = @ID
END
GO

CREATE PROC [dbo].[CCTransactionAddOrEdit]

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
END
GO

CREATE PROC [dbo].[CCTransactionViewOrSearch]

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
					IF ( @orderID = '' ) /* @SearchText =="  && @batchNum ==" && @orderID ==" */
						BEGIN
							SELECT * FROM CCTransactions
							WHERE ( TrDate between @orderDateBegin and @orderDateEnd )
							Order by TrDate
						END
					ELSE				/* @SearchText ==" && @batchNum ==" && @orderID != " */
						BEGIN
							SELECT * FROM CCTransactions
							WHERE ( OrderID = @orderID ) ORDER BY TrDate
						END
				END
			ELSE                        /* @SearchText ==" && @batchNum !="   */
				BEGIN
					SELECT * FROM CCTransactions
					WHERE ( TrDate between @orderDateBegin and @orderDateEnd ) AND BatchNum = @batchNum
					Order by TrDate
				END
		END
	ELSE   /* @searchText != " */
		SELECT * FROM CCTransactions
		WHERE CCID = @searchText 
		
END
GO

CREATE PROC [dbo].[GetCurrentOpenOrders]               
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
END
GO

CREATE PROC [dbo].[GetCurrentOrderNo]

@BeginDate datetime,
@EndDate datetime

AS
BEGIN
	SELECT MAX(OrderNo) FROM Orders
	WHERE ( CreateDate between @BeginDate and @EndDate ) AND OrderNo < 9000
END
GO

CREATE PROC [dbo].[GiftcardTransactionsHistory]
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
END
GO

CREATE PROC [dbo].[MenuAddorEdit]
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
END
GO

CREATE PROC [dbo].[ModifierAddOrEdit]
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
END
GO

CREATE PROC [dbo].[ModifierGroupAddorEdit]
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
END
GO

CREATE PROC [dbo].[Order_Details_ModifiersAddOrEdit]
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
                                        END
GO

CREATE PROC [dbo].[Order_Details_ModifiersDeleteByID]
@OrderID uniqueidentifier

AS
BEGIN
	Delete from Order_Details_Modifiers
	Where OrderID = @OrderID
END
GO

CREATE PROC [dbo].[Order_DetailsAddOrEdit]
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
                                        END
GO

CREATE PROC [dbo].[Order_DetailsDeleteByID]
@OrderID uniqueidentifier

AS
BEGIN
	Delete from Order_Details
	Where OrderID = @OrderID
END
GO

CREATE PROC [dbo].[Order_DetailsInactiveByOrderID]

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
END
GO

CREATE PROC [dbo].[Order_DetailsViewOrSearch]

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
END
GO

CREATE PROC [dbo].[OrdersAddOrEdit]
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
                                    END
GO

CREATE PROC [dbo].[OrdersViewOrSearch]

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
END
GO

CREATE PROC [dbo].[PayHistoryAddOrEdit]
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
END
GO

CREATE PROC [dbo].[PayHistoryViewOrSearch]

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
END
GO

CREATE PROC [dbo].[SalesByItemReport]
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
 END
GO

CREATE PROC [dbo].[SalesItemModifierSearch]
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
END
GO

CREATE PROC [dbo].[SalesItemSearch]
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
		
END
GO

CREATE PROC [dbo].[TableAddOrEdit]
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
END
GO

CREATE PROC [dbo].[TimecardAddOrEdit]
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
END
GO

CREATE PROC [dbo].[ZLogAddOrEdit]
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
END
GO

CREATE PROC [dbo].[zSystemSettingAddOrEdit]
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
END
GO

-- ---------------------------------------------------------------------------------------------
-- Procedures the program calls but no file defines, written from their callers.
-- ---------------------------------------------------------------------------------------------

-- zSetting: Global.cs/Store.cs read settings by group ("Hardware", ...); '' gives all rows.
CREATE PROC [dbo].[zSystemSettingViewOrSearch]
@SearchText varchar(50) = ''
AS
BEGIN
    IF (@SearchText = '' OR @SearchText IS NULL)
        SELECT * FROM zSetting ORDER BY DispOrder
    ELSE
        SELECT * FROM zSetting WHERE GroupCode = @SearchText ORDER BY DispOrder
END
GO

-- Employee.LoadEmployeeList.cs: @ID '' / '0' / '-1' gives all active employees.
CREATE PROC [dbo].[EmployeesViewOrSearch]
@ID varchar(20) = '',
@AuthorizedLevel varchar(20) = ''
AS
BEGIN
    IF (@ID = '' OR @ID = '0' OR @ID = '-1' OR @ID IS NULL)
    BEGIN
        IF (@AuthorizedLevel = '' OR @AuthorizedLevel IS NULL)
            SELECT * FROM Employees WHERE Active = 'True' ORDER BY LastName, FirstName
        ELSE
            SELECT * FROM Employees WHERE Active = 'True' AND AuthorizedLevel = @AuthorizedLevel ORDER BY LastName, FirstName
    END
    ELSE
        SELECT * FROM Employees WHERE ID = @ID
END
GO

-- MenuCategory.cs: @ID 0 gives all active categories.
CREATE PROC [dbo].[CategoryViewOrSearch]
@ID int = 0
AS
BEGIN
    IF (@ID = 0)
        SELECT * FROM Menu_Category WHERE Active = 'True' ORDER BY DispOrder
    ELSE
        SELECT * FROM Menu_Category WHERE ID = @ID
END
GO

-- MenuCategory.cs: numbers the active categories 1, 2, 3 ... in their present order.
CREATE PROC [dbo].[CategoryDisplayOrderRenumber]
AS
BEGIN
    UPDATE Menu_Category
    SET DispOrder = (SELECT COUNT(*) FROM Menu_Category AS c
                     WHERE c.Active = 'True'
                       AND (c.DispOrder < Menu_Category.DispOrder
                            OR (c.DispOrder = Menu_Category.DispOrder AND c.ID <= Menu_Category.ID)))
    WHERE Active = 'True'
END
GO

-- Database.cs compensationDBValues: no caller says what is corrected, so it changes nothing.
CREATE PROC [dbo].[CompensationValues]
AS
BEGIN
    RETURN 0
END
GO

-- ServiceItem.cs: all active menu items ('' search), else those whose name contains the text.
CREATE PROC [dbo].[MenuViewOrSearch]
@SearchText nvarchar(100) = ''
AS
BEGIN
    IF (@SearchText = '' OR @SearchText IS NULL)
        SELECT * FROM Menu WHERE Active = 'True' ORDER BY CategoryID, DispOrder
    ELSE
        SELECT * FROM Menu WHERE Active = 'True' AND Name LIKE '%' + @SearchText + '%' ORDER BY CategoryID, DispOrder
END
GO

CREATE PROC [dbo].[MenuDeleteByID]
@ID int
AS
BEGIN
    DELETE FROM Menu WHERE ID = @ID
END
GO

-- PosObj.cs ServiceItem_Group: members of a grouped menu item.
CREATE PROC [dbo].[MenuGroupAddorEdit]
@ID int,
@ParentMenuID int,
@ParentMenuName nvarchar(100),
@MemberMenuID int,
@DispOrder int,
@Price money,
@Active bit,
@New_ID int OUTPUT
AS
BEGIN
    IF (@ID = 0)
    BEGIN
        INSERT INTO Menu_Group (ParentMenuID, ParentMenuName, MemberMenuID, DispOrder, Price, Active)
        VALUES (@ParentMenuID, @ParentMenuName, @MemberMenuID, @DispOrder, @Price, @Active)
        SELECT @New_ID = SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        UPDATE Menu_Group
        SET ParentMenuID = @ParentMenuID, ParentMenuName = @ParentMenuName, MemberMenuID = @MemberMenuID,
            DispOrder = @DispOrder, Price = @Price, Active = @Active
        WHERE ID = @ID
        SELECT @New_ID = @ID
    END
END
GO

-- frmGroupItem passes the group item's menu ID: its members are replaced on each save.
CREATE PROC [dbo].[MenuGroupDeactivateByID]
@ID int
AS
BEGIN
    UPDATE Menu_Group SET Active = 'False' WHERE ParentMenuID = @ID
END
GO

-- Modifier.cs
CREATE PROC [dbo].[ModifierViewOrSearch]
@SearchText nvarchar(100) = ''
AS
BEGIN
    IF (@SearchText = '' OR @SearchText IS NULL)
        SELECT * FROM Menu_Modifier WHERE Active = 'True' ORDER BY ModGroupID, DisplayOrder
    ELSE
        SELECT * FROM Menu_Modifier WHERE Active = 'True' AND Name LIKE '%' + @SearchText + '%' ORDER BY ModGroupID, DisplayOrder
END
GO

CREATE PROC [dbo].[ModifierDeleteByID]
@ID int
AS
BEGIN
    DELETE FROM Menu_Modifier WHERE ID = @ID
END
GO

-- Temporary modifiers carry group IDs from 2000001 up (as the start-up's own clean-up treats them).
CREATE PROC [dbo].[ModifierDeleteTemporary]
AS
BEGIN
    DELETE FROM Menu_Modifier WHERE ModGroupID >= 2000001
END
GO

-- A modifier that is not a copy is its own root.
CREATE PROC [dbo].[ModifierUpdateRootModID]
AS
BEGIN
    UPDATE Menu_Modifier SET RootModID = ID WHERE RootModID IS NULL OR RootModID = 0
END
GO

-- ModifierGroup.cs
CREATE PROC [dbo].[ModifierGroupViewOrSearch]
@SearchText nvarchar(100) = ''
AS
BEGIN
    IF (@SearchText = '' OR @SearchText IS NULL)
        SELECT * FROM Menu_Modifier_Group WHERE Active = 'True' ORDER BY MenuID, DispOrder
    ELSE
        SELECT * FROM Menu_Modifier_Group WHERE Active = 'True' AND Name LIKE '%' + @SearchText + '%' ORDER BY MenuID, DispOrder
END
GO

CREATE PROC [dbo].[ModifierGroupDeleteByID]
@ID int
AS
BEGIN
    DELETE FROM Menu_Modifier_Group WHERE ID = @ID
END
GO

-- Memo.cs
CREATE PROC [dbo].[MemosViewOrSearch]
AS
BEGIN
    SELECT * FROM Memos WHERE Active = 'True' ORDER BY GroupOrMember, DispOrder
END
GO

CREATE PROC [dbo].[MemosAddorEdit]
@ID int,
@GroupOrMember int,
@RootID int,
@Name nvarchar(100),
@MenuID int,
@DispOrder int,
@ExtValue1 varchar(50),
@ExtValue2 varchar(50),
@ExtValue3 int,
@ExtValue4 int,
@Active bit,
@New_ID int OUTPUT
AS
BEGIN
    IF (@ID = 0)
    BEGIN
        INSERT INTO Memos (GroupOrMember, RootID, Name, MenuID, DispOrder, ExtValue1, ExtValue2, ExtValue3, ExtValue4, Active)
        VALUES (@GroupOrMember, @RootID, @Name, @MenuID, @DispOrder, @ExtValue1, @ExtValue2, @ExtValue3, @ExtValue4, @Active)
        SELECT @New_ID = SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        UPDATE Memos
        SET GroupOrMember = @GroupOrMember, RootID = @RootID, Name = @Name, MenuID = @MenuID, DispOrder = @DispOrder,
            ExtValue1 = @ExtValue1, ExtValue2 = @ExtValue2, ExtValue3 = @ExtValue3, ExtValue4 = @ExtValue4, Active = @Active
        WHERE ID = @ID
        SELECT @New_ID = @ID
    END
END
GO

-- InvoiceItem.cs: the modifiers of one order line (all of them, so voided lines show theirs too),
-- or one modifier row by its ModifiersID.
CREATE PROC [dbo].[Order_Details_ModifiersViewOrSearch]
@ModifiersID uniqueidentifier = NULL,
@OrderDetailsID uniqueidentifier = NULL
AS
BEGIN
    IF (@ModifiersID IS NOT NULL)
        SELECT * FROM Order_Details_Modifiers WHERE ModifiersID = @ModifiersID
    ELSE
        SELECT * FROM Order_Details_Modifiers WHERE OrderDetailsID = @OrderDetailsID ORDER BY DispOrder
END
GO

-- InvoiceItemModifier.cs
CREATE PROC [dbo].[Order_Details_ModifiersInactiveByDetailID]
@OrderDetailsID uniqueidentifier
AS
BEGIN
    UPDATE Order_Details_Modifiers SET IsActive = 'False' WHERE OrderDetailsID = @OrderDetailsID
END
GO

-- Invoice.cs deleteInvoiceToDB
CREATE PROC [dbo].[OrdersDeleteByID]
@OrderID uniqueidentifier
AS
BEGIN
    DELETE FROM Orders WHERE OrderID = @OrderID
END
GO

-- Invoice.cs GetSplitInvoicesInfo: the split checks of an order (OldOrderID = the order's
-- OrderID, SplitNo from 1); @SearchType 1 = only the unpaid ones (Status 1 = open).
CREATE PROC [dbo].[SplitOrdersViewOrSearch]
@SearchText varchar(50),
@SearchType int = 0
AS
BEGIN
    IF (@SearchType = 1)
        SELECT * FROM Orders
        WHERE OldOrderID = @SearchText AND SplitNo > 0 AND Active = 'True' AND Status = 1
        ORDER BY SplitNo
    ELSE
        SELECT * FROM Orders
        WHERE OldOrderID = @SearchText AND SplitNo > 0 AND Active = 'True'
        ORDER BY SplitNo
END
GO

-- Table.cs: '' gives all active tables, else the table with that ID.
CREATE PROC [dbo].[TableViewOrSearch]
@SearchText varchar(50) = ''
AS
BEGIN
    IF (@SearchText = '' OR @SearchText IS NULL)
        SELECT * FROM Tables WHERE Active = 'True' ORDER BY GroupID, TableNo
    ELSE
        SELECT * FROM Tables WHERE ID = @SearchText
END
GO

-- TableGroup.cs
CREATE PROC [dbo].[TableGroupViewOrSearch]
@SearchText varchar(50) = ''
AS
BEGIN
    SELECT * FROM Table_Group WHERE Deleted = 'False' ORDER BY DispOrder
END
GO

CREATE PROC [dbo].[TableGroupAddorEdit]
@ID int,
@GroupName varchar(50),
@DispOrder int,
@Deleted bit,
@New_ID int OUTPUT
AS
BEGIN
    IF (@ID = 0)
    BEGIN
        INSERT INTO Table_Group (GroupName, DispOrder, Deleted)
        VALUES (@GroupName, @DispOrder, @Deleted)
        SELECT @New_ID = SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        UPDATE Table_Group SET GroupName = @GroupName, DispOrder = @DispOrder, Deleted = @Deleted
        WHERE ID = @ID
        SELECT @New_ID = @ID
    END
END
GO

CREATE PROC [dbo].[TableGroupDeleteByID]
@ID int
AS
BEGIN
    DELETE FROM Table_Group WHERE ID = @ID
END
GO

-- Timecard.cs getTimecardInfo: all arguments arrive as text; "-1" means "any".
-- @ID is passed ("-1" or "1") but selects nothing by itself.
CREATE PROC [dbo].[TimecardViewOrSearch]
@ID int = -1,
@EmployeeID int = -1,
@StoreID int = -1,
@CreateDateBegin datetime,
@CreateDateEnd datetime
AS
BEGIN
    SELECT Timecard.*, Employees.FirstName, Employees.LastName
    FROM Timecard LEFT JOIN Employees ON Employees.ID = Timecard.EmployeeID
    WHERE Timecard.Active = 'True'
      AND Timecard.ClockIn BETWEEN @CreateDateBegin AND @CreateDateEnd
      AND (@EmployeeID = -1 OR Timecard.EmployeeID = @EmployeeID)
      AND (@StoreID = -1 OR Timecard.StoreID = @StoreID)
    ORDER BY Timecard.ClockIn
END
GO

-- ZLog.cs GetZLogInfo
CREATE PROC [dbo].[ZLogViewOrSearch]
@SearchText varchar(100) = '',
@Type int = -1,
@DateBegin datetime,
@DateEnd datetime
AS
BEGIN
    SELECT ZLog.*, Employees.FirstName AS EmpFirstName, Employees.LastName AS EmpLastName
    FROM ZLog LEFT JOIN Employees ON Employees.ID = ZLog.EmployeeID
    WHERE ZLog.LogDate BETWEEN @DateBegin AND @DateEnd
      AND (@Type = -1 OR ZLog.Type = @Type)
      AND (@SearchText = '' OR @SearchText IS NULL OR ZLog.LogContent LIKE '%' + @SearchText + '%')
    ORDER BY ZLog.LogDate DESC
END
GO

-- Giftcard.cs
CREATE PROC [dbo].[GiftcardViewOrSearch]
@ID varchar(20) = '',
@GiftcardNo varchar(30) = '',
@DateBegin datetime,
@DateEnd datetime
AS
BEGIN
    IF (@ID <> '' AND @ID IS NOT NULL)
        SELECT * FROM Giftcard WHERE ID = @ID
    ELSE IF (@GiftcardNo <> '' AND @GiftcardNo IS NOT NULL)
        SELECT * FROM Giftcard WHERE GiftcardNo = @GiftcardNo
    ELSE
        SELECT * FROM Giftcard WHERE IssueDate BETWEEN @DateBegin AND @DateEnd ORDER BY IssueDate DESC
END
GO

CREATE PROC [dbo].[GiftcardAddorEdit]
@ID int,
@StoreID int,
@GiftcardNo varchar(30),
@IssueDate datetime,
@IssueEmp int,
@CustomerID int,
@CardType int,
@Amount money,
@Balance money,
@Status int,
@InactiveDate datetime,
@InactiveEmpID int,
@Ext1 varchar(30),
@ExtInt1 int,
@Active bit,
@New_ID int OUTPUT
AS
BEGIN
    IF (@ID = 0)
    BEGIN
        INSERT INTO Giftcard (StoreID, GiftcardNo, IssueDate, IssueEmp, CustomerID, CardType, Amount, Balance,
                              Status, InactiveDate, InactiveEmpID, Ext1, ExtInt1, Active)
        VALUES (@StoreID, @GiftcardNo, @IssueDate, @IssueEmp, @CustomerID, @CardType, @Amount, @Balance,
                @Status, @InactiveDate, @InactiveEmpID, @Ext1, @ExtInt1, @Active)
        SELECT @New_ID = SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        UPDATE Giftcard
        SET StoreID = @StoreID, GiftcardNo = @GiftcardNo, IssueDate = @IssueDate, IssueEmp = @IssueEmp,
            CustomerID = @CustomerID, CardType = @CardType, Amount = @Amount, Balance = @Balance, Status = @Status,
            InactiveDate = @InactiveDate, InactiveEmpID = @InactiveEmpID, Ext1 = @Ext1, ExtInt1 = @ExtInt1, Active = @Active
        WHERE ID = @ID
        SELECT @New_ID = @ID
    END
END
GO

-- GiftcardTransactionHistory.cs: same columns as the program's GiftcardTransactionsHistory.
CREATE PROC [dbo].[GiftcardTransactionsHistory2]
@GiftcardNo varchar(30)
AS
BEGIN
    SELECT Giftcard.*,
        GiftcardTransactions.Action AS GTAction, GiftcardTransactions.Active AS GTActive, GiftcardTransactions.Comment,
        GiftcardTransactions.CustomerID AS GTCustomerID, GiftcardTransactions.EmpID, GiftcardTransactions.Ext1 AS GTExt1,
        GiftcardTransactions.ExtInt1 AS GTExtInt1, GiftcardTransactions.GiftcardID, GiftcardTransactions.ID AS GTID, GiftcardTransactions.Note,
        GiftcardTransactions.OrderID, GiftcardTransactions.RemainAmount, GiftcardTransactions.StoreID AS GTStoreID, GiftcardTransactions.TrDate,
        GiftcardTransactions.UsedAmount
    FROM Giftcard INNER JOIN GiftcardTransactions ON GiftcardTransactions.GiftcardID = Giftcard.ID
    WHERE Giftcard.GiftcardNo = @GiftcardNo
    ORDER BY GiftcardTransactions.TrDate DESC
END
GO

CREATE PROC [dbo].[GiftcardRecentTransactionHistory]
@DateBegin datetime,
@DateEnd datetime
AS
BEGIN
    SELECT Giftcard.*,
        GiftcardTransactions.Action AS GTAction, GiftcardTransactions.Active AS GTActive, GiftcardTransactions.Comment,
        GiftcardTransactions.CustomerID AS GTCustomerID, GiftcardTransactions.EmpID, GiftcardTransactions.Ext1 AS GTExt1,
        GiftcardTransactions.ExtInt1 AS GTExtInt1, GiftcardTransactions.GiftcardID, GiftcardTransactions.ID AS GTID, GiftcardTransactions.Note,
        GiftcardTransactions.OrderID, GiftcardTransactions.RemainAmount, GiftcardTransactions.StoreID AS GTStoreID, GiftcardTransactions.TrDate,
        GiftcardTransactions.UsedAmount
    FROM Giftcard INNER JOIN GiftcardTransactions ON GiftcardTransactions.GiftcardID = Giftcard.ID
    WHERE GiftcardTransactions.TrDate BETWEEN @DateBegin AND @DateEnd
    ORDER BY GiftcardTransactions.TrDate DESC
END
GO

-- Report1.cs: a work table; DeleteByID (no arguments) empties it.
CREATE PROC [dbo].[Report1ViewOrSearch]
@SearchText nvarchar(200) = ''
AS
BEGIN
    IF (@SearchText = '' OR @SearchText IS NULL)
        SELECT * FROM Report1 ORDER BY Id
    ELSE
        SELECT * FROM Report1 WHERE Value1 = @SearchText ORDER BY Id
END
GO

CREATE PROC [dbo].[Report1DeleteByID]
AS
BEGIN
    DELETE FROM Report1
END
GO

CREATE PROC [dbo].[Report1AddOrEdit]
@ID int,
@Value1 nvarchar(200),
@Value2 nvarchar(200),
@Value3 nvarchar(200),
@Value4 nvarchar(200),
@Value5 nvarchar(200),
@Value6 nvarchar(200),
@Value7 nvarchar(200),
@Value8 nvarchar(200),
@Value9 nvarchar(200),
@Value10 nvarchar(200),
@Value11 nvarchar(200),
@Value12 nvarchar(200),
@Value13 nvarchar(200),
@Value14 nvarchar(200),
@Value15 nvarchar(200),
@Value16 nvarchar(200),
@Value17 nvarchar(200),
@Value18 nvarchar(200),
@Value19 nvarchar(200),
@Value20 nvarchar(200),
@Value21 nvarchar(200),
@Value22 nvarchar(200),
@Value23 nvarchar(200),
@Value24 nvarchar(200),
@Value25 nvarchar(200),
@Value26 nvarchar(200),
@Value27 nvarchar(200),
@Value28 nvarchar(200),
@Value29 nvarchar(200),
@Value30 nvarchar(200),
@Date1 datetime,
@Date2 datetime,
@Date3 datetime,
@Date4 datetime,
@Date5 datetime
AS
BEGIN
    IF (@ID = 0)
        INSERT INTO Report1 (Value1, Value2, Value3, Value4, Value5, Value6, Value7, Value8, Value9, Value10, Value11, Value12, Value13, Value14, Value15, Value16, Value17, Value18, Value19, Value20, Value21, Value22, Value23, Value24, Value25, Value26, Value27, Value28, Value29, Value30, Date1, Date2, Date3, Date4, Date5)
        VALUES (@Value1, @Value2, @Value3, @Value4, @Value5, @Value6, @Value7, @Value8, @Value9, @Value10, @Value11, @Value12, @Value13, @Value14, @Value15, @Value16, @Value17, @Value18, @Value19, @Value20, @Value21, @Value22, @Value23, @Value24, @Value25, @Value26, @Value27, @Value28, @Value29, @Value30, @Date1, @Date2, @Date3, @Date4, @Date5)
    ELSE
        UPDATE Report1
        SET Value1 = @Value1,
        Value2 = @Value2,
        Value3 = @Value3,
        Value4 = @Value4,
        Value5 = @Value5,
        Value6 = @Value6,
        Value7 = @Value7,
        Value8 = @Value8,
        Value9 = @Value9,
        Value10 = @Value10,
        Value11 = @Value11,
        Value12 = @Value12,
        Value13 = @Value13,
        Value14 = @Value14,
        Value15 = @Value15,
        Value16 = @Value16,
        Value17 = @Value17,
        Value18 = @Value18,
        Value19 = @Value19,
        Value20 = @Value20,
        Value21 = @Value21,
        Value22 = @Value22,
        Value23 = @Value23,
        Value24 = @Value24,
        Value25 = @Value25,
        Value26 = @Value26,
        Value27 = @Value27,
        Value28 = @Value28,
        Value29 = @Value29,
        Value30 = @Value30,
        Date1 = @Date1,
        Date2 = @Date2,
        Date3 = @Date3,
        Date4 = @Date4,
        Date5 = @Date5
        WHERE Id = @ID
END
GO
