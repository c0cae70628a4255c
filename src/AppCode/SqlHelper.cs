using Mono.Data.Sqlite;
using System;
using System.Data;
using System.IO;

namespace SolteNo.AppCode
{
    /// <summary>
    /// Runs queries on the local SQLite database kept beside the program.
    /// </summary>
    class SqlHelper
    {
        string connectionString = "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SolteNo.db") + ";Version=3";

        /**
 * Function Name :SqlHelper
 * Description: used to create the tables the printer setup needs when they are missing
 * Parameters: none
  *'
 * Return	: none
**/
        public SqlHelper()
        {
            InsertData("CREATE TABLE IF NOT EXISTS tbl_printer(Id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, type INTEGER, resolution TEXT, paperWidth INTEGER);"
                + "CREATE TABLE IF NOT EXISTS tbl_font_size(Id INTEGER PRIMARY KEY, fsize_address DOUBLE, fsize_bill DOUBLE, fsize_title DOUBLE)");
        }

        /**
 * Function Name :getDataSet
 * Description: used to run a select query
 * Parameters:
         query : the select statement
  *'
 * Return	: DataSet holding the rows read
**/
        public DataSet getDataSet(string query)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection con = new SqliteConnection(connectionString))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(query, con))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        /**
 * Function Name :InsertData
 * Description: used to run an insert, update or create statement
 * Parameters:
         query : the statement to run
  *'
 * Return	: none
**/
        public void InsertData(string query)
        {
            using (SqliteConnection con = new SqliteConnection(connectionString))
            using (SqliteCommand cmd = new SqliteCommand(query, con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
