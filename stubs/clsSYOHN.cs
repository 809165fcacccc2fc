// Working replacement for the maker's product class: the cost (税抜 / 税込原価1_1) of a product in SYOHN.
using Oracle.DataAccess.Client;

namespace clsSYOHN
{
	public class mclsSYOHN
	{
		private readonly OracleConnection mcnnMate;
		public int mintKaisya;
		public int mintTenpo;
		public long mlngCd;

		public mclsSYOHN(OracleConnection cnn)
		{
			this.mcnnMate = cnn;
		}

		public bool Fnc親原価_Update(decimal decDkin, decimal decDkinS)
		{
			OracleCommand cmd = new OracleCommand("UPDATE SYOHN SET 税抜原価1_1 = 税抜原価1_1 + :DKIN, 税込原価1_1 = 税込原価1_1 + :DKINS"
				+ " WHERE KAISYA = :KAISYA AND TENPO = :TENPO AND CD = :CD", this.mcnnMate);
			cmd.Parameters.Add("DKIN", decDkin);
			cmd.Parameters.Add("DKINS", decDkinS);
			cmd.Parameters.Add("KAISYA", this.mintKaisya);
			cmd.Parameters.Add("TENPO", this.mintTenpo);
			cmd.Parameters.Add("CD", this.mlngCd);
			cmd.ExecuteNonQuery();
			return true;
		}
	}
}
