// A stand-in for SQL Server, which cannot be had here. It is a small TDS 7.4 server on 127.0.0.1
// that the site's unchanged System.Data.SqlClient code talks to: it hands each statement on to a
// SQLite database (Mono.Data.Sqlite), with the few T-SQL rewrites that the site's statements need.
//   mono SqlServer.exe <port> <database file>          serve the database
//   mono SqlServer.exe --init <database file> <script>  make a new database from a SQL script
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

class SqlServer
{
	static string dbFile;

	static void Main(string[] args)
	{
		SqliteFunction.RegisterFunction(typeof(DateText));
		if (args[0] == "--init")
		{
			foreach (string old in new string[] { "", "-wal", "-shm" })
				File.Delete(args[1] + old);
			using (SqliteConnection db = Open(args[1]))
				new SqliteCommand("PRAGMA journal_mode=WAL;" + File.ReadAllText(args[2]), db).ExecuteNonQuery();
			return;
		}
		dbFile = args[1];
		// Listens only on the loopback address. Each accepted client gets its own thread and its
		// own SQLite connection, opened in Serve.
		TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
		listener.Start();
		Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
		while (true)
		{
			TcpClient client = listener.AcceptTcpClient();
			new Thread(() => new SqlServer(client).Serve()).Start();
		}
	}

	static SqliteConnection Open(string file)
	{
		SqliteConnection db = new SqliteConnection("Data Source=" + file);
		db.Open();
		new SqliteCommand("PRAGMA busy_timeout=10000", db).ExecuteNonQuery();
		return db;
	}

