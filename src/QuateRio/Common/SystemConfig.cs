/*
 * Empty class with only a default constructor, holding no state.
 */
using System.Data.SqlClient;
using QuateRio.Model;
using Dapper;
namespace QuateRio.Common
{
    public class SystemConfig
    {
        public SystemConfig()
        {
        }
     
    }
}
