namespace QuateRio.Model
{
    /// <summary>
    /// One zSetting row as zSystemSettingViewOrSearch returns it: a setting named by
    /// Description within GroupCode, with its text Value.
    /// </summary>
    public class SystemSetting
    {
        public int ID { get; set; }
        public int DispOrder { get; set; }
        public string GroupCode { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
    }
}
