/*
 * Adds to the partial frmSales form class a public nested delegate type for methods that take one
 * string and return nothing.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using QuateRio;
using MySql;
using MySql.Data;
using MySql.Data.MySqlClient;
using Dapper;
using QuateRio.Properties;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Net.Http;
namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// An instance can wrap any void method with one string parameter, and code outside the
        /// form names the type as frmSales.UpdateCallerIDCallback.
        /// </summary>
        public delegate void UpdateCallerIDCallback(string parCallText);
    }
}
