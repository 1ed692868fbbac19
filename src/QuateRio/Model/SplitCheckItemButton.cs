/*
 * Links a DevExpress SimpleButton to an item's Guid, with its caption text, page number and
 * enabled flag.
 */
using System;

using DevExpress.XtraEditors;

namespace QuateRio.Model
{
    public class SplitCheckItemButton
    {
        public Guid ItemID { get; set; }
        public SimpleButton ButtonControl { get; set; }
        public string ButtonDescription { get; set; }
        public int PageNo { get; set; }
        public bool Enabled { get; set; }
    }
}
