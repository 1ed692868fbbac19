/*
 * Converts any value to text for use inside a single-quoted SQL string literal.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Dapper;
using System.Data;

namespace QuateRio.Model
{
    public partial class ServiceItem : ICloneable 
    {

        private static string EscapeSqlText(object value)
        {
            // Null yields empty text, and O'Brien becomes O''Brien, since SQL reads a doubled
            // quote as one.
            return Convert.ToString(value).Replace("'", "''");
        }

    }
}
