/*
 * Reads the program's ini file from the executable's folder, fills the shared static settings,
 * opens one Oracle connection and hands it to the four master-table objects, then starts the price
 * settings form. The static fields double as state shared with the form: the current product code
 * and the old and new cost and delete-date values that the form sets during lookup and
 * registration. Fnc初期処理 must finish before the form exists, because the form's queries use this
 * connection and these settings.
 */
using Microsoft.VisualBasic.CompilerServices;
using Oracle.DataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PriceSettings
{
	internal static class ModH1210NZ_Main
	{
		public static int gintIni会社;
		public static int gintIni店舗;
		public static int gintIni処理店舗;
		public static int gintIni端末;
		public static bool gblnIniReSYOHNMF;
		public static int gintSyohnTenpoLock;
		public static string gstrPGMID = "H1210NZ";
		/// <summary>
		/// Current product code; 0 means no product is loaded.
		/// </summary>
		public static long glngJAN;
		public static bool gblnSETMF;
		public static DataTable gdtbSetMF;
		public static DataTable gdtbSname_40;
		/// <summary>
		/// Old values are read when a product is looked up, new values are set during registration.
		/// </summary>
		public static int gintSDeleteDate_Old;
		public static int gintSDeleteDate_New;
		public static decimal gdecSDkin_Old;
		public static decimal gdecSDkin_New;
		public static decimal gdecSDkinS_Old;
		public static decimal gdecSDkinS_New;
		public static clsCommDB.mclsCommDB gobjCommDB;
		public static clsSETMF.mclsSETMF gobjSetmf;
		public static clsSNAME.mclsSNAME gobjSName;
		public static clsSYOHN.mclsSYOHN gobjSyohn;
		public static clsSYCATA.mclsSYCATA gobjSYCATA;

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			// Any failure here, such as a missing ini file or key, a non-numeric value or a
			// connection error, is thrown out of Main before the window opens.
			Application.Run(ModH1210NZ_Main.Fnc初期処理());
		}

		// 設定ファイル H1210NZ.ini を読み、接続を開いて、画面を作る
		public static PriceSettingsForm Fnc初期処理()
		{
			Dictionary<string, string> dicIni = new Dictionary<string, string>();
			foreach (string strLine in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, gstrPGMID + ".ini"), Encoding.UTF8))
			{
				// Only lines with '=' after the first character count; the split is at the first
				// '=', so a value may itself contain '=', and a later duplicate key overwrites an
				// earlier one.
				int intPos = strLine.IndexOf('=');
				if (intPos > 0)
				{
					dicIni[strLine.Substring(0, intPos).Trim()] = strLine.Substring(intPos + 1).Trim();
				}
			}
			gintIni会社 = Conversions.ToInteger(dicIni["会社"]);
			gintIni店舗 = Conversions.ToInteger(dicIni["店舗"]);
			gintIni処理店舗 = Conversions.ToInteger(dicIni["処理店舗"]);
			gintIni端末 = Conversions.ToInteger(dicIni["端末"]);
			// Any value other than 1 gives false.
			gblnIniReSYOHNMF = Conversions.ToInteger(dicIni["ReSYOHNMF"]) == 1;
			gintSyohnTenpoLock = Conversions.ToInteger(dicIni["商品店舗ロック"]);
			gobjCommDB = new clsCommDB.mclsCommDB();
			// The connection stays open for the whole run and is shared by every object below and
			// by the form's own commands.
			gobjCommDB.mcnnMate = new OracleConnection(dicIni["接続"]);
			gobjCommDB.mcnnMate.Open();
			gobjSetmf = new clsSETMF.mclsSETMF(gobjCommDB.mcnnMate);
			gobjSName = new clsSNAME.mclsSNAME(gobjCommDB.mcnnMate);
			gobjSyohn = new clsSYOHN.mclsSYOHN(gobjCommDB.mcnnMate);
			gobjSYCATA = new clsSYCATA.mclsSYCATA(gobjCommDB.mcnnMate);
			return new PriceSettingsForm();
		}
	}
}
