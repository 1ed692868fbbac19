-- NewStore: what a new installation holds beside the empty ElriNor database (load it once, after
-- ElriNor.sql, into a store database that start.sh has just created; the tests keep an empty store).
--  * The store manager, PIN 1234: AuthorizedLevel 0 (the start signs in the last such employee,
--    frmSplashNew.assingDefaultEmployee) and every right, so the PIN opens the back office, the
--    reports, the drawer, cashier in/out, payments, voids and refunds.
--  * The "Store" settings (zSetting, read by Store.readStoreInfo) that point the program at the
--    stand-ins in stubs/: cloud and self-order MySQL 127.0.0.1, online orders, OrdersKD and Torrarex
--    on 127.0.0.1:18101-18103 and the SMTP server 127.0.0.1:18465 (its user and password are on no
--    screen). Every other setting takes its default on the first start.

INSERT INTO Employees (FirstName, LastName, Password, GroupID, Rate, RateCode, PassID, PhoneNo, Address, City, State, Zipcode,
    CreateDate, AuthorizedLevel, Active, ChangePrice_Author, Discount_Author, Backoffice_Author, OpenPayment_Author,
    OpenOrderHistory_Author, OpenDrawer_Author, ReceiveCash_Author, Reverse_Author, VoidItem_Author, VoidInvoice_Author,
    GiftAmount_Author, Report_Author, Tip_Author, Order_Author, Option1_Author, Option2_Author, Option3_Author,
    Option4_Author, Option5_Author, Option6_Author)
VALUES ('Store', 'Manager', '1234', 0, 0, '', '', '', '', '', '', '',
    GETDATE(), 0, 1, 1, 1, 1, 1,
    1, 1, 1, 1, 1, 1,
    1, 1, 1, 1, 1, 1, 1,
    1, 1, 1)
GO

INSERT INTO zSetting (DispOrder, GroupCode, Description, Value, Comment) VALUES (-1, 'Store', 'CloudServer', '127.0.0.1', 'Comment')
INSERT INTO zSetting (DispOrder, GroupCode, Description, Value, Comment) VALUES (-1, 'Store', 'SelfOrderUrl', '127.0.0.1', 'Comment')
INSERT INTO zSetting (DispOrder, GroupCode, Description, Value, Comment) VALUES (-1, 'Store', 'OnlineOrderUrl', 'http://127.0.0.1:18101', 'Comment')
INSERT INTO zSetting (DispOrder, GroupCode, Description, Value, Comment) VALUES (-1, 'Store', 'OrdersKD_URL', 'http://127.0.0.1:18102', 'Comment')
INSERT INTO zSetting (DispOrder, GroupCode, Description, Value, Comment) VALUES (-1, 'Store', 'TorrarexUploadApiUrl', 'http://127.0.0.1:18103/upload', 'Comment')
INSERT INTO zSetting (DispOrder, GroupCode, Description, Value, Comment) VALUES (-1, 'Store', 'SmtpServer', '127.0.0.1', 'Comment')
INSERT INTO zSetting (DispOrder, GroupCode, Description, Value, Comment) VALUES (-1, 'Store', 'SmtpPort', '18465', 'Comment')
INSERT INTO zSetting (DispOrder, GroupCode, Description, Value, Comment) VALUES (-1, 'Store', 'SmtpID', 'pos', 'Comment')
INSERT INTO zSetting (DispOrder, GroupCode, Description, Value, Comment) VALUES (-1, 'Store', 'SmtpPwd', 'pos', 'Comment')
GO
