-- Stands in for the tables of the cloud MySQL database (Global.CloudDBName "evsarel_restaurant" on
-- Store.CloudServer) and of the self-order server's database ("selforder" on Store.SelfOrderUrl:3306).
-- Written from the program's MySql.Data statements: every table and
-- column they insert, update, delete by or read. GUIDs arrive as text, bools as 0/1, the
-- self-order server keeps its times as Unix seconds.

CREATE DATABASE IF NOT EXISTS evsarel_restaurant CHARACTER SET utf8mb4;
USE evsarel_restaurant;

CREATE TABLE store (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT NOT NULL,
  allowConnection TINYINT(1) NOT NULL DEFAULT 1,
  connected TINYINT(1) NOT NULL DEFAULT 0,
  onlineStoreCode VARCHAR(50),
  Business_Start VARCHAR(50),
  KEY (StoreCode)
);

CREATE TABLE Station_Information (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT, Name VARCHAR(100), StationID INT, CreditCardIP VARCHAR(100)
);

CREATE TABLE Orders (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Order_ID VARCHAR(50), OrderNo INT, OrderType INT, StoreCode INT, Station_ID INT, Customer_ID INT,
  Employee_ID INT, EmployeeName VARCHAR(100), Status INT,
  Amount DECIMAL(18,4), DiscAmount DECIMAL(18,4), DiscRate DECIMAL(18,4), DiscRateAmt DECIMAL(18,4),
  DeliveryCharge DECIMAL(18,4), TakeoutCharge DECIMAL(18,4), SurCharge DECIMAL(18,4), Tax DECIMAL(18,4),
  OrderDate DATETIME, PaidDate DATETIME,
  PaidCash DECIMAL(18,4), PaidCreditcard DECIMAL(18,4), PaidCheck DECIMAL(18,4), PaidGiftcard DECIMAL(18,4),
  PaidCashTip DECIMAL(18,4), PaidCreditTip DECIMAL(18,4), PaidCheckTip DECIMAL(18,4), PaidGiftTip DECIMAL(18,4),
  PaidOther DECIMAL(18,4), PaidOtherTip DECIMAL(18,4), Seats INT, SyncStatus INT,
  CompanyPaid DECIMAL(18,4), CompanyMemberID VARCHAR(100), PaidOther2 DECIMAL(18,4), PaidOther3 DECIMAL(18,4),
  KEY (StoreCode, Order_ID), KEY (StoreCode, OrderDate)
);

CREATE TABLE Order_Details (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  OrderDetails_ID VARCHAR(50), StoreCode INT, Order_ID VARCHAR(50), Service_ID INT, Name VARCHAR(200),
  Quantity DECIMAL(18,4), Price DECIMAL(18,4), Subtotal DECIMAL(18,4), Discount DECIMAL(18,4),
  Upcharge DECIMAL(18,4), Tax DECIMAL(18,4), Status INT, SyncStatus INT, CreateDate DATETIME,
  CompanyPaid DECIMAL(18,4), PaidCash DECIMAL(18,4), PaidCard DECIMAL(18,4), PaidCheck DECIMAL(18,4),
  PaidGift DECIMAL(18,4), PaidOther1 DECIMAL(18,4), PaidOther2 DECIMAL(18,4),
  C_Cash DECIMAL(18,4), C_Card DECIMAL(18,4), C_Check DECIMAL(18,4), C_Gift DECIMAL(18,4),
  C_Other1 DECIMAL(18,4), C_Other2 DECIMAL(18,4), PaidOther3 DECIMAL(18,4), C_Other3 DECIMAL(18,4),
  KEY (StoreCode, Order_ID), KEY (OrderDetails_ID)
);

CREATE TABLE Order_Details_Modifiers (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  OrderDetailsModifiers_ID VARCHAR(50), StoreCode INT, Order_ID VARCHAR(50), OrderDetails_ID VARCHAR(50),
  Modifier_ID INT, Quantity DECIMAL(18,4), Price DECIMAL(18,4), Status INT, SyncStatus INT, CreateDate DATETIME,
  KEY (StoreCode, Order_ID)
);

CREATE TABLE PayHistory (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  PaidDate DATETIME, StoreCode INT, Station_ID INT, Order_ID VARCHAR(50), Paid DECIMAL(18,4),
  Subtotal DECIMAL(18,4), Tax DECIMAL(18,4), PayType INT, Status INT, SyncStatus INT, Tip DECIMAL(18,4),
  OrderDate DATETIME, OrderEmp INT, VoidDate DATETIME, VoidEmp INT, VoidReason VARCHAR(200),
  KEY (StoreCode, PaidDate)
);

CREATE TABLE CreditCardTransactions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT, CCID VARCHAR(50), StationID INT, CustomerID INT, OrderID VARCHAR(50), TransactionDate DATETIME,
  Amount DECIMAL(18,4), BogusNum VARCHAR(50), ExpDate VARCHAR(20), AuthCode VARCHAR(50), RefNum VARCHAR(50),
  InvoiceNos VARCHAR(100), Message VARCHAR(500), Comment VARCHAR(500), Kinds INT, Tip DECIMAL(18,4),
  NameOnCard VARCHAR(100), EntryMode VARCHAR(50), CardType VARCHAR(50), Status INT, BatchNum VARCHAR(50),
  Type VARCHAR(50),
  KEY (StoreCode, TransactionDate)
);

