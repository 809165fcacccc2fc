// Stand-in for Oracle.DataAccess.Client (Oracle's data provider, not to be had here), with only the members
// the program calls. It hands on to MySqlConnector: each connection is a MariaDB connection in sql_mode=ORACLE,
// where the program's Oracle SQL (NVL, ROWNUM) runs as written. Parameters are written :name, as with Oracle.
// A reader holds its rows when it is made, so that, as with Oracle, more than one reader can be open at once.
using MySqlConnector;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace Oracle.DataAccess.Client
{
	public class OracleConnection
	{
		internal readonly MySqlConnection mcnn;

		public OracleConnection(string connectionString)
		{
			this.mcnn = new MySqlConnection(connectionString);
		}

		public void Open()
		{
			this.mcnn.Open();
			new MySqlCommand("SET sql_mode=ORACLE", this.mcnn).ExecuteNonQuery();
		}
	}

	public class OracleParameterCollection : Dictionary<string, object>
	{
	}

	public class OracleCommand
	{
		public string CommandText;
		public OracleConnection Connection;
		public readonly OracleParameterCollection Parameters = new OracleParameterCollection();

		public OracleCommand()
		{
		}

		public OracleCommand(string cmdText, OracleConnection conn)
		{
			this.CommandText = cmdText;
			this.Connection = conn;
		}

		private MySqlCommand FncCommand()
		{
			MySqlCommand cmd = new MySqlCommand(Regex.Replace(this.CommandText, @":(\w+)", m => this.Parameters.ContainsKey(m.Groups[1].Value) ? "@" + m.Groups[1].Value : m.Value), this.Connection.mcnn);
			foreach (KeyValuePair<string, object> p in this.Parameters)
			{
				cmd.Parameters.AddWithValue("@" + p.Key, p.Value);
			}
			return cmd;
		}

		public OracleDataReader ExecuteReader()
		{
			DataTable dtb = new DataTable();
			using (MySqlDataReader rdr = this.FncCommand().ExecuteReader())
			{
				dtb.Load(rdr);
			}
			return new OracleDataReader(dtb);
		}

		public int ExecuteNonQuery()
		{
			return this.FncCommand().ExecuteNonQuery();
		}

		public object ExecuteScalar()
		{
			return this.FncCommand().ExecuteScalar();
		}
	}

	public class OracleDataReader
	{
		private readonly DataTableReader mrdr;

		internal OracleDataReader(DataTable dtb)
		{
			this.mrdr = dtb.CreateDataReader();
		}

		public bool HasRows => this.mrdr.HasRows;

		public object this[string name] => this.mrdr[name];

		public bool Read()
		{
			return this.mrdr.Read();
		}

		public void Close()
		{
			this.mrdr.Close();
		}

		internal DataTableReader TableReader => this.mrdr;
	}
}
