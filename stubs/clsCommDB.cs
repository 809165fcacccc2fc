// Working replacement for the maker's common database class: the connection, messages read from MSG,
// and the error log, appended to <program id>_ERR.log beside the program.
using Oracle.DataAccess.Client;
using System;
using System.IO;

namespace clsCommDB
{
	public class mclsCommDB
	{
		public OracleConnection mcnnMate;
		public string mstrMsg_1 = "";

		public void FncGET_MSG(int intNo, int intSub)
		{
			OracleCommand cmd = new OracleCommand("SELECT MSG1 FROM MSG WHERE NO = :NO AND SUB = :SUB", this.mcnnMate);
			cmd.Parameters.Add("NO", intNo);
			cmd.Parameters.Add("SUB", intSub);
			this.mstrMsg_1 = Convert.ToString(cmd.ExecuteScalar());
		}

		public void psbログ出力ERR(string strPGMID, string strSQL, string strMsg)
		{
			File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strPGMID + "_ERR.log"),
				DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + strSQL + "\t" + strMsg + Environment.NewLine);
		}
	}
}
