/*
 * Form logic that looks up, creates, modifies or marks deleted one product row in SYOHN for the
 * configured company and a chosen store, together with its set-item rows in SETMF. Screen items
 * come from a CSV definition read at load, and mstrSYOHN項目 maps text boxes to SYOHN columns for
 * both reading and writing. Function keys switch the mode or register, leaving the product code
 * box loads the row, and leaving a price-tab box recalculates the tax-included or tax-excluded
 * amount. The mode, the loaded product code and the check-cancel flag are shared across these
 * handlers.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Oracle.DataAccess.Client;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PriceSettings
{
	public partial class PriceSettingsForm
	{
		/// <summary>
		/// One screen item per CSV line; here mstrName locates the control, mstrNewSet is its text
		/// in new mode, mintTabStop 1 makes it a tab stop and mintHome 1 makes it the starting
		/// focus.
		/// </summary>
		public struct 項目
		{
			public string mstrName;
			public int mintLevel;
			public int mintTag;
			public int mintLine;
			public int mintPos1;
			public int mintPos2;
			public int mintPos3;
			public int mintPos4;
			public int mintIndex;
			public int mintTabStop;
			public int mintHome;
			public string mstrNewSet;
			public string mstrMemo1;
			public string mstrMemo2;
		}

		/// <summary>
		/// Filled in Load, one entry per CSV line; sub処理区分画面設定 reads it, so Load must run first.
		/// </summary>
		private 項目[] mudt項目Data;
		/// <summary>
		/// 1 new, 2 modify, 3 delete; the screen starts in modify mode.
		/// </summary>
		private int mint処理区分 = 2;
		/// <summary>
		/// When true, the next LostFocus handler skips its checks; every handler shown resets it to
		/// false afterwards.
		/// </summary>
		private bool mblnChk_Cancel;
		private bool mblnERR_On;
		private bool mblnEnd;
		private OracleCommand mcmdMate = new OracleCommand();
		private OracleDataReader drdMate;

		// 画面の項目 (txt を除いた名前) と SYOHN の列: 「=」の後が列名 (無ければ項目名)、末尾の「$」は文字の列
		private static readonly string[] mstrSYOHN項目 =
		{
			"部門=BUMON", "メーカー=MAKER", "品番=HINBAN$", "カラー番号=COLOR", "カラー=COLORNM$", "サイズ番号=SIZECD", "サイズ=SIZENM$", "季節番号=KISETU", "セット物区分=SETKBN",
			"税分類3_1_原価", "税抜原価1_1", "税込原価1_1", "税分類1_1_売価", "税抜売価1_1", "税込売価1_1", "税分類1_2_売価", "税抜売価1_2", "税込売価1_2",
			"仕入単品CD1$", "仕入単品CD2$", "仕入単品CD3$", "税抜特原価_0", "税込特原価_0", "税抜特売価_0", "税込特売価_0",
			"仕入先1_0", "仕入単品CD1_0$", "税抜原単価1_0", "税込原単価1_0", "税抜売単価1_0", "税込売単価1_0",
			"仕入先2_0", "仕入単品CD2_0$", "税抜原単価2_0", "税込原単価2_0", "税抜売単価2_0", "税込売単価2_0",
			"仕入先3_0", "仕入単品CD3_0$", "税抜原単価3_0", "税込原単価3_0", "税抜売単価3_0", "税込売単価3_0"
		};

		private void PriceSettingsForm_Load(object sender, EventArgs e)
		{
			this.subSETMF_DataTable_Set();
			this.subgdtbSname_40_Set();
			string[] strLines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ModH1210NZ_Main.gstrPGMID + ".csv"), Encoding.UTF8);
			this.mudt項目Data = new PriceSettingsForm.項目[strLines.Length];
			// Fields are split on every comma, with no quoting.
			for (int intI = 0; intI <= strLines.Length - 1; intI++)
			{
				this.sub各項目定義変換処理(Strings.Split(strLines[intI], ","), intI);
			}
			// A processing store of 99999 means the store is editable and starts at the ini store;
			// for example 処理店舗=99999 and 店舗=12 shows 12 editable, while 処理店舗=30 shows 30
			// read-only.
			int intTenpo = ModH1210NZ_Main.gintIni処理店舗 == 99999 ? ModH1210NZ_Main.gintIni店舗 : ModH1210NZ_Main.gintIni処理店舗;
			this.txt店舗.Text = Conversions.ToString(intTenpo);
			this.txt店舗.ReadOnly = ModH1210NZ_Main.gintIni処理店舗 != 99999;
			this.lbl店舗名.Text = this.fncGetTenpoName(ref intTenpo);
			this.sub処理区分画面設定();
		}

		private Control Fnc項目(string strName)
		{
			// Searches all nested containers; a missing name throws, and with duplicate names the
			// first match is used.
			return this.Controls.Find(strName, true)[0];
		}

		/// <summary>
		/// KAISYA is always added first, then objParam is read as name and value pairs in order, so
		/// it must have an even length.
		/// </summary>
		private OracleCommand FncSQL(string strSQL, params object[] objParam)
		{
			OracleCommand cmd = new OracleCommand(strSQL, ModH1210NZ_Main.gobjCommDB.mcnnMate);
			cmd.Parameters.Add("KAISYA", ModH1210NZ_Main.gintIni会社);
			for (int intI = 0; intI < objParam.Length; intI += 2)
			{
				cmd.Parameters.Add((string)objParam[intI], objParam[intI + 1]);
			}
			return cmd;
		}

		private void SubMSG(int intNo, string strTitle)
		{
			// Loads message text by number into mstrMsg_1 and shows it with an OK button only.
			ModH1210NZ_Main.gobjCommDB.FncGET_MSG(intNo, 0);
			Interaction.MsgBox(ModH1210NZ_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly, strTitle);
		}

		private void CntFP_cntFkey_Click1(int intI)
		{
			// Keys 1 to 3 change the mode and reset the screen, 8 needs modify or delete mode and
			// a loaded product, 12 registers; other keys do nothing.
			switch (intI)
			{
				case 1:
				case 2:
				case 3:
					this.mint処理区分 = intI;
					this.sub処理区分画面設定();
					break;
				case 5:
					this.Sub商品変更履歴();
					break;
				case 8:
					if (this.mint処理区分 != 1 && ModH1210NZ_Main.glngJAN != 0L)
					{
						this.Sub商品データ再設定();
					}
					break;
				case 12:
					this.Sub登録処理();
					break;
			}
		}

		private void sub処理区分画面設定()
		{
			// The mode is an index into the three titles, so a value outside 1 to 3 throws.
			this.Text = ModH1210NZ_Main.gstrPGMID + " 価格設定 【" + new string[] { "新規", "修正", "削除" }[this.mint処理区分 - 1] + "】";
			// Focus starts on the product code unless a CSV item is marked home; the last such
			// item wins.
			Control ctlHome = this.txt商品;
			for (int intI = 0; intI <= this.mudt項目Data.Length - 1; intI++)
			{
				Control ctl = this.Fnc項目(this.mudt項目Data[intI].mstrName);
				ctl.Text = this.mint処理区分 == 1 ? this.mudt項目Data[intI].mstrNewSet : "";
				ctl.TabStop = this.mudt項目Data[intI].mintTabStop == 1;
				if (this.mudt項目Data[intI].mintHome == 1)
				{
					ctlHome = ctl;
				}
			}
			// Tax labels are refreshed because the class texts were just replaced.
			foreach (Control[] ctl in this.Fnc税分類一覧())
			{
				this.Fnc税分類表示(ctl);
			}
			this.Mrsセット物一覧.Rows.Clear();
			// With the code cleared, registration and key 8 do nothing until a product is looked
			// up again.
			ModH1210NZ_Main.glngJAN = 0L;
			this.RbnSyohn.Checked = true;
			this.Tab商品.SelectedTab = this.tabメイン;
			ctlHome.Focus();
		}

		private string fncGetTenpoName(ref int intTenpo)
		{
			// With no matching store the scalar is null and the name is empty, which
			// txt店舗_LostFocus treats as an error.
			return Convert.ToString(this.FncSQL("SELECT NAME FROM TENPO WHERE KAISYA = :KAISYA AND CD = :CD", "CD", intTenpo).ExecuteScalar());
		}

		private void txt店舗_LostFocus(object sender, EventArgs e)
		{
			if (!this.mblnChk_Cancel && !this.txt店舗.ReadOnly)
			{
				// Val reads the leading number, so non-numeric text becomes store 0.
				int intTenpo = Conversions.ToInteger(Conversion.Val(this.txt店舗.Text));
				this.lbl店舗名.Text = this.fncGetTenpoName(ref intTenpo);
				if (Operators.CompareString(this.lbl店舗名.Text, "", false) == 0)
				{
					this.SubMSG(7, "エラー");
					this.txt店舗.Focus();
					this.txt店舗.SelectAll();
				}
			}
			this.mblnChk_Cancel = false;
		}

		private void txt商品_LostFocus(object sender, EventArgs e)
		{
			if (!this.mblnChk_Cancel && !this.txt商品.NnsErrValue)
			{
				this.Subtxt商品_Lost();
			}
			this.mblnChk_Cancel = false;
		}

		private void Subtxt商品_Lost()
		{
			// A blank or zero code does nothing and leaves the previous glngJAN in place.
			if (Conversion.Val(this.txt商品.Text) == 0.0)
			{
				return;
			}
			ModH1210NZ_Main.glngJAN = Conversions.ToLong(Conversion.Val(this.txt商品.Text));
			int intTenpo = Conversions.ToInteger(Conversion.Val(this.txt店舗.Text));
			OracleDataReader rdr = this.FncSQL("SELECT * FROM SYOHN WHERE KAISYA = :KAISYA AND TENPO = :TENPO AND CD = :CD", "TENPO", intTenpo, "CD", ModH1210NZ_Main.glngJAN).ExecuteReader();
			bool blnAri = rdr.Read();
			// New mode needs the row to be absent, modify and delete need it present; for example
			// new mode with a row found shows message 2, modify mode without one shows message 1,
			// and either way the code is cleared.
			if (blnAri == (this.mint処理区分 == 1))
			{
				this.SubMSG(blnAri ? 2 : 1, "エラー");
				ModH1210NZ_Main.glngJAN = 0L;
				this.txt商品.Focus();
				this.txt商品.SelectAll();
				return;
			}
			// Old values are zeroed so a product not yet in SYOHN starts from 0.
			ModH1210NZ_Main.gdecSDkin_Old = 0m;
			ModH1210NZ_Main.gdecSDkinS_Old = 0m;
			ModH1210NZ_Main.gintSDeleteDate_Old = 0;
			this.Mrsセット物一覧.Rows.Clear();
			if (blnAri)
			{
				foreach (string strItem in PriceSettingsForm.mstrSYOHN項目)
				{
					// For example "品番=HINBAN$" becomes ["品番","HINBAN"], filling txt品番 from column
					// HINBAN; an entry without '=' uses its own name as the column.
					string[] strName = strItem.TrimEnd('$').Split('=');
					this.Fnc項目("txt" + strName[0]).Text = Convert.ToString(rdr[strName[strName.Length - 1]]);
				}
				// An 8-digit number such as 12345678 shows as 1234/56/78.
				this.txt登録日.Text = Strings.Format(rdr["TOUROKU"], "0000/00/00");
				ModH1210NZ_Main.gdecSDkin_Old = Conversions.ToDecimal(rdr["税抜原価1_1"]);
				ModH1210NZ_Main.gdecSDkinS_Old = Conversions.ToDecimal(rdr["税込原価1_1"]);
				ModH1210NZ_Main.gintSDeleteDate_Old = Conversions.ToInteger(rdr["DELDATE"]);
				foreach (Control[] ctl in this.Fnc税分類一覧())
				{
					this.Fnc税分類表示(ctl);
				}
				foreach (Control[] ctl in this.Fnc仕入先一覧())
				{
					this.Fnc仕入先表示(ctl);
				}
				// Set items are listed in GYO order with the delete box unticked.
				OracleDataReader rdrSet = this.FncSQL("SELECT JAN, KOSU FROM SETMF WHERE KAISYA = :KAISYA AND TENPO = :TENPO AND SYOHN = :SYOHN ORDER BY GYO", "TENPO", intTenpo, "SYOHN", ModH1210NZ_Main.glngJAN).ExecuteReader();
				while (rdrSet.Read())
				{
					this.Mrsセット物一覧.Rows.Add(false, rdrSet["JAN"], rdrSet["KOSU"]);
				}
			}
			this.SubSYcata_Disp(ModH1210NZ_Main.glngJAN);
			this.subセットマスター取得();
		}

		private void Sub登録処理()
		{
			// Nothing is written without a loaded product or when the set code check fails.
			if (ModH1210NZ_Main.glngJAN == 0L || !this.fncセット物コードチェック())
			{
				return;
			}
			int intTenpo = Conversions.ToInteger(Conversion.Val(this.txt店舗.Text));
			int intToday = Conversions.ToInteger(Strings.Format(DateAndTime.Now, "yyyyMMdd"));
			// Delete mode stamps today's yyyyMMdd as DELDATE; other modes keep the value read at
			// lookup, which is 0 for a new product.
			ModH1210NZ_Main.gintSDeleteDate_New = this.mint処理区分 == 3 ? intToday : ModH1210NZ_Main.gintSDeleteDate_Old;
			// One command is reused for the SYOHN write and the SETMF delete; its text is set
			// below.
			OracleCommand cmd = this.FncSQL("", "TENPO", intTenpo, "CD", ModH1210NZ_Main.glngJAN, "DELDATE", ModH1210NZ_Main.gintSDeleteDate_New, "UPDDATE", intToday);
			bool blnOK;
			try
			{
				string strCols = "";
				string strValues = "";
				string strSets = "";
				for (int intI = 0; intI <= PriceSettingsForm.mstrSYOHN項目.Length - 1; intI++)
				{
					string[] strName = PriceSettingsForm.mstrSYOHN項目[intI].TrimEnd('$').Split('=');
					string strText = Strings.Trim(this.Fnc項目("txt" + strName[0]).Text);
					// Entries ending in "$" are bound as trimmed text, the rest as numbers via
					// Val, so a blank numeric box is written as 0.
					cmd.Parameters.Add("P" + intI, PriceSettingsForm.mstrSYOHN項目[intI].EndsWith("$") ? (object)strText : Conversion.Val(strText));
					// For two entries this builds ", BUMON, MAKER", ", :P0, :P1" and "BUMON = :P0,
					// MAKER = :P1, "; the trailing comma in the SET list is followed by DELDATE
					// below.
					strCols += ", " + strName[strName.Length - 1];
					strValues += ", :P" + intI;
					strSets += strName[strName.Length - 1] + " = :P" + intI + ", ";
				}
				if (this.mint処理区分 == 1)
				{
					// UPDDATE also fills TOUROKU, so a new row's registration date is today.
					cmd.CommandText = "INSERT INTO SYOHN (KAISYA, TENPO, CD, TOUROKU, DELDATE, UPDDATE" + strCols + ") VALUES (:KAISYA, :TENPO, :CD, :UPDDATE, :DELDATE, :UPDDATE" + strValues + ")";
				}
				else
				{
					// Delete mode also updates the row, setting DELDATE rather than removing it.
					cmd.CommandText = "UPDATE SYOHN SET " + strSets + "DELDATE = :DELDATE, UPDDATE = :UPDDATE WHERE KAISYA = :KAISYA AND TENPO = :TENPO AND CD = :CD";
				}
				cmd.ExecuteNonQuery();
				// All set rows of the product are removed and rebuilt from the grid, so GYO is
				// renumbered from 1 and ticked or zero-code rows disappear.
				cmd.CommandText = "DELETE FROM SETMF WHERE KAISYA = :KAISYA AND TENPO = :TENPO AND SYOHN = :CD";
				cmd.ExecuteNonQuery();
				int intGyo = 0;
				for (int intRow = 0; intRow <= this.Mrsセット物一覧.RowCount - 1; intRow++)
				{
					if (!Conversions.ToBoolean(this.Mrsセット物一覧[intRow, "削除"].Value) && Conversion.Val(this.Mrsセット物一覧[intRow, "商品コード"].Value) != 0.0)
					{
						intGyo++;
						// Costs are copied from the component's own SYOHN row in the same store;
						// MAX over no rows is null, so NVL gives 0.
						cmd = this.FncSQL("INSERT INTO SETMF (KAISYA, TENPO, SYOHN, GYO, JAN, KOSU, SA, DKIN, DKINS)"
							+ " SELECT :KAISYA, :TENPO, :SYOHN, :GYO, :JAN, :KOSU, 0, NVL(MAX(税抜原価1_1), 0), NVL(MAX(税込原価1_1), 0) FROM SYOHN WHERE KAISYA = :KAISYA AND TENPO = :TENPO AND CD = :JAN",
							"TENPO", intTenpo, "SYOHN", ModH1210NZ_Main.glngJAN, "GYO", intGyo,
							"JAN", Conversion.Val(this.Mrsセット物一覧[intRow, "商品コード"].Value), "KOSU", Conversion.Val(this.Mrsセット物一覧[intRow, "数量"].Value));
						cmd.ExecuteNonQuery();
					}
				}
				// The new cost values are stored before the set master rebuild, and the rebuild
				// runs only if the catalog insert returned true.
				blnOK = this.FncSyCATA_Insert処理(ModH1210NZ_Main.glngJAN);
				ModH1210NZ_Main.gdecSDkin_New = Conversions.ToDecimal(Conversion.Val(this.txt税抜原価1_1.Text));
				ModH1210NZ_Main.gdecSDkinS_New = Conversions.ToDecimal(Conversion.Val(this.txt税込原価1_1.Text));
				blnOK = blnOK && this.Fncセットマスター再構成(intTenpo);
			}
			catch (Exception ex)
			{
				// The log records the SQL text of the command that was running when the error
				// occurred.
				ModH1210NZ_Main.gobjCommDB.psbログ出力ERR(ModH1210NZ_Main.gstrPGMID, cmd.CommandText, ex.Message);
				blnOK = false;
			}
			// On failure the screen keeps its input; on success it is reset for the current mode.
			if (!blnOK)
			{
				this.SubMSG(6, "エラー");
				return;
			}
			this.SubMSG(5, "登録");
			this.sub処理区分画面設定();
		}

		// 価格設定タブ: 税分類 (入力欄・名称・税率)、同じ税分類の税抜・税込の組、仕入先 (コード・名称)
		private Control[][] Fnc税分類一覧()
		{
			// Each entry is the class input, its name label and its rate label.
			return new Control[][]
			{
				new Control[] { this.txt税分類3_1_原価, this.lbl税分類名称3_1_原価, this.lbl税率3_1_原価 },
				new Control[] { this.txt税分類1_1_売価, this.lbl税分類名称1_1_売価, this.lbl税率1_1_売価 },
				new Control[] { this.txt税分類1_2_売価, this.lbl税分類名称1_2_売価, this.lbl税率1_2_売価 }
			};
		}

		private Control[][] Fnc金額一覧()
		{
			// Each entry is the tax class box, the tax-excluded box and the tax-included box; cost
			// amounts follow the cost class, sale amounts the sale 1 class, and only the sale 2
			// pair follows the sale 2 class.
			return new Control[][]
			{
				new Control[] { this.txt税分類3_1_原価, this.txt税抜原価1_1, this.txt税込原価1_1 },
				new Control[] { this.txt税分類3_1_原価, this.txt税抜特原価_0, this.txt税込特原価_0 },
				new Control[] { this.txt税分類3_1_原価, this.txt税抜原単価1_0, this.txt税込原単価1_0 },
				new Control[] { this.txt税分類3_1_原価, this.txt税抜原単価2_0, this.txt税込原単価2_0 },
				new Control[] { this.txt税分類3_1_原価, this.txt税抜原単価3_0, this.txt税込原単価3_0 },
				new Control[] { this.txt税分類1_1_売価, this.txt税抜売価1_1, this.txt税込売価1_1 },
				new Control[] { this.txt税分類1_1_売価, this.txt税抜特売価_0, this.txt税込特売価_0 },
				new Control[] { this.txt税分類1_1_売価, this.txt税抜売単価1_0, this.txt税込売単価1_0 },
				new Control[] { this.txt税分類1_1_売価, this.txt税抜売単価2_0, this.txt税込売単価2_0 },
				new Control[] { this.txt税分類1_1_売価, this.txt税抜売単価3_0, this.txt税込売単価3_0 },
				new Control[] { this.txt税分類1_2_売価, this.txt税抜売価1_2, this.txt税込売価1_2 }
			};
		}

		private Control[][] Fnc仕入先一覧()
		{
			return new Control[][]
			{
				new Control[] { this.txt仕入先1_0, this.txt仕入先名1_0 },
				new Control[] { this.txt仕入先2_0, this.txt仕入先名2_0 },
				new Control[] { this.txt仕入先3_0, this.txt仕入先名3_0 }
			};
		}

		// gdtbSname_40 の税分類の行 (無いとき Nothing)
		private DataRow Fnc税分類Row(Control txt税分類)
		{
			// The key is the class text as an integer; Rows.Find needs a primary key on the table.
			return ModH1210NZ_Main.gdtbSname_40.Rows.Find(Conversions.ToInteger(Conversion.Val(txt税分類.Text)));
		}

		// 税分類の名称と税率を表示する。税分類が無いとき False
		private bool Fnc税分類表示(Control[] ctl)
		{
			ctl[1].Text = "";
			ctl[2].Text = "";
			int intSub = Conversions.ToInteger(Conversion.Val(ctl[0].Text));
			// A blank or zero class clears the labels and still counts as valid.
			if (intSub == 0)
			{
				return true;
			}
			DataRow row = this.Fnc税分類Row(ctl[0]);
			if (row == null)
			{
				return false;
			}
			// The name is queried from SNAME class 40, while the rate comes from the cached
			// table's VALUE1.
			ctl[1].Text = Convert.ToString(this.FncSQL("SELECT NAME FROM SNAME WHERE KAISYA = :KAISYA AND KBN = 40 AND SUB = :SUB", "SUB", intSub).ExecuteScalar());
			ctl[2].Text = Conversions.ToString(row["VALUE1"]) + "%";
			return true;
		}

		// 仕入先の名称を表示する。仕入先が無いとき False
		private bool Fnc仕入先表示(Control[] ctl)
		{
			ctl[1].Text = "";
			// A blank or zero supplier is valid and leaves the name empty.
			if (Conversion.Val(ctl[0].Text) == 0.0)
			{
				return true;
			}
			object objName = this.FncSQL("SELECT NAME FROM SIIRE WHERE KAISYA = :KAISYA AND CD = :CD", "CD", Conversion.Val(ctl[0].Text)).ExecuteScalar();
			ctl[1].Text = Convert.ToString(objName);
			// No matching supplier gives a null scalar and so false.
			return objName != null;
		}

		// 税抜から税込 (税抜 + 切捨(税抜 × 税率 / 100))、税込から税抜 (税込 - 切捨(税込 × 税率 / (100 + 税率))) を求める
		private void Sub税計算(Control txt税分類, Control txtFrom, Control txtTo, bool bln税抜)
		{
			// Clearing the source clears the target.
			if (Operators.CompareString(Strings.Trim(txtFrom.Text), "", false) == 0)
			{
				txtTo.Text = "";
				return;
			}
			DataRow row = this.Fnc税分類Row(txt税分類);
			// An unknown class uses rate 0, so the amount is copied unchanged.
			decimal decRate = row == null ? 0m : Conversions.ToDecimal(row["VALUE1"]);
			decimal decKin = Conversions.ToDecimal(Conversion.Val(txtFrom.Text));
			// At 10%, excluded 1234 gives 1234 + floor(123.4) = 1357, and included 1100 gives 1100
			// - floor(11000/110) = 1000.
			txtTo.Text = Strings.Format(bln税抜 ? decKin + Math.Floor(decKin * decRate / 100m) : decKin - Math.Floor(decKin * decRate / (100m + decRate)), "0");
		}

		private void Sub価格設定_Lost(object sender)
		{
			// The sender is matched against all three tables; a class change recomputes the
			// included amount of every pair using that class, and an amount change fills its
			// opposite.
			if (!this.mblnChk_Cancel)
			{
				foreach (Control[] ctl in this.Fnc税分類一覧())
				{
					if (sender == ctl[0])
					{
						// An invalid class shows message 3, returns focus and skips recalculation.
						if (!this.Fnc税分類表示(ctl))
						{
							this.SubMSG(3, "エラー");
							ctl[0].Focus();
							((TextBox)ctl[0]).SelectAll();
						}
						else
						{
							foreach (Control[] txt in this.Fnc金額一覧())
							{
								if (txt[0] == ctl[0])
								{
									this.Sub税計算(txt[0], txt[1], txt[2], true);
								}
							}
						}
					}
				}
				foreach (Control[] txt in this.Fnc金額一覧())
				{
					if (sender == txt[1])
					{
						this.Sub税計算(txt[0], txt[1], txt[2], true);
					}
					else if (sender == txt[2])
					{
						this.Sub税計算(txt[0], txt[2], txt[1], false);
					}
				}
				foreach (Control[] ctl in this.Fnc仕入先一覧())
				{
					// An unknown supplier shows message 4 and returns focus.
					if (sender == ctl[0] && !this.Fnc仕入先表示(ctl))
					{
						this.SubMSG(4, "エラー");
						ctl[0].Focus();
						((TextBox)ctl[0]).SelectAll();
					}
				}
			}
			this.mblnChk_Cancel = false;
		}

		/// <summary>
		/// Each price-tab handler only forwards its sender to Sub価格設定_Lost.
		/// </summary>
		private void txt税抜原価1_1_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税込原価1_1_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税分類1_1_売価_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税抜売価1_1_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税込売価1_1_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税分類1_2_売価_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税抜売価1_2_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税込売価1_2_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税抜特原価_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税込特原価_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税抜特売価_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税込特売価_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税抜原単価3_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税抜原単価2_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税込原単価3_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税込原単価2_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税抜売単価3_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税抜売単価2_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税込売単価3_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税込売単価2_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt仕入先3_0_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt仕入先2_0_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税抜原単価1_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税込原単価1_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税抜売単価1_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税込売単価1_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt仕入先1_0_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
		private void txt税分類3_1_原価_LostFocus(object sender, EventArgs e) => this.Sub価格設定_Lost(sender);
	}
}
