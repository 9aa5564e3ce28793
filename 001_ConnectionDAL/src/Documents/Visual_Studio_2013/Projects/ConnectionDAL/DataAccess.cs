/*
 * Keeps one shared OleDb connection built from the "Access.ConnectionString" app setting, and runs
 * SQL text through it into a DataTable. Callers open the connection first, run queries, then close
 * it. All state is static, so every caller in the process shares that one connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Configuration;

namespace DataAccessLayer
{
    public class DataAccess
    {
        /// <summary>
        /// Null means no connection is held; the open method sets it and the close method resets
        /// it.
        /// </summary>
        public static OleDbConnection connection = null;
        public static string strConnectionString = ConfigurationSettings.AppSettings["Access.ConnectionString"];

        public DataAccess()
        {
        }
        public static void OpenDatabaseConnection()
        {
            try
            {
                // A second open call reuses the existing connection instead of creating another.
                if (connection == null)
                {
                    connection = new OleDbConnection(strConnectionString);
                    connection.Open();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static void CloseDatabaseConnection()
        {
            try
            {
                if (connection != null)
                {
                    connection.Dispose();
                    connection.Close();
                    // Resetting to null lets a later open call build a fresh connection.
                    connection = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static DataTable ExecuteDataTable(string strSQL)
        {
            try
            {
                // Depends on the shared connection set by OpenDatabaseConnection.
                OleDbCommand cmd = new OleDbCommand(strSQL, connection);
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    // Only the first result set is returned.
                    return ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
