// Working replacement for the maker's name master class: the values of one subject of SNAME.
using Oracle.DataAccess.Client;
using System.Data;

namespace clsSNAME
{
	public class mclsSNAME
	{
		private readonly OracleConnection mcnnMate;
		public int mintKaisya;

		public mclsSNAME(OracleConnection cnn)
		{
			this.mcnnMate = cnn;
		}

		public void FncSubValue1Value2_Get(ref DataTable dtbSname, int intKbn)
		{
			OracleCommand cmd = new OracleCommand("SELECT SUB, VALUE1, VALUE2 FROM SNAME WHERE KAISYA = :KAISYA AND KBN = :KBN", this.mcnnMate);
			cmd.Parameters.Add("KAISYA", this.mintKaisya);
			cmd.Parameters.Add("KBN", intKbn);
			OracleDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				dtbSname.Rows.Add(rdr["SUB"], rdr["VALUE1"], rdr["VALUE2"]);
			}
		}
	}
}
