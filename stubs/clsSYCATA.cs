// Working replacement for the maker's catalog name class: the names NM1-NM10 of a product (JAN) in SYCATA.
using Oracle.DataAccess.Client;
using System;

namespace clsSYCATA
{
	public struct SYCATA
	{
		public string mstrNM1, mstrNM2, mstrNM3, mstrNM4, mstrNM5, mstrNM6, mstrNM7, mstrNM8, mstrNM9, mstrNM10;
	}

	public class mclsSYCATA
	{
		private readonly OracleConnection mcnnMate;
		public int mintKAISYA;
		public long mlngJAN;
		public int mintTNMTNO;
		public string mstrPGMID;
		public SYCATA[] mudtSYCATA = new SYCATA[1];

		public mclsSYCATA(OracleConnection cnn)
		{
			this.mcnnMate = cnn;
		}

		private OracleCommand FncCommand(string strSQL)
		{
			OracleCommand cmd = new OracleCommand(strSQL, this.mcnnMate);
			cmd.Parameters.Add("KAISYA", this.mintKAISYA);
			cmd.Parameters.Add("JAN", this.mlngJAN);
			return cmd;
		}

		public void subSYCATA_Clear_All()
		{
			this.mudtSYCATA = new SYCATA[1];
		}

		public bool fncSYCATA_Read()
		{
			OracleDataReader rdr = this.FncCommand("SELECT * FROM SYCATA WHERE KAISYA = :KAISYA AND JAN = :JAN").ExecuteReader();
			if (!rdr.Read())
			{
				return false;
			}
			this.mudtSYCATA[0].mstrNM1 = Convert.ToString(rdr["NM1"]);
			this.mudtSYCATA[0].mstrNM2 = Convert.ToString(rdr["NM2"]);
			this.mudtSYCATA[0].mstrNM3 = Convert.ToString(rdr["NM3"]);
			this.mudtSYCATA[0].mstrNM4 = Convert.ToString(rdr["NM4"]);
			this.mudtSYCATA[0].mstrNM5 = Convert.ToString(rdr["NM5"]);
			this.mudtSYCATA[0].mstrNM6 = Convert.ToString(rdr["NM6"]);
			this.mudtSYCATA[0].mstrNM7 = Convert.ToString(rdr["NM7"]);
			this.mudtSYCATA[0].mstrNM8 = Convert.ToString(rdr["NM8"]);
			this.mudtSYCATA[0].mstrNM9 = Convert.ToString(rdr["NM9"]);
			this.mudtSYCATA[0].mstrNM10 = Convert.ToString(rdr["NM10"]);
			return true;
		}

		public bool FncSYCATA_Delete()
		{
			this.FncCommand("DELETE FROM SYCATA WHERE KAISYA = :KAISYA AND JAN = :JAN").ExecuteNonQuery();
			return true;
		}

		public bool fncSYCATA_Insert()
		{
			OracleCommand cmd = this.FncCommand("INSERT INTO SYCATA (KAISYA, JAN, NM1, NM2, NM3, NM4, NM5, NM6, NM7, NM8, NM9, NM10, TNMTNO, PGMID)"
				+ " VALUES (:KAISYA, :JAN, :NM1, :NM2, :NM3, :NM4, :NM5, :NM6, :NM7, :NM8, :NM9, :NM10, :TNMTNO, :PGMID)");
			SYCATA udt = this.mudtSYCATA[0];
			cmd.Parameters.Add("NM1", udt.mstrNM1);
			cmd.Parameters.Add("NM2", udt.mstrNM2);
			cmd.Parameters.Add("NM3", udt.mstrNM3);
			cmd.Parameters.Add("NM4", udt.mstrNM4);
			cmd.Parameters.Add("NM5", udt.mstrNM5);
			cmd.Parameters.Add("NM6", udt.mstrNM6);
			cmd.Parameters.Add("NM7", udt.mstrNM7);
			cmd.Parameters.Add("NM8", udt.mstrNM8);
			cmd.Parameters.Add("NM9", udt.mstrNM9);
			cmd.Parameters.Add("NM10", udt.mstrNM10);
			cmd.Parameters.Add("TNMTNO", this.mintTNMTNO);
			cmd.Parameters.Add("PGMID", this.mstrPGMID);
			return cmd.ExecuteNonQuery() == 1;
		}
	}
}
