namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// Generic class that store ComboBox or ListBox displayed value and ID
    /// </summary>
    class ComboBoxData
    {
        /// <summary>
        /// ID of ComboBox, Example(BRW01) or ListBox
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Value of ComboBox, Example(Branch 1)
        /// </summary>
        public string Value { get; set; }
    }
}
