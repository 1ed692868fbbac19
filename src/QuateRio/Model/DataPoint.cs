/*
 * Holds one pair of a text argument and a double value, with no behaviour of its own.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using QuateRio.Model;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace QuateRio.Model
{
    public class DataPoint
    {
        public string Argument { get; set; }

        public double Value { get; set; }

    }

}
