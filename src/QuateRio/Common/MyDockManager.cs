using System.ComponentModel;
using DevExpress.XtraBars.Docking;

namespace WindowsFormsApplication23
{
    /// <summary>
    /// The dock manager the order screens place on their forms (frmSales, frmSalesOrderHistory);
    /// each floating panel (order-history done buttons, customer and order-number boxes) is added
    /// through one of them.
    /// </summary>
    public class MyDockManager : DockManager
    {
        public MyDockManager() { }
        public MyDockManager(IContainer container) : base(container) { }
    }
}
