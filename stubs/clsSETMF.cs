// Working replacement for the maker's set master class: the sets (SETMF) that hold a product, and their cost of it.
using Oracle.DataAccess.Client;
using System.Data;

namespace clsSETMF
{
	public class mclsSETMF
	{
		private readonly OracleConnection mcnnMate;
		public int mintKaisya;

		public mclsSETMF(OracleConnection cnn)
		{
			this.mcnnMate = cnn;
		}

		public void SubJAN_SetMF_Get(ref DataTable dtbSetMF, long lngJAN)
		{
			OracleCommand cmd = new OracleCommand("SELECT TENPO, SYOHN, GYO, KOSU, SA FROM SETMF WHERE KAISYA = :KAISYA AND JAN = :JAN", this.mcnnMate);
			cmd.Parameters.Add("KAISYA", this.mintKaisya);
			cmd.Parameters.Add("JAN", lngJAN);
			OracleDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				dtbSetMF.Rows.Add(rdr["TENPO"], rdr["SYOHN"], rdr["GYO"], rdr["KOSU"], rdr["SA"]);
			}
		}

		public bool FncSETMF_DKIN_UPdate(int intTenpo, long lngJAN, decimal decDkin, decimal decDkinS)
		{
			OracleCommand cmd = new OracleCommand("UPDATE SETMF SET DKIN = :DKIN, DKINS = :DKINS WHERE KAISYA = :KAISYA AND TENPO = :TENPO AND JAN = :JAN", this.mcnnMate);
			cmd.Parameters.Add("DKIN", decDkin);
			cmd.Parameters.Add("DKINS", decDkinS);
			cmd.Parameters.Add("KAISYA", this.mintKaisya);
			cmd.Parameters.Add("TENPO", intTenpo);
			cmd.Parameters.Add("JAN", lngJAN);
			cmd.ExecuteNonQuery();
			return true;
		}
	}
}
