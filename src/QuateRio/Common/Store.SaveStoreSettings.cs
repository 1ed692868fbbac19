/*
 * Saves the static store settings of Store to the database, one call to the stored procedure
 * zSystemSettingAddOrEdit per key, through Dapper. saveStoreInfo takes no arguments, so callers
 * assign the Store members first and the method reads them at call time. One DynamicParameters
 * object is built once: group, ID, order and comment are fixed, and each step replaces only
 * @Description, the key, and @Value before executing. A few values are reshaped on the way: the
 * tax flags become digit strings, the kitchen slip counts are joined, the day close flags and one
 * enable flag become "1" or "0", and the cloud password is encoded.
 */
using System;
using System.Windows.Forms;
using QuateRio.Model;
using Dapper;
using System.Data;
using DialogResult = System.Windows.Forms.DialogResult;

namespace QuateRio.Common
{
    public static partial class Store
    {
        #region save store
        /// <summary>
        /// Returns true once every setting call has run, and false when DbConnect reports no
        /// connection or when any call throws. The calls run one after another in the order
        /// written, so a throw stops all the calls after it. This method does nothing to undo the
        /// calls that already ran.
        /// </summary>
        public static bool saveStoreInfo()
        {
            // Stays false unless control reaches the end of the connected branch. Both the
            // not-connected path and the catch path leave it false, and that value is what the
            // caller receives.
            bool recordInserted = false;
            // A new Database instance is created for each save. Every Execute below goes through
            // its conn member, and the finally block closes it whatever happens.
            Database db = new Database();
            try
            {
                // When DbConnect returns false, the whole body is skipped without any message, so
                // the caller sees only the false result. The finally block still calls DbClose on
                // this path.
                if (db.DbConnect())
                {
                    // DbOpen is reached only after DbConnect succeeds. Every Execute below uses
                    // db.conn, so all of them depend on this step having run first.
                    db.DbOpen();
                    // One parameter set serves every call. Dapper's DynamicParameters keys
                    // parameters by name, so a later Add with the same name replaces the earlier
                    // value instead of adding a second parameter. That is why each block re-adds
                    // only @Description and @Value, and why the procedure always receives exactly
                    // six parameters.
                    var p = new DynamicParameters();
                    // @ID, @DispOrder, @GroupCode and @Comment are set once here and never
                    // re-added. Every call in this method therefore sends the same four values:
                    // -1, -1, "Store" and "Comment". Only the key and the value differ from call
                    // to call.
                    p.Add("@ID", -1);
                    p.Add("@DispOrder", -1);
                    // Every row this method sends carries the group code "Store", including the
                    // extra pairs from the loop at the end. A lookup that filters by group must
                    // use this exact text.
                    p.Add("@GroupCode", "Store");
                    // @Comment is the literal text "Comment" for every key. No per-setting note is
                    // ever passed.
                    p.Add("@Comment", "Comment");

                    //add BizName
                    p.Add("@Description", "BizName");
                    // Name is passed as it stands, with no trimming or empty check. Whatever Name
                    // holds reaches the procedure unchanged, and the same is true of the text
                    // fields that follow.
                    p.Add("@Value", Name);
                    // Each Execute is a separate stored procedure call that sends the parameter
                    // values current at that moment. An Add placed after this line affects only
                    // the next call, so the two Adds of a block must come before its Execute.
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add BizAddress
                    p.Add("@Description", "BizAddress");
                    // Address, City, State, Zipcode, PhoneNo, Email and Website follow the same
                    // pattern. The key text is fixed in the code, and the value is read from the
                    // matching Store member when this line runs.
                    p.Add("@Value", Address);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add BizCity
                    p.Add("@Description", "BizCity");
                    p.Add("@Value", City);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add Bizstate
                    p.Add("@Description", "BizState");
                    p.Add("@Value", State);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add BizZipcode
                    p.Add("@Description", "BizZipcode");
                    p.Add("@Value", Zipcode);
                    // Zipcode and PhoneNo go out in whatever type the members hold. No formatting,
                    // digits-only check or length limit is applied here.
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add BizPhoneNo
                    p.Add("@Description", "BizPhoneNo");
                    p.Add("@Value", PhoneNo);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add BizEmail
                    p.Add("@Description", "BizEmail");
                    p.Add("@Value", Email);
                    // Email and Website are not validated here. An empty value is sent exactly
                    // like a filled one.
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add BizWebsite
                    p.Add("@Description", "BizWebsite");
                    p.Add("@Value", Website);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add AllowItemMerge
                    p.Add("@Description", "AllowItemMerge");
                    // The key is "AllowItemMerge", but the member read is AllowMergeItem. A lookup
                    // must use the key text, not the member name.
                    p.Add("@Value", AllowMergeItem);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add AllowMergeModifier
                    p.Add("@Description", "AllowMergeModifier");
                    // AllowMergeModifier and AllowMergeModifierPrice are sent regardless of the
                    // item merge flag above. The three merge keys are stored independently of each
                    // other.
                    p.Add("@Value", AllowMergeModifier);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add AllowMergeModifierPrice
                    p.Add("@Description", "AllowMergeModifierPrice");
                    p.Add("@Value", AllowMergeModifierPrice);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //TableLockByServer
                    p.Add("@Description", "TableLockByServer");
                    p.Add("@Value", TableLockByServer);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //RequirePasswordOrdering
                    p.Add("@Description", "RequirePasswordOrdering");
                    // RequirePasswordOrdering and KeepPasswordTillLogout are passed as their own
                    // .NET type, and Dapper chooses the parameter type from it. Unlike the day
                    // close flags further down, they are not turned into "1" or "0" first.
                    p.Add("@Value", RequirePasswordOrdering);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //KeepPasswordTillLogout
                    p.Add("@Description", "KeepPasswordTillLogout");
                    p.Add("@Value", KeepPasswordTillLogout);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //Ask Name
                    p.Add("@Description", "AskNameOnTakingOut");
                    // The first of the four name-asking keys is stored as "AskNameOnTakingOut",
                    // with its value taken from AskNameOnTakingOutBefore. The other three keys
                    // match their member names.
                    p.Add("@Value", AskNameOnTakingOutBefore);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    p.Add("@Description", "AskNameOnTakingOutSmart");
                    p.Add("@Value", AskNameOnTakingOutSmart);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    p.Add("@Description", "AskNameOnTakingOutAfter");
                    p.Add("@Value", AskNameOnTakingOutAfter);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    p.Add("@Description", "AskNameOnQuickAfter");
                    p.Add("@Value", AskNameOnQuickAfter);
                    // AskNameOnQuickAfter completes the group. Its key and member names match, so
                    // no translation is needed when reading it back.
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);


                    //add Tax1Rate
                    p.Add("@Description", "Tax1Rate");
                    // The rates, names and rules of the three taxes are stored as nine separate
                    // keys. The digit in each key is the only link between a tax's rate, name,
                    // rule and option string.
                    p.Add("@Value", Tax1Rate);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add Tax2Rate
                    p.Add("@Description", "Tax2Rate");
                    p.Add("@Value", Tax2Rate);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add Tax3Rate
                    p.Add("@Description", "Tax3Rate");
                    p.Add("@Value", Tax3Rate);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add Tax1Name
                    p.Add("@Description", "Tax1Name");
                    p.Add("@Value", Tax1Name);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add Tax2Name
                    p.Add("@Description", "Tax2Name");
                    p.Add("@Value", Tax2Name);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add Tax3Name
                    p.Add("@Description", "Tax3Name");
                    p.Add("@Value", Tax3Name);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add Tax1Rule
                    p.Add("@Description", "Tax1Rule");
                    // Tax1Rule to Tax3Rule are sent as the members hold them. Nothing here
                    // interprets or checks the rule values.
                    p.Add("@Value", Tax1Rule);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add Tax2Rule
                    p.Add("@Description", "Tax2Rule");
                    p.Add("@Value", Tax2Rule);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add Tax3Rule
                    p.Add("@Description", "Tax3Rule");
                    p.Add("@Value", Tax3Rule);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //StoreID
                    p.Add("@Description", "StoreID");
                    // StoreID is written as an ordinary setting, under the same group and the same
                    // fixed @ID of -1 as every other key. The @ID parameter does not take the
                    // StoreID value.
                    p.Add("@Value", StoreID);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add TaxOption
                    strTaxOptionMaker = "";
                    // Builds a five-character string of 0s and 1s, one digit per order type in a
                    // fixed order: table, takeout, delivery, bar, quick order. Example: Table
                    // true, Takeout false, Delivery true, Bar false and QuickOrder true give
                    // "10101". All five false give "00000".
                    strTaxOptionMaker = Tax1Table ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax1Takeout ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax1Delivery ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax1Bar ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax1QuickOrder ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    // The position of each digit is the only thing that says which order type it
                    // covers. A reader of Tax1Option must use the same order, and a new order type
                    // must be added at the same position in all three strings.
                    p.Add("@Description", "Tax1Option");
                    p.Add("@Value", strTaxOptionMaker);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    // The second tax uses the same five-position layout, built from the Tax2 flags
                    // in the same order.
                    strTaxOptionMaker = "";
                    strTaxOptionMaker = Tax2Table ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax2Takeout ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax2Delivery ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax2Bar ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax2QuickOrder ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    p.Add("@Description", "Tax2Option");
                    p.Add("@Value", strTaxOptionMaker);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    // The third tax uses the same layout again. After its Execute,
                    // strTaxOptionMaker still holds the Tax3 string and keeps it after the method
                    // returns.
                    strTaxOptionMaker = "";
                    strTaxOptionMaker = Tax3Table ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax3Takeout ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax3Delivery ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax3Bar ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    strTaxOptionMaker = Tax3QuickOrder ? strTaxOptionMaker + "1" : strTaxOptionMaker + "0";
                    p.Add("@Description", "Tax3Option");
                    p.Add("@Value", strTaxOptionMaker);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //add tip guide setting

                    p.Add("@Description", "TipGuidePolicy");
                    // TipGuideOption is turned into a string with ToString before sending, so
                    // @Value receives its text form. Tip1 to Tip3 below are passed without any
                    // conversion.
                    p.Add("@Value", TipGuideOption.ToString());
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "TipGuide1");
                    // TipGuide1, TipGuide2 and TipGuide3 take Tip1, Tip2 and Tip3 in that order.
                    // Key and member numbering line up one to one.
                    p.Add("@Value", Tip1);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "TipGuide2");
                    p.Add("@Value", Tip2);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "TipGuide3");
                    p.Add("@Value", Tip3);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    // add ButtonStyle

