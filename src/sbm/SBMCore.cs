/*
 * Reads the "sbm" connection string once, when the class is first used, and runs each query or
 * statement on its own MySQL connection, opened for that call and closed when it ends. Queries
 * come back as a filled DataSet, and statements bind whatever parameters the caller passes.
 */
using System;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace sbm
{
    public class SBMCore
    {
        private static readonly string connectionString;

        static SBMCore()
        {
            // If no connection string named "sbm" is configured, the indexer returns null and this
            // static constructor throws, so every later use of the class fails with a
            // TypeInitializationException.
            connectionString = ConfigurationManager.ConnectionStrings["sbm"].ConnectionString;
        }

        private static MySqlConnection openConnection()
        {
            MySqlConnection conn = new MySqlConnection(connectionString);
            conn.Open();
            return conn;
        }

        public DataSet getDataSetForTrans(string sql)
        {
            DataSet ds = new DataSet();
            using (MySqlConnection conn = openConnection())
            using (MySqlDataAdapter da = new MySqlDataAdapter(sql, conn))
            {
                da.Fill(ds);
            }
            return ds;
        }

        public bool executeQueryForTrans(string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection conn = openConnection())
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
            // Returns true whenever ExecuteNonQuery returns; a failing statement reaches the
            // caller as an exception, not as false.
            return true;
        }
    }
}