	readonly Stream stream;
	SqliteConnection db;
	MemoryStream reply = new MemoryStream();
	BinaryWriter w;
	static readonly Encoding ucs2 = Encoding.Unicode;
	static readonly byte[] collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };   // LCID 0x0804: varchar is code page 936

	SqlServer(TcpClient client)
	{
		stream = client.GetStream();
		w = new BinaryWriter(reply);
	}

	void Serve()
	{
		try
		{
			db = Open(dbFile);
			int type;
			byte[] msg;
			while ((msg = ReadMessage(out type)) != null)
			{
				reply.SetLength(0);
				switch (type)
				{
					case 18: PreLogin(); break;
					// The login is accepted without checking any user name or password, unlike SQL
					// Server, which rejects bad credentials.
					case 16: Login(); break;
					case 1: Run(ucs2.GetString(msg, AllHeaders(msg), msg.Length - AllHeaders(msg)), null, false); break;
					case 3: Rpc(msg); break;
					case 14: Transaction(msg); break;
					// An attention gets only a DONE with the attention bit set. Nothing is
					// cancelled, because each request finishes before the next message is read.
					case 6: Done(0xFD, 0x20, 0, 0); break;
				}
				Send();
			}
		}
		catch (IOException) { }
		finally
		{
			stream.Close();
			if (db != null) db.Close();
		}
	}

	// ---- packets ----

	byte[] ReadMessage(out int type)
	{
		MemoryStream ms = new MemoryStream();
		byte[] head;
		type = 0;
		do
		{
			head = ReadExact(8);
			if (head == null) return null;
			type = head[0];
			byte[] body = ReadExact(((head[2] << 8) | head[3]) - 8);
			ms.Write(body, 0, body.Length);
		} while ((head[1] & 1) == 0);
		return ms.ToArray();
	}

	byte[] ReadExact(int n)
	{
		byte[] buf = new byte[n];
		for (int got = 0, r; got < n; got += r)
			if ((r = stream.Read(buf, got, n - got)) <= 0) return null;
		return buf;
	}

	void Send()
	{
		byte[] data = reply.ToArray();
		int packet = 1, size = 4096 - 8;
		for (int pos = 0; pos < data.Length || pos == 0; pos += size)
		{
			int n = Math.Min(size, data.Length - pos);
			bool last = pos + n >= data.Length;
			stream.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)packet++, 0 }, 0, 8);
			stream.Write(data, pos, n);
			if (last) break;
		}
	}

	static int AllHeaders(byte[] msg)
	{
		return BitConverter.ToInt32(msg, 0);
	}

	// ---- tokens ----

	void BVarChar(string s) { w.Write((byte)s.Length); w.Write(ucs2.GetBytes(s)); }

	void Token(byte token, byte[] body) { w.Write(token); w.Write((ushort)body.Length); w.Write(body); }

	void EnvChange(byte type, byte[] newValue, byte[] oldValue)
	{
		Token(0xE3, Concat(new byte[] { type }, newValue, oldValue));
	}

	static byte[] BVar(string s) { return Concat(new byte[] { (byte)s.Length }, ucs2.GetBytes(s)); }

	static byte[] BVarBytes(byte[] b) { return Concat(new byte[] { (byte)b.Length }, b); }

	static byte[] Concat(params byte[][] parts)
	{
		MemoryStream ms = new MemoryStream();
		foreach (byte[] p in parts) ms.Write(p, 0, p.Length);
		return ms.ToArray();
	}

	void Done(byte token, ushort status, ushort curCmd, long rows)
	{
		w.Write(token); w.Write(status); w.Write(curCmd); w.Write(rows);
	}

	void Error(string text)
	{
		MemoryStream ms = new MemoryStream();
		BinaryWriter e = new BinaryWriter(ms);
		// Every error goes out as number 50000, state 1, severity 16, whatever SQLite reported,
		// while SQL Server gives each error its own number.
		e.Write(50000); e.Write((byte)1); e.Write((byte)16);
		e.Write((ushort)text.Length); e.Write(ucs2.GetBytes(text));
		e.Write(BVar("person")); e.Write(BVar("")); e.Write(1);
		Token(0xAA, ms.ToArray());
	}

	// ---- requests ----

	void PreLogin()
	{
		// VERSION at 11 (6 bytes), ENCRYPTION at 17 (1 byte): 2 = not supported, so nothing is TLS
		w.Write(new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 2 });
	}

	void Login()
	{
		EnvChange(1, BVar("person"), BVar("master"));
		EnvChange(7, BVarBytes(collation), BVarBytes(new byte[0]));
		EnvChange(4, BVar("4096"), BVar("4096"));
		Token(0xAD, Concat(new byte[] { 1, 0x74, 0, 0, 4 }, BVar("Microsoft SQL Server"), new byte[] { 11, 0, 0, 0 }));
		Done(0xFD, 0, 0, 0);
	}

	void Transaction(byte[] msg)
	{
		int request = BitConverter.ToUInt16(msg, AllHeaders(msg));
		byte[] descriptor = Concat(new byte[] { 8 }, BitConverter.GetBytes(1L));
		// The isolation level that a begin request carries is not read, and every request other
		// than 5 and 7 runs as ROLLBACK.
		string sql = request == 5 ? "BEGIN" : request == 7 ? "COMMIT" : "ROLLBACK";
		try
		{
			new SqliteCommand(sql, db).ExecuteNonQuery();
			if (request == 5) EnvChange(8, descriptor, new byte[] { 0 });
			else EnvChange((byte)(request == 7 ? 9 : 10), new byte[] { 0 }, descriptor);
			Done(0xFD, 0, 0, 0);
		}
		catch (Exception ex)
		{
			Error(ex.Message);
			Done(0xFD, 2, 0, 0);
		}
	}

	// sp_executesql (proc id 10): the statement, the declarations, then the parameters by name
	void Rpc(byte[] msg)
	{
		int pos = AllHeaders(msg);
		int nameLen = BitConverter.ToUInt16(msg, pos);
		pos += 2;
		string proc = "sp_executesql";
		if (nameLen != 0xFFFF)
		{
			proc = ucs2.GetString(msg, pos, nameLen * 2);
			pos += nameLen * 2;
		}
		else if (BitConverter.ToUInt16(msg, pos) != 10)
			proc = "#" + BitConverter.ToUInt16(msg, pos);
		else
			pos += 2;
		if (proc != "sp_executesql")
		{
			// Only sp_executesql is served. A call to a named stored procedure, such as the one
			// DbHelperSQL.RunProcedure makes, ends here with an error, where SQL Server would run
			// the procedure.
			Error("Could not find stored procedure '" + proc + "'.");
			Done(0xFE, 2, 0, 0);
			return;
		}
		pos += 2;
		List<object> values = new List<object>();
		Dictionary<string, object> prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		while (pos < msg.Length)
		{
			string name = ucs2.GetString(msg, pos + 1, msg[pos] * 2);
			pos += 1 + msg[pos] * 2 + 1;
			object value = ReadParam(msg, ref pos);
			if (values.Count >= 2) prms[name] = value;
			values.Add(value);
		}
		Run((string)values[0], prms, true);
	}

	static object ReadParam(byte[] m, ref int pos)
	{
		byte type = m[pos++];
		switch (type)
		{
			case 0xE7: case 0xEF: case 0xA7: case 0xAF:   // NVARCHAR, NCHAR, BIGVARCHAR, BIGCHAR
				Encoding enc = type == 0xE7 || type == 0xEF ? ucs2 : Encoding.GetEncoding(936);
				int max = BitConverter.ToUInt16(m, pos);
				pos += 7;
				if (max == 0xFFFF)
				{
					if (BitConverter.ToUInt64(m, pos) == ulong.MaxValue) { pos += 8; return DBNull.Value; }
					MemoryStream plp = new MemoryStream();
					for (pos += 8; BitConverter.ToInt32(m, pos) > 0; pos += 4 + BitConverter.ToInt32(m, pos))
						plp.Write(m, pos + 4, BitConverter.ToInt32(m, pos));
					pos += 4;
					return enc.GetString(plp.ToArray());
				}
				int len = BitConverter.ToUInt16(m, pos);
				pos += 2;
				if (len == 0xFFFF) return DBNull.Value;
				pos += len;
				return enc.GetString(m, pos - len, len);
			case 0x6A: case 0x6C:   // DECIMALN, NUMERICN
				byte scale = m[pos + 2];
				pos += 3;
				int dlen = m[pos++];
				if (dlen == 0) return DBNull.Value;
				int[] bits = new int[4];
				Buffer.BlockCopy(m, pos + 1, bits, 0, dlen - 1);
				decimal d = new decimal(bits[0], bits[1], bits[2], m[pos] == 0, scale);
				pos += dlen;
				// Decimal parameters reach SQLite as double, so they lose the exact decimal value
				// that SQL Server keeps.
				return (double)d;
			case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:   // INTN, BITN, FLTN, MONEYN, DATETIMEN
				int n = m[pos + 1];
				pos += 2 + n;
				if (n == 0) return DBNull.Value;
				int at = pos - n;
				if (type == 0x6D) return n == 4 ? BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
				if (type == 0x6E) return (n == 4 ? BitConverter.ToInt32(m, at) : ((long)BitConverter.ToInt32(m, at) << 32) | BitConverter.ToUInt32(m, at + 4)) / 10000.0;
				if (type == 0x6F) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, at)).AddMilliseconds(BitConverter.ToUInt32(m, at + 4) * 10 / 3.0).ToString("yyyy-MM-dd HH:mm:ss");
				return n == 1 ? m[at] : n == 2 ? BitConverter.ToInt16(m, at) : n == 4 ? BitConverter.ToInt32(m, at) : BitConverter.ToInt64(m, at);
		}
		throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
	}

	// ---- statements ----

	void Run(string sql, Dictionary<string, object> prms, bool rpc)
	{
		byte done = rpc ? (byte)0xFF : (byte)0xFD;
		try
		{
			List<string> statements = Split(Rewrite(sql));
			for (int i = 0; i < statements.Count; i++)
				Statement(statements[i], prms, done, rpc || i < statements.Count - 1);
			if (statements.Count == 0 && !rpc)
				Done(0xFD, 0, 0, 0);
			if (rpc)
			{
				w.Write((byte)0x79); w.Write(0);
				Done(0xFE, 0, 0, 0);
			}
		}
		catch (Exception ex)
		{
			Console.Error.WriteLine(ex.Message + "\n  in: " + sql);
			// Clearing the reply drops the results of batch statements that already ran, and those
			// statements are not undone here. SQL Server would send their results before the
			// error.
			reply.SetLength(0);
			Error(ex.Message);
			Done(rpc ? (byte)0xFE : (byte)0xFD, 2, 0, 0);
		}
	}

	void Statement(string sql, Dictionary<string, object> prms, byte done, bool more)
	{
		SqliteCommand cmd = new SqliteCommand(sql, db);
		foreach (Match m in Regex.Matches(Outside(sql), @"@\w+"))
		{
			if (cmd.Parameters.Contains(m.Value)) continue;
			object v;
			// A parameter the request did not send is bound as NULL, where SQL Server refuses a
			// statement that uses an undeclared variable.
			if (prms == null || !prms.TryGetValue(m.Value, out v)) v = DBNull.Value;
			cmd.Parameters.AddWithValue(m.Value, v is string ? CanonicalDate((string)v) : v);
		}
		using (SqliteDataReader r = cmd.ExecuteReader())
		{
			ushort status = (ushort)(0x10 | (more ? 1 : 0));
			if (r.FieldCount == 0)
			{
				Done(done, status, 0xC3, r.RecordsAffected);
				return;
			}
			List<object[]> rows = new List<object[]>();
			while (r.Read())
			{
				object[] row = new object[r.FieldCount];
				r.GetValues(row);
				rows.Add(row);
			}
			char[] kinds = new char[r.FieldCount];
			w.Write((byte)0x81); w.Write((ushort)r.FieldCount);
			for (int i = 0; i < r.FieldCount; i++)
			{
				kinds[i] = Kind(r.GetDataTypeName(i), rows.Count > 0 ? rows[0][i] : null);
				w.Write(0); w.Write((ushort)1);
				switch (kinds[i])
				{
					case 'i': w.Write(new byte[] { 0x26, 4 }); break;
					case 'l': w.Write(new byte[] { 0x26, 8 }); break;
					case 'b': w.Write(new byte[] { 0x68, 1 }); break;
					case 'f': w.Write(new byte[] { 0x6D, 8 }); break;
					case 'm': w.Write(new byte[] { 0x6E, 8 }); break;
					case 'd': w.Write(new byte[] { 0x6F, 8 }); break;
					// Every column not recognized as a number, bit or date goes out as
					// nvarchar(max), whatever length it was declared with.
					default: w.Write(new byte[] { 0xE7, 0xFF, 0xFF }); w.Write(collation); break;
				}
				BVarChar(r.GetName(i));
			}
			foreach (object[] row in rows)
			{
				w.Write((byte)0xD1);
				for (int i = 0; i < row.Length; i++) Value(kinds[i], row[i]);
			}
			Done(done, status, 0xC1, rows.Count);
		}
	}

	// the SQL Server type of a column: by its declared type, else by its value
	static char Kind(string decl, object first)
	{
		decl = (decl ?? "").ToLowerInvariant();
		if (decl.Contains("bigint")) return 'l';
		if (decl.Contains("int")) return 'i';
		if (decl.Contains("bit")) return 'b';
		if (decl.Contains("money") || decl.Contains("dec") || decl.Contains("num")) return 'm';
		if (decl.Contains("date")) return 'd';
		if (decl.Contains("float") || decl.Contains("real")) return 'f';
		if (decl != "" || first == null) return 's';
		if (first is long || first is int) return 'l';
		if (first is double) return 'f';
		return 's';
	}

	void Value(char kind, object v)
	{
		if (v == null || v is DBNull)
		{
			if (kind == 's') w.Write(ulong.MaxValue); else w.Write((byte)0);
			return;
		}
		switch (kind)
		{
			case 'i': w.Write((byte)4); w.Write(Convert.ToInt32(v)); break;
			case 'l': w.Write((byte)8); w.Write(Convert.ToInt64(v)); break;
			case 'b': w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
			case 'f': w.Write((byte)8); w.Write(Convert.ToDouble(v)); break;
			case 'm':
				long money = (long)Math.Round(Convert.ToDecimal(v) * 10000);
				w.Write((byte)8); w.Write((int)(money >> 32)); w.Write((uint)money);
				break;
			case 'd':
				DateTime t = Convert.ToDateTime(v);
				w.Write((byte)8); w.Write((t.Date - new DateTime(1900, 1, 1)).Days); w.Write((uint)(t.TimeOfDay.TotalMilliseconds * 0.3));
				break;
			default:
				byte[] b = ucs2.GetBytes(Convert.ToString(v));
				w.Write((ulong)b.Length);
				if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
				w.Write(0);
				break;
		}
	}

	// ---- T-SQL to SQLite ----

	// rewrites outside the quoted literals; date literals inside them get one canonical form
	static string Rewrite(string sql)
	{
		string[] parts = sql.Split('\'');
		for (int i = 0; i < parts.Length; i++)
		{
			if (i % 2 == 1) { parts[i] = CanonicalDate(parts[i]); continue; }
			string p = parts[i];
			if (i > 0) p = Regex.Replace(p, @"^\s*\+", " ||");
			if (i < parts.Length - 1) p = Regex.Replace(p, @"\+\s*$", "|| ");
			p = Regex.Replace(p, @"\bdelete\s+(?!from\b)", "delete from ", RegexOptions.IgnoreCase);
			p = Regex.Replace(p, @"\bnewid\(\)", "random()", RegexOptions.IgnoreCase);
			p = Regex.Replace(p, @"(?<=\S\s+)\b(delete|insert|update)\b", ";$1", RegexOptions.IgnoreCase);
			parts[i] = p;
		}
		return string.Join("'", parts);
	}

	static List<string> Split(string sql)
	{
		List<string> list = new List<string>();
		bool quoted = false;
		int start = 0;
		for (int i = 0; i <= sql.Length; i++)
		{
			if (i < sql.Length && sql[i] == '\'') quoted = !quoted;
			else if (i == sql.Length || (sql[i] == ';' && !quoted))
			{
				if (sql.Substring(start, i - start).Trim() != "") list.Add(sql.Substring(start, i - start));
				start = i + 1;
			}
		}
		return list;
	}

	static string Outside(string sql)
	{
		return Regex.Replace(sql, "'[^']*'", "''");
	}

	// a varchar column of dates (collate datetext) equals a date literal that Rewrite made canonical, as in SQL Server
	[SqliteFunction(Name = "datetext", FuncType = FunctionType.Collation)]
	class DateText : SqliteFunction
	{
		public override int Compare(string a, string b)
		{
			return string.CompareOrdinal(CanonicalDate(a), CanonicalDate(b));
		}
	}

	static string CanonicalDate(string s)
	{
		Match m = Regex.Match(s, @"^(\d{4})[-/](\d{1,2})[-/](\d{1,2})(?: (\d{1,2}):(\d{2})(?::(\d{2}))?)?$");
		if (!m.Success) return s;
		int[] f = new int[6];
		for (int i = 1; i <= 6; i++) f[i - 1] = m.Groups[i].Success ? int.Parse(m.Groups[i].Value) : 0;
		return string.Format("{0:0000}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}", f[0], f[1], f[2], f[3], f[4], f[5]);
	}
}