                    p.Add("@Description", "ButtonStyle");
                    // ButtonStyle and the three button font sizes are stored as independent keys.
                    // Nothing here checks that a size is positive or that the style value is one
                    // the rest of the program knows.
                    p.Add("@Value", ButtonStyle);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "TableButtonFontSize");
                    // The table, takeout and menu font sizes are separate keys, so changing one
                    // size never rewrites the other two.
                    p.Add("@Value", TableButtonFontSize);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "TakeoutButtonFontSize");
                    p.Add("@Value", TakeoutButtonFontSize);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "MenuButtonFontSize");
                    p.Add("@Value", MenuButtonFontSize);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "UseTimecardMainScreen");
                    // UseTimecardMainScreen, AskNoOfCustomers and AskVoidReason are each a single
                    // key passed straight through from the member of the same name.
                    p.Add("@Value", UseTimecardMainScreen);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "AskNoOfCustomers");
                    p.Add("@Value", AskNoOfCustomers);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "AskVoidReason");
                    p.Add("@Value", AskVoidReason);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EnableGratuity");
                    p.Add("@Value", EnableGratuity);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    // GratuityNoOfCustomers and GratuityCharge are saved whether or not
                    // EnableGratuity is set. The flag and its two parameters are independent keys.
                    p.Add("@Description", "GratuityNoOfCustomers");
                    p.Add("@Value", GratuityNoOfCustomers);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "GratuityCharge");
                    p.Add("@Value", GratuityCharge);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "OrderByGuest");
                    // OrderByGuest is saved on its own. The cloud keys that follow start the group
                    // of connection values.
                    p.Add("@Value", OrderByGuest);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);


                    p.Add("@Description", "CloudServer");
                    // CloudServer and CloudUsername are sent as plain values. Only the password
                    // below goes through an encoding step before it is passed.
                    p.Add("@Value", CloudServer);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "CloudUsername");
                    p.Add("@Value", CloudUsername);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    // Chilkat BinData collects the password as bytes. AppendString adds
                    // CloudPassword encoded as UTF-8, so any non-ASCII character contributes more
                    // than one byte.
                    Chilkat.BinData binData = new Chilkat.BinData();
                    binData.AppendString(CloudPassword, "utf-8");
                    // GetEncoded returns the collected bytes as text in the encoding named by its
                    // argument. That text, not CloudPassword itself, becomes the value that is
                    // sent. Reading it back needs the same encoding name, and the decoded bytes
                    // must then be read as UTF-8.
                    string encStr = binData.GetEncoded("<CLOUD_PASSWORD_ENCODING_KEY>");


                    p.Add("@Description", "CloudPassword");
                    // The encoded text replaces @Value exactly as a plain value would. Nothing in
                    // the key name marks the value as encoded.
                    p.Add("@Value", encStr);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "CloudStoreCode");
                    // CloudStoreCode is sent unchanged, like the server and user name.
                    p.Add("@Value", CloudStoreCode);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "OpenCashDrawerCashOnly");
                    // The key is "OpenCashDrawerCashOnly", while the member read is
                    // CashdrawerOnlyCash.
                    p.Add("@Value", CashdrawerOnlyCash);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KitchenTopMargin");
                    // The kitchen margin, font and print keys that follow are each sent as given.
                    // None of them is range-checked or converted here.
                    p.Add("@Value", KitchenTopMargin);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KitchenFontTopOrder");
                    // KitchenFontTopOrder and KitchenFontBoldTopOrder are separate keys, so size
                    // and bold are stored independently.
                    p.Add("@Value", KitchenFontTopOrder);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KitchenFontBoldTopOrder");
                    p.Add("@Value", KitchenFontBoldTopOrder);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KitchenFontSize");
                    p.Add("@Value", KitchenFontSize);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KitchenPrintVoidPlusItems");
                    // KitchenPrintVoidPlusItems and KitchenSortByCategory are two flags that this
                    // method never derives from each other.
                    p.Add("@Value", KitchenPrintVoidPlusItems);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    
                    p.Add("@Description", "KitchenSortByCategory");
                    p.Add("@Value", KitchenSortByCategory);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "PrintingCreditcardWItems");
                    p.Add("@Value", PrintingCreditcardWItems);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "NoCustmoerReceipt_CC");
                    p.Add("@Value", NoCustmoerReceipt_CC);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "AskCustomerReceipt");
                    // AskCustomerReceipt and AskCCReceipt are distinct keys with separate members.
                    // Setting one does not change the other.
                    p.Add("@Value", AskCustomerReceipt);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "AskHereOrToGo");
                    p.Add("@Value", AskHereOrToGo);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "PhoneNoOnCheck");
                    p.Add("@Value", PhoneNoOnCheck);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "AskCCReceipt");
                    p.Add("@Value", AskCCReceipt);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "PrintMultiLanguage");
                    p.Add("@Value", PrintMultiLanguage);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "NoOfCreditReceipt");
                    // NoOfCreditReceipt, NoOfReceipt and the other count keys are sent as held.
                    // Nothing here rejects a zero or negative count.
                    p.Add("@Value", NoOfCreditReceipt);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "NoVoidKitchenTicket");
                    // NoVoidKitchenTicket and AskSendingVoidKitchenTicket are saved side by side
                    // as independent keys. Neither is cleared when the other is set.
                    p.Add("@Value", NoVoidKitchenTicket);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "AskSendingVoidKitchenTicket");
                    p.Add("@Value", AskSendingVoidKitchenTicket);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "NoOfReceipt");
                    p.Add("@Value", NoOfReceipt);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "NoOfKitchenTicket");
                    p.Add("@Value", NoOfKitchenTicket);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "NoOfOrderReceipt");
                    // The key "NoOfOrderReceipt" is fed from NoOfOrderReceiptTO. The quick-order
                    // count below keeps matching key and member names.
                    p.Add("@Value", NoOfOrderReceiptTO);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    
                    p.Add("@Description", "NoOfOrderReceiptQuick");
                    p.Add("@Value", NoOfOrderReceiptQuick);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ReceiptThankYouMessage");
                    // The three thank-you lines are stored as ReceiptThankYouMessage,
                    // ReceiptThankYouMessage2 and ReceiptThankYouMessage3, taken from
                    // ThankYouMessage, ThankYouMessage2 and ThankYouMessage3. The first key has no
                    // digit suffix.
                    p.Add("@Value", ThankYouMessage);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ReceiptThankYouMessage2");
                    p.Add("@Value", ThankYouMessage2);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ReceiptThankYouMessage3");
                    p.Add("@Value", ThankYouMessage3);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    p.Add("@Description", "BoldThankYouMessage");
                    // BoldThankYouMessage is a single key covering the thank-you lines, stored
                    // right after them.
                    p.Add("@Value", BoldThankYouMessage);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EventMessage");
                    p.Add("@Value", EventMessage);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EventMessage2");
                    p.Add("@Value", EventMessage2);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EventMessage3");
                    p.Add("@Value", EventMessage3);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "NoOfEventMessage");
                    // NoOfEventMessage is stored apart from the three event texts. Nothing here
                    // ties it to how many of those texts are filled in.
                    p.Add("@Value", NoOfEventMessage);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "BoldEventMessage");
                    p.Add("@Value", BoldEventMessage);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SizeEventMessage");
                    // SizeEventMessage and BoldEventMessage are stored after the count, as two
                    // more independent keys.
                    p.Add("@Value", SizeEventMessage);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "DeletePermanently");
                    p.Add("@Value", DeletePermanently);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "BackupFolder");
                    // BackupFolder and BackupTime are sent as given. The folder is not checked for
                    // existence here.
                    p.Add("@Value", BackupFolder);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "BackupTime");
                    p.Add("@Value", BackupTime);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    
                    p.Add("@Description", "ShowNameOnButton");
                    // The key "ShowNameOnButton" is fed from ShowButtonNameOption. The two
                    // print-name keys below likewise come from members named with Option.
                    p.Add("@Value", ShowButtonNameOption);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    
                    p.Add("@Description", "ShowCustomerPayScreen");
                    p.Add("@Value", ShowCustomerPayScreen);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "PrintNameOnKitchen");
                    p.Add("@Value", PrintKitchenNameOption);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);


                    p.Add("@Description", "PrintNameOnReceipt");
                    // The key "PrintNameOnReceipt" comes from PrintReceiptNameOption, mirroring
                    // the kitchen key just above it.
                    p.Add("@Value", PrintReceiptNameOption);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //SecondDisplay and ScreenReceipt
                    p.Add("@Description", "SecondDisplay");
                    // SecondDisplay and ScreenReceipt are written back to back with no blank line
                    // between them, but they are still two separate calls.
                    p.Add("@Value", SecondDisplay);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    p.Add("@Description", "ScreenReceipt");
                    p.Add("@Value", ScreenReceipt);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //business option
                    p.Add("@Description", "BusinessOption");
                    // BusinessOption is passed straight through, with no translation of its value.
                    p.Add("@Value", BusinessOption);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    //company item option
                    p.Add("@Description", "Company Item Option");
                    // This key contains spaces, "Company Item Option", unlike most keys here. A
                    // lookup must include the spaces exactly.
                    p.Add("@Value", CompanyItemOption);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EmailReportSender");
                    // The email report sender, recipient, hour, export format, auto flag and the
                    // two report choices are saved as seven separate keys. No value among them is
                    // validated here.
                    p.Add("@Value", EmailReportSender);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EmailReportRecipient");
                    p.Add("@Value", EmailReportRecipient);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EmailReportHour");
                    p.Add("@Value", EmailReportHour);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EmailReportExportFormat");
                    p.Add("@Value", EmailReportExportFormat);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EmailReportAuto");
                    p.Add("@Value", EmailReportAuto);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EmailReportSalesSummary");
                    p.Add("@Value", EmailReportSalesSummary);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EmailReportSalesDetail");
                    p.Add("@Value", EmailReportSalesDetail);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "UseSelfOrder");
                    // SelfOrderUrl is saved even when UseSelfOrder is off, so the flag and the
                    // address are independent keys.
                    p.Add("@Value", UseSelfOrder);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SelfOrderUrl");
                    p.Add("@Value", SelfOrderUrl);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "PayDay");
                    // The key is "PayDay", but its value comes from StorePayDay.
                    p.Add("@Value", StorePayDay);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "UseOnlineOrder");
                    // UseOnlineOrder and OnlineOrderUrl follow the same pattern as the self-order
                    // pair: the flag and the address are stored separately.
                    p.Add("@Value", UseOnlineOrder);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "OnlineOrderUrl");
                    p.Add("@Value", OnlineOrderUrl);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "DefaultEmpOnlineOrder");
                    // DefaultEmpOnlineOrder and DefaultTableGroup are sent in whatever type the
                    // members hold. No lookup confirms that the employee or group exists.
                    p.Add("@Value", DefaultEmpOnlineOrder);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "DefaultTableGroup");
                    // DefaultTableGroup is written right after the default employee, as its own
                    // key.
                    p.Add("@Value", DefaultTableGroup);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "OnlineKitStoreCode");
                    p.Add("@Value", OnlineKitStoreCode);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    
                    p.Add("@Description", "CustomerRegistration");
                    p.Add("@Value", CustomerRegistration);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ReceiptFontSizeOrderNo");
                    // ReceiptFontSizeOrderNo and KitchenFontSizeOrderType are stored apart from
                    // the kitchen font keys earlier, each as its own entry.
                    p.Add("@Value", ReceiptFontSizeOrderNo);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KitchenFontSizeOrderType");
                    p.Add("@Value", KitchenFontSizeOrderType);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "AllowDuplicateUPC");
                    // AllowDuplicateUPC and DefaultGuestInfo are passed straight through. Their
                    // meaning is left to whatever code reads them back.
                    p.Add("@Value", AllowDuplicateUPC);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "DefaultGuestInfo");
                    p.Add("@Value", DefaultGuestInfo);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SendKitchenBeforePayment");
                    p.Add("@Value", SendKitchenBeforePayment);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "PrintSignCustomerCopy");
                    p.Add("@Value", PrintSignCustomerCopy);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "AskResendOrdersheet");
                    p.Add("@Value", AskResendOrdersheet);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "AskPrintKitchenBarTapOrders");
                    p.Add("@Value", AskPrintKitchenBarTapOrders);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "CheckValidEmpForCardTip");
                    p.Add("@Value", CheckValidEmpForCardTip);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EnableSaveFunction");
                    p.Add("@Value", EnableSaveFunction);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    p.Add("@Description", "Round up");
                    // The key is "Round up", with a space, while the member name is RoundUp.
                    p.Add("@Value", RoundUp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KitchenAlsoToFile");
                    // KitchenAlsoToFile is a single pass-through key.
                    p.Add("@Value", KitchenAlsoToFile);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "NFCCardType");
                    // NFCCardType and KeycardManagement are sent as held. Nothing here ties one to
                    // the other.
                    p.Add("@Value", NFCCardType);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KeycardManagement");
                    p.Add("@Value", KeycardManagement);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "NoOfKitchenSlip");
                    // Joins the ten kitchen counts, 01 to 10, with no separator. Each position
                    // stands for one slot only while every count is a single digit: counts 1, 2,
                    // 0, 0, 0, 0, 0, 0, 0, 1 give "1200000001", ten characters. A count of 10 or
                    // more adds an extra character and moves every later slot one position right.
                    p.Add("@Value", NoOfKitchen01.ToString() + NoOfKitchen02.ToString() + NoOfKitchen03.ToString() + NoOfKitchen04.ToString() + 
                                    NoOfKitchen05.ToString() + NoOfKitchen06.ToString() + NoOfKitchen07.ToString() + NoOfKitchen08.ToString() +
                                    NoOfKitchen09.ToString() + NoOfKitchen10.ToString());
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SimpleTaxExemption");
                    p.Add("@Value", SimpleTaxExemption);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "PrintPriceOrderSheet");
                    p.Add("@Value", PrintPriceOrderSheet);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "DisableTip2ForTakeout");
                    // DisableTip2ForTakeout, HideAddTip and HideDiscount are three separate flags
                    // saved in that order.
                    p.Add("@Value", DisableTip2ForTakeout);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    
                    p.Add("@Description", "HideAddTip");
                    p.Add("@Value", HideAddTip);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    
                    p.Add("@Description", "HideDiscount");
                    p.Add("@Value", HideDiscount);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ShowSugTipCCReceipt");
                    // ShowSugTipCCReceipt and the print keys that follow are each one flag per
                    // key, passed without conversion.
                    p.Add("@Value", ShowSugTipCCReceipt);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "PrintCreateDate");
                    p.Add("@Value", PrintCreateDate);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "PrintExtraTipLine");
                    p.Add("@Value", PrintExtraTipLine);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "PrintTotalGuestNo");
                    p.Add("@Value", PrintTotalGuestNo);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ChangePriceTogether");
                    p.Add("@Value", ChangePriceTogether);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SMS_PhoneNo");
                    // The SMS phone number, SID, auth token and text-receipt flag are four
                    // independent keys, sent in this order.
                    p.Add("@Value", SMS_PhoneNo);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SMS_SID");
                    p.Add("@Value", SMS_SID);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SMS_AuthToken");
                    p.Add("@Value", SMS_AuthToken);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SMS_SendTextReceipt");
                    p.Add("@Value", SMS_SendTextReceipt);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "DisableParitalApproval");
                    p.Add("@Value", DisableParitalApproval);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KitchenDisplay");
                    // KitchenDisplay is saved before the KDS_ keys that follow. Each KDS_ key is a
                    // separate call.
                    p.Add("@Value", KitchenDisplay);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_Font_OrderNo");
                    // KDS_Font_OrderNo and KDS_Font_Grid are stored as two sizes under separate
                    // keys.
                    p.Add("@Value", KDS_Font_OrderNo);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_Font_Grid");
                    p.Add("@Value", KDS_Font_Grid);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_OrderNoSymbol");
                    p.Add("@Value", KDS_OrderNoSymbol);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_PriorityWay");
                    p.Add("@Value", KDS_PriorityWay);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_ApplyPriority");
                    p.Add("@Value", KDS_ApplyPriority);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_Option1");
                    // KDS_Option1 to KDS_Option4 match their member numbers one to one.
                    p.Add("@Value", KDS_Option1);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_Option2");
                    p.Add("@Value", KDS_Option2);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_Option3");
                    p.Add("@Value", KDS_Option3);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_Option4");
                    p.Add("@Value", KDS_Option4);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_SortByCategory");
                    // KDS_SortByCategory is a separate key from KitchenSortByCategory above, so
                    // the two can differ.
                    p.Add("@Value", KDS_SortByCategory);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_ApplyPriority");
                    p.Add("@Value", KDS_ApplyPriority);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_DoneWithTablePay");
                    p.Add("@Value", KDS_DoneWithTablePay);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_HowDoneItem");
                    p.Add("@Value", KDS_HowDoneItem);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_ShowChangePriority");
                    p.Add("@Value", KDS_ShowChangePriority);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_DisableCloseTable");
                    p.Add("@Value", KDS_DisableCloseTable);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_SoundTimes");
                    // KDS_SoundTimes is sent as held, with no range check.
                    p.Add("@Value", KDS_SoundTimes);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_AutoClear");
                    // KDS_AutoClearHour is saved whether or not KDS_AutoClear is set, like the
                    // other flag-and-parameter pairs in this method.
                    p.Add("@Value", KDS_AutoClear);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_AutoClearHour");
                    p.Add("@Value", KDS_AutoClearHour);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_ClearPaidTakeout");
                    // KDS_ClearPaidTakeout is the last KDS_ key. The report and receipt-combining
                    // keys follow.
                    p.Add("@Value", KDS_ClearPaidTakeout);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EnableCashierInReport");
                    p.Add("@Value", EnableCashierInReport);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "CombineSameItemReceipt");
                    // CombineSameItemReceipt and CombineSameModifiersReceipt are independent keys.
                    // Neither is forced by the other here.
                    p.Add("@Value", CombineSameItemReceipt);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "CombineSameModifiersReceipt");
                    p.Add("@Value", CombineSameModifiersReceipt);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ForceEvent2ndNoReceipt");
                    p.Add("@Value", ForceEvent2ndNoReceipt);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "MondayCloseApp");
                    // The close flag is turned into "1" or "0" before sending, so @Value receives
                    // a one-character string rather than a bool: true gives "1" and false gives
                    // "0". The other six day close flags are converted the same way.
                    p.Add("@Value", MondayCloseApp ? "1" : "0");
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "MondayBeginApp");
                    // The begin and end values are sent as their own type, without conversion.
                    // Nothing here checks that begin comes before end.
                    p.Add("@Value", MondayBeginApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "MondayEndApp");
                    p.Add("@Value", MondayEndApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "TuesdayCloseApp");
                    // Tuesday repeats Monday's three keys: the close flag as "1" or "0", then
                    // begin, then end.
                    p.Add("@Value", TuesdayCloseApp ? "1" : "0");
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "TuesdayBeginApp");
                    p.Add("@Value", TuesdayBeginApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "TuesdayEndApp");
                    p.Add("@Value", TuesdayEndApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "WednesdayCloseApp");
                    // Wednesday uses the same three-key layout, in the same order.
                    p.Add("@Value", WednesdayCloseApp ? "1" : "0");
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "WednesdayBeginApp");
                    p.Add("@Value", WednesdayBeginApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "WednesdayEndApp");
                    p.Add("@Value", WednesdayEndApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ThursdayCloseApp");
                    // Thursday follows the same close, begin and end sequence.
                    p.Add("@Value", ThursdayCloseApp ? "1" : "0");
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ThursdayBeginApp");
                    p.Add("@Value", ThursdayBeginApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ThursdayEndApp");
                    p.Add("@Value", ThursdayEndApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "FridayCloseApp");
                    // Friday follows the same three-key sequence.
                    p.Add("@Value", FridayCloseApp ? "1" : "0");
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "FridayBeginApp");
                    p.Add("@Value", FridayBeginApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "FridayEndApp");
                    p.Add("@Value", FridayEndApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SaturdayCloseApp");
                    // Saturday follows the same three-key sequence.
                    p.Add("@Value", SaturdayCloseApp ? "1" : "0");
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SaturdayBeginApp");
                    p.Add("@Value", SaturdayBeginApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SaturdayEndApp");
                    p.Add("@Value", SaturdayEndApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SundayCloseApp");
                    // Sunday is the last day group. All seven days use the same layout, 21 keys in
                    // total.
                    p.Add("@Value", SundayCloseApp ? "1" : "0");
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SundayBeginApp");
                    p.Add("@Value", SundayBeginApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "SundayEndApp");
                    p.Add("@Value", SundayEndApp);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "EnableChowly");
                    // This enable flag gets the same "1" or "0" conversion as the day close flags.
                    p.Add("@Value", EnableChowly ? "1" : "0");
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ChowlyMenuApi");
                    // The two API values, the image URL and the local image folder are saved as
                    // given, whether or not the enable flag above is set.
                    p.Add("@Value", ChowlyMenuApi);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ChowlyOrderApi");
                    p.Add("@Value", ChowlyOrderApi);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ChowlyImageURL");
                    p.Add("@Value", ChowlyImageURL);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "ChowlyLocalImageFolder");
                    p.Add("@Value", ChowlyLocalImageFolder);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "PrintCashierName");
                    // PrintCashierName is the last fixed key. The extra pairs from the loop are
                    // sent after it.
                    p.Add("@Value", PrintCashierName);
                    db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    // The settings the utility and store screens set that have no block above.
                    foreach (var (key, value) in moreStoreSettings())
                    {
                        // Each pair from moreStoreSettings replaces @Description and @Value on the
                        // same parameter object, so @ID, @DispOrder, @GroupCode and @Comment still
                        // carry the values set at the top. A pair that repeats a key already
                        // written above sends that key a second time, after the fixed one.
                        p.Add("@Description", key);
                        p.Add("@Value", value);
                        // A throw inside this loop skips the remaining pairs and leaves
                        // recordInserted false, just like a throw in the fixed blocks.
                        db.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    }

                    // Reached only when every fixed call and every pair from the loop ran without
                    // throwing.
                    recordInserted = true;
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included, in a message box. The
                // exception is not rethrown, so the caller only sees false.
                MessageBox.Show(ex.ToString());
                // This also covers exceptions thrown by DbConnect or DbOpen, since both run inside
                // the try.
                recordInserted = false;
            }
            finally
            {
                // Runs on every path: after success, after a caught exception, and when DbConnect
                // returned false and DbOpen never ran. DbClose is therefore called even when this
                // method opened nothing.
                db.DbClose();
            }

            // True means every call ran. False means either no connection or a caught exception,
            // and the result does not tell the two cases apart.
            return recordInserted;
        }
        #endregion
    }
}
