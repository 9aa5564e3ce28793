/*
 * Each test points DataAccess at a new temporary SQLite file, runs SQL text to fill it, then
 * checks the names Countries returns. Some tests also check that the shared DataAccess.connection
 * is null again afterwards, even when the query throws.
 */
using System.Data;
using System.IO;
using DataAccessLayer;
using Microsoft.Data.Sqlite;
using Xunit;

namespace ClassObjectLayer.Tests
{
    public class CountriesTests
    {
        private const string Insert = "INSERT INTO Countries VALUES (1, 'France'), (2, 'Japan');";

        private static void MakeDatabase(string strSQL)
        {
            // strConnectionString is shared static state, so every test resets it; a fresh temp
            // file keeps rows from earlier tests out.
            DataAccess.strConnectionString = "Data Source=" + Path.GetTempFileName();
            using (SqliteConnection db = new SqliteConnection(DataAccess.strConnectionString))
            {
                db.Open();
                new SqliteCommand(strSQL, db).ExecuteNonQuery();
            }
        }

        private static string Names(DataTable dt)
        {
            string strNames = "";
            foreach (DataRow row in dt.Rows)
            {
                // Brackets make an empty first cell visible: rows "", "France" give "[][France]".
                strNames = strNames + "[" + row[0] + "]";
            }
            return strNames;
        }

        [Fact]
        public void GetCountriesListsEveryNameAndCloses()
        {
            MakeDatabase(File.ReadAllText("Countries.sql") + Insert);
            Assert.Equal("[France][Japan]", Names(Countries.GetCountries()));
            Assert.Null(DataAccess.connection);
        }

        [Fact]
        public void GetCountries2AddsOneBlankEntry()
        {
            MakeDatabase(File.ReadAllText("Countries.sql") + Insert);
            Assert.Equal("[][France][Japan]", Names(Countries.GetCountries2()));
        }

        [Fact]
        public void GetCountriesWithoutTableThrowsAndCloses()
        {
            // An empty script leaves the file without a Countries table, so the query throws.
            MakeDatabase("");
            Assert.Throws<SqliteException>(() => Countries.GetCountries());
            Assert.Null(DataAccess.connection);
        }
    }
}
