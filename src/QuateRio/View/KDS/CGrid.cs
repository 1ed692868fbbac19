using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CGrid
{
    /// <summary>
    /// The grid of one kitchen display card.
    /// </summary>
    public class CGridControl : GridControl
    {
    }

    /// <summary>
    /// The item view of one kitchen display card.
    /// </summary>
    public class CGridView : GridView
    {
    }
}
