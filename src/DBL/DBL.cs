using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DBL
{
    /// <summary>
    /// The data layer: runs the forms' SQL on the SQLite file beside the program, and writes the
    /// property classes into the table of the same name.
    /// </summary>
    public class DBL
    {
        #region connection

        /// <summary>
        /// The database file beside the program; made from Database\Schema.sql on first use.
        /// </summary>
        public static string DatabasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ChequePrinting.db");

        private static readonly object createLock = new object();

        private SQLiteConnection OpenConnection()
        {
            lock (createLock)
            {
                bool isNew = !File.Exists(DatabasePath);
                SQLiteConnection con = new SQLiteConnection("Data Source=" + DatabasePath);
                con.Open();
                if (isNew)
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(ReadSchema(), con))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                return con;
            }
        }

        private static string ReadSchema()
        {
            using (Stream s = typeof(DBL).Assembly.GetManifestResourceStream("ChequePrintingSoftware.Database.Schema.sql"))
            using (StreamReader reader = new StreamReader(s))
            {
                return reader.ReadToEnd();
            }
        }

        #endregion

        #region select

        public DataTable ExecuteDataTable(string sql)
        {
            return ExecuteDataTable(sql, new SQLiteParameter[0]);
        }

        /// <summary>
        /// Runs SQL whose values come as parameters.
        /// </summary>
        public DataTable ExecuteDataTable(string sql, params SQLiteParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection con = OpenConnection())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                cmd.Parameters.AddRange(parameters);
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                {
                    adapter.Fill(dt);
                }
            }
            return dt;
        }

        public DataSet ExecuteDataSet(string sql)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(ExecuteDataTable(sql));
            return ds;
        }

        #endregion

        #region insert_update_delete

        /// <summary>
        /// Adds a row built from the object's public properties; returns the rows affected.
        /// </summary>
        public int Insert(PropertyClass obj, string table)
        {
            PropertyInfo[] columns = Columns(obj);
            string sql = "insert into " + table + " (" + string.Join(",", columns.Select(c => c.Name)) +
                         ") values (" + string.Join(",", columns.Select(c => "@" + c.Name)) + ")";
            return ExecuteNonQuery(sql, Parameters(obj, columns));
        }

        /// <summary>
        /// Writes the object's public properties to the row picked by its RowID.
        /// </summary>
        public int Update(PropertyClass obj, string table)
        {
            PropertyInfo[] columns = Columns(obj);
            string sql = "update " + table + " set " + string.Join(",", columns.Select(c => c.Name + "=@" + c.Name)) +
                         " where RowID=@RowID";
            SQLiteParameter[] parameters = Parameters(obj, columns).Concat(new[] { new SQLiteParameter("@RowID", obj.RowID) }).ToArray();
            return ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// Removes the row picked by the object's RowID, and by the condition when one is given.
        /// </summary>
        public int Delete(PropertyClass obj, string table, string condition)
        {
            string sql = "delete from " + table + " where RowID=@RowID" + (condition == "" ? "" : " and " + condition);
            return ExecuteNonQuery(sql, new SQLiteParameter("@RowID", obj.RowID));
        }

        internal int ExecuteNonQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection con = OpenConnection())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        private static PropertyInfo[] Columns(PropertyClass obj)
        {
            return obj.GetType().GetProperties().Where(p => p.Name != "Table_name" && p.Name != "RowID").ToArray();
        }

        private static SQLiteParameter[] Parameters(PropertyClass obj, PropertyInfo[] columns)
        {
            return columns.Select(c => new SQLiteParameter("@" + c.Name, ToColumnValue(c.GetValue(obj, null)))).ToArray();
        }

        /// <summary>
        /// The forms write dates as dd/MM/yyyy; the SQL reads them with strftime, which needs
        /// yyyy-MM-dd.
        /// </summary>
        private static object ToColumnValue(object value)
        {
            DateTime date;
            if (value is string && DateTime.TryParseExact((string)value, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date.ToString("yyyy-MM-dd");
            return value ?? DBNull.Value;
        }

        #endregion

        #region helpers

        public string GetCPUName()
        {
            return Environment.MachineName;
        }

        public string GetServerDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Makes the box suggest the column's values as the user types.
        /// </summary>
        public void FillsuggestionText(string column, string table, TextBox box)
        {
            AutoCompleteStringCollection values = new AutoCompleteStringCollection();
            foreach (DataRow row in ExecuteDataTable("select distinct " + column + " from " + table + " where " + column + " is not null").Rows)
                values.Add(row[0].ToString());
            box.AutoCompleteCustomSource = values;
            box.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            box.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        #endregion
    }
}
