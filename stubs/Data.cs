// Stand-in for the runtime's data layer: only what the page calls. A DataStoreProvider runs the
// numbered cursors of a page's helper over one SQLite connection per request (Mono.Data.Sqlite),
// kept in one transaction that the context commits, rolls back or closes through DataStoreSession.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Web;
using GeneXus.Application;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		SmartCacheProvider SmartCacheProvider { get; }
	}

	public class GxDataStore : IGxDataStore
	{
		readonly SmartCacheProvider cache = new SmartCacheProvider();

		public GxDataStore(string name)
		{
		}

		public SmartCacheProvider SmartCacheProvider
		{
			get { return cache; }
		}
	}

	// Records when each table was last written (shared by all requests of the application).
	public class SmartCacheProvider
	{
		static readonly Dictionary<string, DateTime> updated = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);

		public void SetUpdated(string table)
		{
			lock (updated)
				updated[table] = DateTime.UtcNow;
		}
	}
}

namespace GeneXus.Data.NTier
{
	public interface IDataStoreProvider
	{
		void execute(int cursor);
		void execute(int cursor, Object[] parms);
		short getStatus(int cursor);
		void readNext(int cursor);
		void close(int cursor);
	}

	public interface IDataStoreHelper
	{
		Cursor[] getCursors();
		void getResults(int cursor, IFieldGetter rslt, Object[] buf);
	}

	// Reads one row; col is 1-based. NULL reads as 0 / "" / false / DateTime.MinValue.
	public interface IFieldGetter
	{
		short getShort(int col);
		int getInt(int col);
		long getLong(int col);
		string getString(int col);
		DateTime getDate(int col);
		bool getBool(int col);
		bool wasNull(int col);
	}

	// A named SQL parameter (@Name). A nullable one takes two values: the null flag, then the value.
	public class ParDef
	{
		public string Name;
		public bool Nullable;

		public ParDef(string name) : this(name, false) { }

		public ParDef(string name, bool nullable)
		{
			Name = name;
			Nullable = nullable;
		}
	}

	public abstract class Cursor
	{
		internal readonly string Name;
		internal readonly string Sql;
		internal readonly ParDef[] Parms;

		protected Cursor(string name, string sql, ParDef[] parms)
		{
			Name = name;
			Sql = sql;
			Parms = parms ?? new ParDef[0];
		}
	}

	// A SELECT: its rows are handed one at a time to the helper's getResults.
	public class ForEachCursor : Cursor
	{
		public ForEachCursor(string name, string sql, ParDef[] parms) : base(name, sql, parms) { }
	}

	// An INSERT, UPDATE or DELETE.
	public class UpdateCursor : Cursor
	{
		public UpdateCursor(string name, string sql, ParDef[] parms) : base(name, sql, parms) { }
	}

	// Statuses: 0 ok (row available), 1 constraint violated (duplicate key), 101 no (more) rows,
	// 103 database busy or locked.
	public class DataStoreProvider : IDataStoreProvider
	{
		readonly IDataStoreHelper helper;
		readonly Object[][] buffers;
		readonly Cursor[] cursors;
		readonly short[] status;
		readonly List<object[]>[] rows;
		readonly int[] position;

		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
		{
			this.helper = helper;
			this.buffers = buffers ?? new Object[0][];
			cursors = helper.getCursors();
			status = new short[cursors.Length];
			rows = new List<object[]>[cursors.Length];
			position = new int[cursors.Length];
		}

		public void execute(int cursor)
		{
			execute(cursor, new Object[0]);
		}

		public void execute(int cursor, Object[] parms)
		{
			Cursor c = cursors[cursor];
			rows[cursor] = null;
			try
			{
				SqliteTransaction tran = DataStoreSession.Begin();
				using (SqliteCommand cmd = tran.Connection.CreateCommand())
				{
					cmd.Transaction = tran;
					cmd.CommandText = c.Sql;
					Bind(cmd, c, parms ?? new Object[0]);
					if (c is ForEachCursor)
					{
						List<object[]> list = new List<object[]>();
						using (SqliteDataReader r = cmd.ExecuteReader())
						{
							while (r.Read())
							{
								object[] row = new object[r.FieldCount];
								for (int i = 0; i < row.Length; i++)
									row[i] = Value(r, i);
								list.Add(row);
							}
						}
						rows[cursor] = list;
						position[cursor] = -1;
						readNext(cursor);
					}
					else
					{
						cmd.ExecuteNonQuery();
						status[cursor] = 0;
					}
				}
			}
			catch (SqliteException e)
			{
				if (e.ErrorCode == SQLiteErrorCode.Constraint)
					status[cursor] = 1;
				else if (e.ErrorCode == SQLiteErrorCode.Busy || e.ErrorCode == SQLiteErrorCode.Locked)
					status[cursor] = 103;
				else
					throw new InvalidOperationException("Cursor " + c.Name + " failed: " + e.Message, e);
			}
		}

		public short getStatus(int cursor)
		{
			return status[cursor];
		}

		public void readNext(int cursor)
		{
			List<object[]> list = rows[cursor];
			if (list == null || position[cursor] + 1 >= list.Count)
			{
				status[cursor] = 101;
				if (list != null)
					position[cursor] = list.Count;
				return;
			}
			position[cursor]++;
			status[cursor] = 0;
			helper.getResults(cursor, new FieldGetter(list[position[cursor]]), cursor < buffers.Length ? buffers[cursor] : null);
		}

