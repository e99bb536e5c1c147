// Stand-in for the plant's application server (and its Oracle database): SQLite access shared by the server classes,
// with the Oracle-style SQL functions the client's SQL text uses (to_date, nvl, codes2names).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace Core.TelreNex.Server.ZLGL
{
    /// <summary>A server class: one instance per call, with an open connection to the database.</summary>
    public abstract class ServerBase : IDisposable
    {
        [ThreadStatic] internal static SqliteConnection Current;
        [ThreadStatic] internal static Dictionary<string, string> Names;
        internal SqliteConnection Conn;

        static ServerBase()
        {
            SqliteFunction.RegisterFunction(typeof(ToDate));
            SqliteFunction.RegisterFunction(typeof(Nvl));
            SqliteFunction.RegisterFunction(typeof(Codes2Names));
        }

        protected ServerBase() : this(ServerHost.DbPath) { }

        internal ServerBase(string path)
        {
            Conn = new SqliteConnection("Data Source=" + path + ";Version=3");
            Conn.Open();
            Current = Conn;
            Names = null;
        }

        public void Dispose() { Conn.Dispose(); }

        internal static string Now { get { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); } }

        /// <summary>"" for null, else the text.</summary>
        internal static string S(object o) { return o == null || o is DBNull ? "" : o.ToString(); }

        /// <summary>NULL for an empty value, else the trimmed text.</summary>
        internal static object N(object o) { return S(o).Trim() == "" ? (object)DBNull.Value : S(o).Trim(); }

        SqliteCommand Cmd(string sql, object[] p)
        {
            SqliteCommand c = Conn.CreateCommand();
            c.CommandText = sql;
            for (int i = 0; i < p.Length; i++)
                c.Parameters.Add(new SqliteParameter("@p" + i, p[i] ?? DBNull.Value));
            return c;
        }

        /// <summary>Runs a select; values go in as @p0, @p1, ...</summary>
        internal DataTable Query(string name, string sql, params object[] p)
        {
            DataTable t = new DataTable(name);
            using (SqliteCommand c = Cmd(sql, p))
            using (SqliteDataAdapter a = new SqliteDataAdapter(c))
                a.Fill(t);
            return t;
        }

        internal DataSet Set(string sql, params object[] p)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Query("Table", sql, p));
            return ds;
        }

        internal int Exec(string sql, params object[] p)
        {
            using (SqliteCommand c = Cmd(sql, p)) return c.ExecuteNonQuery();
        }

        internal object Scalar(string sql, params object[] p)
        {
            using (SqliteCommand c = Cmd(sql, p)) return c.ExecuteScalar();
        }

        /// <summary>Codes separated by ';' -> their base-info names separated by ';' (an unknown code stays as it is).</summary>
        internal static string Names2(string codes)
        {
            if (Names == null)
            {
                Names = new Dictionary<string, string>();
                using (SqliteCommand c = new SqliteCommand("select ID_, NAME_ from scm_base_info", Current))
                using (SqliteDataReader r = c.ExecuteReader())
                    while (r.Read()) Names[r.GetString(0)] = S(r.GetValue(1));
            }
            string n;
            return string.Join(";", codes.Split(';').Select(c => Names.TryGetValue(c.Trim(), out n) ? n : c));
        }

        /// <summary>Runs the work in one transaction.</summary>
        internal T Tx<T>(Func<T> work)
        {
            using (SqliteTransaction t = Conn.BeginTransaction())
            {
                T r = work();
                t.Commit();
                return r;
            }
        }
    }

    /// <summary>to_date(text, 'yyyy-mm-dd hh24:mi:ss' | 'yyyy-MM-dd'): the text parsed by the format, back as text of the same precision.</summary>
    [SqliteFunction(Name = "to_date", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class ToDate : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[0] == null || a[0] is DBNull) return DBNull.Value;
            string f = a[1].ToString().ToLower().Replace("mm", "MM").Replace("mi", "mm").Replace("hh24", "HH");
            return DateTime.ParseExact(a[0].ToString().Trim(), f, CultureInfo.InvariantCulture).ToString(f, CultureInfo.InvariantCulture);
        }
    }

    [SqliteFunction(Name = "nvl", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class Nvl : SqliteFunction
    {
        public override object Invoke(object[] a) { return a[0] == null || a[0] is DBNull ? a[1] : a[0]; }
    }

    /// <summary>codes2names('c1;c2') -> 'name1;name2' from the base-info table.</summary>
    [SqliteFunction(Name = "codes2names", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class Codes2Names : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[0] == null || a[0] is DBNull) return DBNull.Value;
            return ServerBase.Names2(a[0].ToString());
        }
    }
}
