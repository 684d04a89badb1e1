// Stand-in for the maker's data layer (SolvoRio.Library.DBLayer.DBMethods), with the two members the
// library calls. It runs each statement on the database stand-in (System.Data.SqlServerCe over SQLite)
// named by the connection string, and answers false where the database refuses the statement.
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;

namespace SolvoRio.Library.DBLayer
{
    public class DBMethods
    {
        private readonly string connectionString;

        public DBMethods(string connectionString)
        {
            this.connectionString = connectionString;
        }

        // Loads the rows of sql into ds under tableName, as a data adapter fills a data set.
        public bool GetTableRecords(string tableName, string sql, ref DataSet ds)
        {
            try
            {
                using (SqlCeConnection connection = new SqlCeConnection(connectionString))
                using (Adapter adapter = new Adapter())
                {
                    adapter.SelectCommand = new SqlCeCommand(sql, connection);
                    adapter.Fill(ds, tableName);
                }
                return true;
            }
            catch (DbException)
            {
                return false;
            }
        }

        public bool DBExecuteNonQuery(string sql)
        {
            try
            {
                using (SqlCeConnection connection = new SqlCeConnection(connectionString))
                {
                    connection.Open();
                    new SqlCeCommand(sql, connection).ExecuteNonQuery();
                }
                return true;
            }
            catch (DbException)
            {
                return false;
            }
        }

        private class Adapter : DbDataAdapter
        {
        }
    }
}
