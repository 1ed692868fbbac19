using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace QuateRio.Model
{
    /// <summary>
    /// One order panel on the kitchen display: the order shown in it, its header buttons and its
    /// item grid.
    /// </summary>
    public class KDItem
    {
        public Invoice Order { get; set; }

        public Guid OrderID { get; set; }

        public SimpleButton OrderNo { get; set; }
        public SimpleButton OrderType { get; set; }
        public SimpleButton TableNo { get; set; }
        public SimpleButton GuestNo { get; set; }
        public SimpleButton Server { get; set; }
        public SimpleButton OrderTime { get; set; }
        public SimpleButton PassedTime { get; set; }

        public GridControl GControl { get; set; }
        public GridView GView { get; set; }
    }
}
