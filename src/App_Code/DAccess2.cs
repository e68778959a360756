using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using Npgsql;

namespace InsproDataAccess
{
    /// <summary>
    /// The page's data access, on PostgreSQL. Errors are not caught here: they reach the
    /// caller's own catch blocks.
    /// </summary>
    public class DAccess2
    {
        NpgsqlConnection Connect()
        {
            NpgsqlConnection con = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["FinanceMod"].ConnectionString);
            con.Open();
            return con;
        }

        static CommandType TypeOf(string type)
        {
            return type.ToLower() == "sp" ? CommandType.StoredProcedure : CommandType.Text;
        }

        /// <summary>A command of that type with each entry of the table as a named parameter.</summary>
        static NpgsqlCommand Command(NpgsqlConnection con, string sql, Hashtable parameters, string type)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, con);
            cmd.CommandType = TypeOf(type);
            foreach (DictionaryEntry entry in parameters)
                cmd.Parameters.AddWithValue(entry.Key.ToString().ToLower(), entry.Value ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Runs the query; each statement fills one table of the result.</summary>
        public DataSet select_method_wo_parameter(string sql, string type)
        {
            return select_method(sql, new Hashtable(), type);
        }

        /// <summary>Runs the query with each entry of the table as a named parameter.</summary>
        public DataSet select_method(string sql, Hashtable parameters, string type)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection con = Connect())
            using (NpgsqlCommand cmd = Command(con, sql, parameters, type))
                new NpgsqlDataAdapter(cmd).Fill(ds);
            return ds;
        }

        public int update_method_wo_parameter(string sql, string type)
        {
            return insert_method(sql, new Hashtable(), type);
        }

        /// <summary>Runs the statement or procedure with each entry of the table as a named parameter.</summary>
        public int insert_method(string procedure, Hashtable parameters, string type)
        {
            using (NpgsqlConnection con = Connect())
            using (NpgsqlCommand cmd = Command(con, procedure, parameters, type))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>Appends the text to the log file, making its folder.</summary>
        public void storeErrorLog(string text, string kind, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.AppendAllText(path, text + Environment.NewLine);
        }
    }
}
