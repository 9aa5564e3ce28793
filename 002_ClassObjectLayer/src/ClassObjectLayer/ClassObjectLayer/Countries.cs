/*
 * Reads the Common Name column of the Countries table and returns the rows as a DataTable through
 * the static DataAccess helper, opening the connection first and closing it in finally whether or
 * not the query throws.
 */
using System;
using System.Data;
using DataAccessLayer;

namespace ClassObjectLayer
{
    public class Countries
    {
        public Countries()
        {
        }

        public static DataTable GetCountries()
        {
            try
            {
                DataAccess.OpenDatabaseConnection();
                string SQLString;
                SQLString = "SELECT Countries.[Common Name] ";
                SQLString = SQLString + "FROM Countries";
                // Returning here still runs finally, so the connection is closed before the caller
                // gets the table.
                return DataAccess.ExecuteDataTable(SQLString);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DataAccess.CloseDatabaseConnection();
            }
        }
        
        public static DataTable GetCountries2()
        {
            try
            {
                DataAccess.OpenDatabaseConnection();
                string SQLString;
                SQLString = "SELECT Countries.[Common Name] ";
                SQLString = SQLString + "FROM Countries";
                // Adds one empty-string row only when a country with ID 1 exists; UNION also drops
                // duplicate names.
                SQLString = SQLString + " UNION SELECT '' FROM [Countries] WHERE [Countries].[ID] = 1 ";
                return DataAccess.ExecuteDataTable(SQLString);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DataAccess.CloseDatabaseConnection();
            }
        }
    }
}