		// Drops the rows read; the last status stays readable.
		public void close(int cursor)
		{
			rows[cursor] = null;
		}

		static void Bind(SqliteCommand cmd, Cursor c, Object[] parms)
		{
			int next = 0;
			foreach (ParDef p in c.Parms)
			{
				bool isNull = false;
				if (p.Nullable)
					isNull = Convert.ToBoolean(parms[next++]);
				object v = parms[next++];
				cmd.Parameters.AddWithValue("@" + p.Name, isNull ? DBNull.Value : DbValue(v));
			}
		}

		static object DbValue(object v)
		{
			if (v == null || v is DBNull) return DBNull.Value;
			if (v is bool) return (bool)v ? 1L : 0L;
			if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			if (v is string) return v;
			if (v is decimal || v is double || v is float)
			{
				decimal d = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
				return d == decimal.Truncate(d) ? (object)(long)d : (object)(double)d;
			}
			if (v is IConvertible) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
			return v.ToString();
		}

		// The column's value as stored; a declared DATE holding text that is no date is read as text.
		static object Value(SqliteDataReader r, int i)
		{
			if (r.IsDBNull(i)) return DBNull.Value;
			try { return r.GetValue(i); }
			catch (FormatException) { return r.GetString(i); }
		}
	}

	class FieldGetter : IFieldGetter
	{
		readonly object[] row;

		internal FieldGetter(object[] row)
		{
			this.row = row;
		}

		object At(int col)
		{
			return col >= 1 && col <= row.Length ? row[col - 1] : DBNull.Value;
		}

		public bool wasNull(int col)
		{
			return At(col) is DBNull;
		}

		public long getLong(int col)
		{
			object v = At(col);
			if (v is DBNull) return 0;
			if (v is bool) return (bool)v ? 1 : 0;
			if (v is string)
			{
				decimal d;
				return decimal.TryParse((string)v, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (long)d : 0;
			}
			return Convert.ToInt64(v, CultureInfo.InvariantCulture);
		}

		public int getInt(int col)
		{
			return (int)getLong(col);
		}

		public short getShort(int col)
		{
			return (short)getLong(col);
		}

		public string getString(int col)
		{
			object v = At(col);
			if (v is DBNull) return "";
			if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		public DateTime getDate(int col)
		{
			object v = At(col);
			if (v is DateTime) return ((DateTime)v).Date;
			string s = v as string;
			DateTime d;
			if (s != null && s.Length >= 10 && DateTime.TryParseExact(s.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
				return d;
			return DateTime.MinValue;
		}

		public bool getBool(int col)
		{
			object v = At(col);
			if (v is bool) return (bool)v;
			string s = v as string;
			if (s != null) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
			return getLong(col) != 0;
		}
	}

	// The request's connection and transaction. The context calls Commit, Rollback and Close.
	public static class DataStoreSession
	{
		const string ItemsKey = "GeneXus.Data.NTier.DataStoreSession";

		sealed class State
		{
			internal SqliteConnection Connection;
			internal SqliteTransaction Transaction;
		}

		static State Current(bool create)
		{
			HttpContext http = HttpContext.Current;
			State s = http.Items[ItemsKey] as State;
			if (s == null && create)
			{
				s = new State();
				http.Items[ItemsKey] = s;
			}
			return s;
		}

		// Opens the connection on first use and begins a transaction when none is pending (deferred:
		// its locks are taken by its first read or write, so readers do not block each other).
		internal static SqliteTransaction Begin()
		{
			State s = Current(true);
			if (s.Connection == null)
			{
				SqliteConnection conn = new SqliteConnection(ConnectionString());
				conn.Open();
				using (SqliteCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = "PRAGMA busy_timeout = 5000";
					cmd.ExecuteNonQuery();
				}
				s.Connection = conn;
			}
			if (s.Transaction == null)
				s.Transaction = s.Connection.BeginTransaction(IsolationLevel.ReadCommitted);
			return s.Transaction;
		}

		static string connectionString;

		// Read once per application (a change of web.config restarts it).
		static string ConnectionString()
		{
			if (connectionString != null)
				return connectionString;
			string file = ConfigurationManager.AppSettings["DatabaseFile"];
			if (string.IsNullOrEmpty(file))
				throw new ConfigurationErrorsException("appSetting DatabaseFile is not set");
			if (!Path.IsPathRooted(file))
				file = Path.Combine(HttpRuntime.AppDomainAppPath, file);
			SqliteConnectionStringBuilder b = new SqliteConnectionStringBuilder();
			b.DataSource = file;
			b.FailIfMissing = true;
			b.DefaultTimeout = 5;
			return connectionString = b.ToString();
		}

		public static void Commit()
		{
			State s = Current(false);
			if (s == null || s.Transaction == null) return;
			SqliteTransaction t = s.Transaction;
			t.Commit();
			s.Transaction = null;
			t.Dispose();
		}

		public static void Rollback()
		{
			State s = Current(false);
			if (s == null || s.Transaction == null) return;
			SqliteTransaction t = s.Transaction;
			s.Transaction = null;
			try { t.Rollback(); }
			finally { t.Dispose(); }
		}

		public static void Close()
		{
			State s = Current(false);
			if (s == null) return;
			try { Rollback(); }
			finally
			{
				if (s.Connection != null)
					s.Connection.Dispose();
				s.Connection = null;
				HttpContext.Current.Items.Remove(ItemsKey);
			}
		}
	}
}