CREATE TABLE Timecard (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  LocalID INT, StoreCode INT, EmployeeID INT, ClockIn DATETIME, ClockOut DATETIME, ClockType INT,
  CreateDate DATETIME, Active TINYINT(1), SyncStatus INT,
  KEY (StoreCode, CreateDate)
);

CREATE TABLE Inventory (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT, LocalID INT, MenuID INT, OrderID VARCHAR(50), OrderDetailsID VARCHAR(50), TrDate DATETIME,
  TrType INT, TrQty DECIMAL(18,4), QtyBefore DECIMAL(18,4), QtyAfter DECIMAL(18,4), Status INT, SyncStatus INT,
  KEY (StoreCode, TrDate)
);

CREATE TABLE Employees (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT, Employee_ID INT, FirstName VARCHAR(100), LastName VARCHAR(100), Deleted TINYINT(1),
  SyncStatus INT
);

CREATE TABLE Customers (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT, LocalID INT, FirstName VARCHAR(100), LastName VARCHAR(100), PhoneNo1 VARCHAR(50),
  Email VARCHAR(200), CreateDate DATETIME
);

CREATE TABLE Custom_PayType (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT, PayType INT, Name VARCHAR(100), SyncStatus INT
);

CREATE TABLE Categories (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT, Category_ID INT, CategoryName VARCHAR(200), SortOrder INT, Status INT,
  ButtonColor VARCHAR(50), SyncStatus INT
);

CREATE TABLE Services (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT, Service_ID INT, Category_ID INT, ServiceName VARCHAR(200), Description VARCHAR(500),
  Price DECIMAL(18,4), SortOrder INT, Status INT, ButtonColor VARCHAR(50), TaxRate DECIMAL(18,4),
  SyncStatus INT, ItemType INT, UPC VARCHAR(100)
);

CREATE TABLE Service_Modifier (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT, Modifier_ID INT, ModGroup_ID INT, Service_ID INT, Name VARCHAR(200), Price DECIMAL(18,4),
  SortOrder INT, Status INT, SyncStatus INT
);

CREATE TABLE CompanyInfo (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  LocalID INT, StoreCode INT, Code VARCHAR(100), Name VARCHAR(200), Department VARCHAR(200),
  CompanyID INT, Active TINYINT(1), SyncStatus INT
);

CREATE TABLE CompanyMembers (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT, FirstName VARCHAR(100), LastName VARCHAR(100), EmpID VARCHAR(100), CSN VARCHAR(100),
  Company VARCHAR(200), Department VARCHAR(200), PhoneNo VARCHAR(50), CreateDate DATETIME, Active TINYINT(1),
  SyncStatus INT, Memo1 VARCHAR(500), DepartmentID INT, IntExt1 INT, IntExt2 INT,
  KEY (CSN)
);

CREATE TABLE CompanyMemberTransactions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StoreCode INT, TrKind INT, MemberID INT, EmpID VARCHAR(100), CustomerID INT, Order_ID VARCHAR(50),
  TrDate DATETIME, UsedAmount DECIMAL(18,4), RemainAmount DECIMAL(18,4), Action VARCHAR(100),
  Comment VARCHAR(500), BOption1 TINYINT(1), BOption2 TINYINT(1), BOption3 TINYINT(1),
  SOption1 VARCHAR(200), SOption2 VARCHAR(200), SOption3 VARCHAR(200), IOption1 INT, IOption2 INT,
  IOption3 INT, Active TINYINT(1), SyncStatus INT,
  KEY (StoreCode, TrDate)
);

CREATE DATABASE IF NOT EXISTS selforder CHARACTER SET utf8mb4;
USE selforder;

-- Kiosk orders; createdAt in Unix seconds, DetailsObj and taxes JSON text.
CREATE TABLE orders (
  id INT AUTO_INCREMENT PRIMARY KEY,
  orderNumber INT, phoneNumber VARCHAR(50), DetailsObj MEDIUMTEXT, taxes TEXT, createdAt BIGINT,
  subtotal DECIMAL(18,4) DEFAULT 0, discount DECIMAL(18,4) DEFAULT 0, taxtotal DECIMAL(18,4) DEFAULT 0,
  tip DECIMAL(18,4) DEFAULT 0, grandtotal DECIMAL(18,4) DEFAULT 0, transactionId INT DEFAULT 0,
  deleted TINYINT(1) DEFAULT 0,
  KEY (createdAt)
);

-- Card payments of kiosk orders (orders.transactionId); Amount includes Tip.
CREATE TABLE credit_transactions (
  id INT AUTO_INCREMENT PRIMARY KEY,
  Amount DECIMAL(18,4), Tip DECIMAL(18,4) DEFAULT 0, PLEntry INT, AID VARCHAR(50), TC VARCHAR(50),
  AuthCode VARCHAR(50), NameOnCard VARCHAR(100), CardType VARCHAR(50), Last4Digit VARCHAR(10),
  RefNo VARCHAR(50)
);

-- Refunds of kiosk card payments (txId = orders.transactionId); type 1 void, 2 refund.
CREATE TABLE credit_refunds (
  txId INT, type INT,
  KEY (txId)
);
