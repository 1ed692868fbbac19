namespace QuateRio.View.BackOffice
{
    /// <summary>Edit state of a modifier or modifier group held in the back office (Status column).</summary>
    public enum RecordStatus { None = 0, Inserted = 1, Updated = 2, Deleted = 3 }

    /// <summary>Edit state of a button's record in the back office (same values as RecordStatus).</summary>
    public enum ButtonStatus { None = 0, Added = 1, Edited = 2, Deleted = 3 }

    /// <summary>Modifier printing: 1 print as modifier, 2 print as item, 3 no print.</summary>
    public enum PrinterOption { Modifier = 1, Item = 2, NoPrint = 3 }

    /// <summary>HideOption column: 0 shown everywhere, 1 hidden from online ordering.</summary>
    public enum HideOption { None = 0, Online = 1 }

    /// <summary>Edit state of tables and table groups (TableStatus / TableGroupStatus).</summary>
    public static class StatusMng
    {
        public const int NONE = 0;
        public const int Add = 1;
        public const int Modify = 2;
        public const int Del = 3;
        public const int Del2 = 4;
    }
}

namespace QuateRio.View.BackOffice
{
    public static class PosEnum
    {
        /// <summary>ZLog.Type: 1 is a menu price change made in the back office.</summary>
        public enum LogType { PRICE_CHANGE = 1 }

        /// <summary>ZLog.ExtraInt1 of a price change: the price changed (see ZLog.LogContent2).</summary>
        public enum InfoType { PRICE_DINING = 1, PRICE_TAKEOUT = 2, PRICE_QUICK = 5 }
    }

    public static class Enums
    {
        /// <summary>The ID passed to the save methods: 0 inserts a row, 1 updates it.</summary>
        public enum UpdateInsertMode { Insert = 0, Update = 1 }
    }

    /// <summary>CompanyMemberTrans.TrKind: 1 first charge, 2 payment by meal card, 3 recharge, 99 void.</summary>
    public enum MEmberMealCardTransactionKind { New = 1, PayMentByMealCard = 2, Recharge = 3, Void = 99 }
}
