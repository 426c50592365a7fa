// Stand-in for the live-ticker sync web service (SyncService.svc): the stand-in's SQLite database.
// Parameters are named after the properties of an anonymous object (new { SpielId = 1 } -> @SpielId).
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace SyncServer
{
	internal static class Db
	{
		static string connectionString;
		static readonly object gate = new object();

		internal static void Create(string file, string seedScript)
		{
			if (File.Exists(file)) { File.Delete(file); }
			connectionString = new SQLiteConnectionStringBuilder { DataSource = file, BinaryGUID = false }.ToString();
			lock (gate)
			{
				using (var cn = Open())
				using (var cmd = new SQLiteCommand(File.ReadAllText(seedScript), cn))
				{ cmd.ExecuteNonQuery(); }
			}
		}

		static SQLiteConnection Open()
		{
			var cn = new SQLiteConnection(connectionString);
			cn.Open();
			return cn;
		}

		static SQLiteCommand Command(SQLiteConnection cn, string sql, object args)
		{
			var cmd = new SQLiteCommand(sql, cn);
			if (args != null)
			{
				foreach (var p in args.GetType().GetProperties())
				{ cmd.Parameters.AddWithValue("@" + p.Name, p.GetValue(args) ?? DBNull.Value); }
			}
			return cmd;
		}

		internal static int Exec(string sql, object args = null)
		{
			lock (gate)
			{
				using (var cn = Open())
				using (var cmd = Command(cn, sql, args))
				{ return cmd.ExecuteNonQuery(); }
			}
		}

		internal static object Scalar(string sql, object args = null)
		{
			lock (gate)
			{
				using (var cn = Open())
				using (var cmd = Command(cn, sql, args))
				{
					var o = cmd.ExecuteScalar();
					return o == DBNull.Value ? null : o;
				}
			}
		}

		internal static DataTable Query(string sql, object args = null)
		{
			lock (gate)
			{
				using (var cn = Open())
				using (var cmd = Command(cn, sql, args))
				using (var da = new SQLiteDataAdapter(cmd))
				{
					var dt = new DataTable();
					da.Fill(dt);
					return dt;
				}
			}
		}

		internal static DataRow Row(string sql, object args = null)
		{
			var dt = Query(sql, args);
			return dt.Rows.Count > 0 ? dt.Rows[0] : null;
		}

		/// <summary>A column's value as T; DBNull gives default(T).</summary>
		internal static T V<T>(this DataRow r, string column)
		{
			object o = r[column];
			if (o == null || o == DBNull.Value) { return default(T); }
			Type t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			if (t == typeof(Guid) && !(o is Guid)) { return (T)(object)Guid.Parse(o.ToString()); }
			return (T)(t.IsInstanceOfType(o) ? o : Convert.ChangeType(o, t));
		}
	}
}
