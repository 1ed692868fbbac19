namespace QuateRio.Model
{
    public partial class ServiceItem
    {
        /// <summary>ItemStatus in the menu back office: 0 saved, 1 added (not yet in the database), 2 updated.</summary>
        public enum enumMenuItemStatus { IS_NONE = 0, IS_ADDED = 1, IS_UPDATED = 2 }
    }
}
