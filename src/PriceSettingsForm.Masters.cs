using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Windows.Forms;

namespace PriceSettings
{
    public partial class PriceSettingsForm
    {
        /// <summary>
        /// strData must hold at least 14 items in this order. The numeric fields throw on
        /// non-numeric text.
        /// </summary>
        private void sub各項目定義変換処理(string[] strData, int intI)
        {
            this.mudt項目Data[intI].mstrName = Strings.Trim(strData[0]);
            this.mudt項目Data[intI].mintLevel = Conversions.ToInteger(strData[1]);
            this.mudt項目Data[intI].mintTag = Conversions.ToInteger(strData[2]);
            this.mudt項目Data[intI].mintLine = Conversions.ToInteger(strData[3]);
            this.mudt項目Data[intI].mintPos1 = Conversions.ToInteger(strData[4]);
            this.mudt項目Data[intI].mintPos2 = Conversions.ToInteger(strData[5]);
            this.mudt項目Data[intI].mintPos3 = Conversions.ToInteger(strData[6]);
            this.mudt項目Data[intI].mintPos4 = Conversions.ToInteger(strData[7]);
            this.mudt項目Data[intI].mintIndex = Conversions.ToInteger(strData[8]);
            this.mudt項目Data[intI].mintTabStop = Conversions.ToInteger(strData[9]);
            this.mudt項目Data[intI].mintHome = Conversions.ToInteger(strData[10]);
            this.mudt項目Data[intI].mstrNewSet = strData[11];
            this.mudt項目Data[intI].mstrMemo1 = strData[12];
            this.mudt項目Data[intI].mstrMemo2 = strData[13];
        }
        /// <summary>
        /// Builds the shared set table only once. Later calls leave it and its rows as they are.
        /// </summary>
        private void subSETMF_DataTable_Set()
        {
            if (ModH1210NZ_Main.gdtbSetMF == null)
            {
                ModH1210NZ_Main.gdtbSetMF = new DataTable();
                DataColumn[] primaryKey = new DataColumn[]
                {
                    ModH1210NZ_Main.gdtbSetMF.Columns.Add("TENPO", typeof(int)),
                    ModH1210NZ_Main.gdtbSetMF.Columns.Add("SYOHN", typeof(long)),
                    ModH1210NZ_Main.gdtbSetMF.Columns.Add("GYO", typeof(int))
                };
                ModH1210NZ_Main.gdtbSetMF.Columns["TENPO"].DefaultValue = 0;
                ModH1210NZ_Main.gdtbSetMF.Columns["SYOHN"].DefaultValue = 0;
                ModH1210NZ_Main.gdtbSetMF.Columns["GYO"].DefaultValue = 0;
                ModH1210NZ_Main.gdtbSetMF.PrimaryKey = primaryKey;
                ModH1210NZ_Main.gdtbSetMF.Columns.Add("KOSU", typeof(int)).DefaultValue = 0;
                ModH1210NZ_Main.gdtbSetMF.Columns.Add("SA", typeof(decimal)).DefaultValue = 0;
            }
        }
        /// <summary>
        /// Reloads the set rows for glngJAN. gblnSETMF is true only when at least one row came
        /// back.
        /// </summary>
        private void subセットマスター取得()
        {
            ModH1210NZ_Main.gdtbSetMF.Clear();
            ModH1210NZ_Main.gobjSetmf.mintKaisya = ModH1210NZ_Main.gintIni会社;
            ModH1210NZ_Main.gobjSetmf.SubJAN_SetMF_Get(ref ModH1210NZ_Main.gdtbSetMF, ModH1210NZ_Main.glngJAN);
            ModH1210NZ_Main.gblnSETMF = false;
            if (ModH1210NZ_Main.gdtbSetMF.Rows.Count > 0)
            {
                ModH1210NZ_Main.gblnSETMF = true;
            }
        }
        /// <summary>
        /// Creates the table on first use and empties it on later calls, then loads name category
        /// 40 into it.
        /// </summary>
        private void subgdtbSname_40_Set()
        {
            if (ModH1210NZ_Main.gdtbSname_40 == null)
            {
                ModH1210NZ_Main.gdtbSname_40 = new DataTable();
                DataColumn[] primaryKey = new DataColumn[]
                {
                    ModH1210NZ_Main.gdtbSname_40.Columns.Add("SUB", typeof(int))
                };
                ModH1210NZ_Main.gdtbSname_40.Columns["SUB"].DefaultValue = 0;
                ModH1210NZ_Main.gdtbSname_40.PrimaryKey = primaryKey;
                ModH1210NZ_Main.gdtbSname_40.Columns.Add("VALUE1", typeof(int)).DefaultValue = 0;
                ModH1210NZ_Main.gdtbSname_40.Columns.Add("VALUE2", typeof(int)).DefaultValue = 0;
            }
            else
            {
                ModH1210NZ_Main.gdtbSname_40.Clear();
            }
            ModH1210NZ_Main.gobjSName.mintKaisya = ModH1210NZ_Main.gintIni会社;
            ModH1210NZ_Main.gobjSName.FncSubValue1Value2_Get(ref ModH1210NZ_Main.gdtbSname_40, 40);
        }
        /// <summary>
        /// Takes the set's cost and cost-S changes to the SETMF rows of this store and then to the
        /// parent products. Returns false at the first failed update.
        /// </summary>
        private bool Fncセットマスター再構成(int intTenpo)
        {
            bool result = true;
            // Mode 2 with a delete date both before and after the edit changes nothing here.
            if (!(this.mint処理区分 == 2 && ModH1210NZ_Main.gintSDeleteDate_Old > 0 && ModH1210NZ_Main.gintSDeleteDate_New > 0))
            {
                // Runs only when the delete date or either amount differs between old and new.
                if (ModH1210NZ_Main.gintSDeleteDate_Old != ModH1210NZ_Main.gintSDeleteDate_New || decimal.Compare(ModH1210NZ_Main.gdecSDkin_Old, ModH1210NZ_Main.gdecSDkin_New) != 0 || decimal.Compare(ModH1210NZ_Main.gdecSDkinS_Old, ModH1210NZ_Main.gdecSDkinS_New) != 0)
                {
                    // Mode 3 writes zero amounts. Otherwise any side that carries a delete date
                    // counts as zero, so a newly deleted set takes its whole old amount off.
                    if (this.mint処理区分 == 3)
                    {
                        ModH1210NZ_Main.gdecSDkin_New = 0m;
                        ModH1210NZ_Main.gdecSDkinS_New = 0m;
                    }
                    else
                    {
                        if (ModH1210NZ_Main.gintSDeleteDate_New != 0)
                        {
                            ModH1210NZ_Main.gdecSDkin_New = 0m;
                            ModH1210NZ_Main.gdecSDkinS_New = 0m;
                        }
                        if (ModH1210NZ_Main.gintSDeleteDate_Old != 0)
                        {
                            ModH1210NZ_Main.gdecSDkin_Old = 0m;
                            ModH1210NZ_Main.gdecSDkinS_Old = 0m;
                        }
                    }
                    ModH1210NZ_Main.gobjSetmf.mintKaisya = ModH1210NZ_Main.gintIni会社;
                    // The parent update runs only when the SETMF update succeeds.
                    if (ModH1210NZ_Main.gobjSetmf.FncSETMF_DKIN_UPdate(intTenpo, ModH1210NZ_Main.glngJAN, ModH1210NZ_Main.gdecSDkin_New, ModH1210NZ_Main.gdecSDkinS_New))
                    {
                        if (!this.Fncセットマスター親(intTenpo))
                        {
                            result = false;
                            return result;
                        }
                    }
                    else
                    {
                        result = false;
                        return result;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Adds each amount change times KOSU to every parent row of this store. Example: old 100,
        /// new 120, KOSU 3 gives +60. A failed row makes the result false, but the remaining rows
        /// are still updated.
        /// </summary>
        private bool Fncセットマスター親(int intTenpo)
        {
            bool result = true;
            // Does nothing unless ReSYOHNMF=1 in the ini file.
            if (ModH1210NZ_Main.gblnIniReSYOHNMF)
            {
                int intLast = checked(ModH1210NZ_Main.gdtbSetMF.Rows.Count - 1);
                for (int intRow = 0; intRow <= intLast; intRow = checked(intRow + 1))
                {
                    DataRow dataRow = ModH1210NZ_Main.gdtbSetMF.Rows[intRow];
                    if (Conversions.ToInteger(dataRow["TENPO"]) == intTenpo)
                    {
                        ModH1210NZ_Main.gobjSyohn.mintKaisya = ModH1210NZ_Main.gintIni会社;
                        ModH1210NZ_Main.gobjSyohn.mintTenpo = intTenpo;
                        ModH1210NZ_Main.gobjSyohn.mlngCd = Conversions.ToLong(dataRow["SYOHN"]);
                        decimal decParam1 = decimal.Multiply(decimal.Subtract(ModH1210NZ_Main.gdecSDkin_New, ModH1210NZ_Main.gdecSDkin_Old), new decimal(Conversions.ToInteger(dataRow["KOSU"])));
                        decimal decParam2 = decimal.Multiply(decimal.Subtract(ModH1210NZ_Main.gdecSDkinS_New, ModH1210NZ_Main.gdecSDkinS_Old), new decimal(Conversions.ToInteger(dataRow["KOSU"])));
                        if (!ModH1210NZ_Main.gobjSyohn.Fnc親原価_Update(decParam1, decParam2))
                        {
                            result = false;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Counts rows that are not ticked for deletion and hold a nonzero code. Val gives 0 for
        /// text that is not numeric, so such rows are not counted.
        /// </summary>
        public bool fncセット物コードチェック()
        {
            int intCount = 0;
            int intLast = checked(this.Mrsセット物一覧.RowCount - 1);
            for (int intRow = 0; intRow <= intLast; intRow = checked(intRow + 1))
            {
                if (!Conversions.ToBoolean(this.Mrsセット物一覧[intRow, "削除"].Value) && Conversion.Val(this.Mrsセット物一覧[intRow, "商品コード"].Value) != 0.0)
                {
                    intCount = checked(intCount + 1);
                }
            }
            bool result;
            // With no rows left, mode 3 resets the set flag to 0. Any other mode rejects a nonzero
            // flag with message 93.
            if (intCount == 0)
            {
                if (this.mint処理区分 == 3)
                {
                    this.txtセット物区分.Text = "0";
                    result = true;
                    return result;
                }
                if (Conversion.Val(this.txtセット物区分.Text) != 0.0)
                {
                    ModH1210NZ_Main.gobjCommDB.FncGET_MSG(93, 0);
                    Interaction.MsgBox(ModH1210NZ_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly, "エラー");
                    this.Tab商品.SelectedTab = this.tabメイン;
                    this.txtセット物区分.Focus();
                    result = false;
                    return result;
                }
            }
            result = true;
            return result;
        }
        /// <summary>
        /// The boxes are written only when the read succeeds; otherwise they keep their previous
        /// text.
        /// </summary>
        private void SubSYcata_Disp(long lngJAN)
        {
            clsSYCATA.mclsSYCATA gobjSYCATA = ModH1210NZ_Main.gobjSYCATA;
            gobjSYCATA.subSYCATA_Clear_All();
            gobjSYCATA.mintKAISYA = ModH1210NZ_Main.gintIni会社;
            gobjSYCATA.mlngJAN = lngJAN;
            if (gobjSYCATA.fncSYCATA_Read())
            {
                this.txtSYCATA_1.Text = gobjSYCATA.mudtSYCATA[0].mstrNM1;
                this.txtSYCATA_2.Text = gobjSYCATA.mudtSYCATA[0].mstrNM2;
                this.txtSYCATA_3.Text = gobjSYCATA.mudtSYCATA[0].mstrNM3;
                this.txtSYCATA_4.Text = gobjSYCATA.mudtSYCATA[0].mstrNM4;
                this.txtSYCATA_5.Text = gobjSYCATA.mudtSYCATA[0].mstrNM5;
                this.txtSYCATA_6.Text = gobjSYCATA.mudtSYCATA[0].mstrNM6;
                this.txtSYCATA_7.Text = gobjSYCATA.mudtSYCATA[0].mstrNM7;
                this.txtSYCATA_8.Text = gobjSYCATA.mudtSYCATA[0].mstrNM8;
                this.txtSYCATA_9.Text = gobjSYCATA.mudtSYCATA[0].mstrNM9;
                this.txtSYCATA_10.Text = gobjSYCATA.mudtSYCATA[0].mstrNM10;
            }
        }
        /// <summary>
        /// Trimmed text only decides whether every name is blank. The untrimmed text is what gets
        /// stored.
        /// </summary>
        private bool FncSyCATA_Insert処理(long lngJAN)
        {
            bool result = true;
            string[] strNames = new string[10];
            strNames[0] = Strings.Trim(this.txtSYCATA_1.Text);
            strNames[1] = Strings.Trim(this.txtSYCATA_2.Text);
            strNames[2] = Strings.Trim(this.txtSYCATA_3.Text);
            strNames[3] = Strings.Trim(this.txtSYCATA_4.Text);
            strNames[4] = Strings.Trim(this.txtSYCATA_5.Text);
            strNames[5] = Strings.Trim(this.txtSYCATA_6.Text);
            strNames[6] = Strings.Trim(this.txtSYCATA_7.Text);
            strNames[7] = Strings.Trim(this.txtSYCATA_8.Text);
            strNames[8] = Strings.Trim(this.txtSYCATA_9.Text);
            strNames[9] = Strings.Trim(this.txtSYCATA_10.Text);
            // All blank: only delete the existing catalog names.
            if (Operators.CompareString(string.Concat(strNames), "", false) == 0)
            {
                clsSYCATA.mclsSYCATA gobjSYCATA = ModH1210NZ_Main.gobjSYCATA;
                gobjSYCATA.mintKAISYA = ModH1210NZ_Main.gintIni会社;
                gobjSYCATA.mlngJAN = lngJAN;
                gobjSYCATA.mintTNMTNO = ModH1210NZ_Main.gintIni端末;
                gobjSYCATA.mstrPGMID = ModH1210NZ_Main.gstrPGMID;
                if (!gobjSYCATA.FncSYCATA_Delete())
                {
                    result = false;
                }
            }
            else
            {
                clsSYCATA.mclsSYCATA gobjSYCATA = ModH1210NZ_Main.gobjSYCATA;
                gobjSYCATA.mintKAISYA = ModH1210NZ_Main.gintIni会社;
                gobjSYCATA.mlngJAN = lngJAN;
                gobjSYCATA.mintTNMTNO = ModH1210NZ_Main.gintIni端末;
                gobjSYCATA.mstrPGMID = ModH1210NZ_Main.gstrPGMID;
                // Replace: delete first, then insert. The insert is skipped when the delete fails.
                if (gobjSYCATA.FncSYCATA_Delete())
                {
                    gobjSYCATA.subSYCATA_Clear_All();
                    gobjSYCATA.mudtSYCATA[0].mstrNM1 = this.txtSYCATA_1.Text;
                    gobjSYCATA.mudtSYCATA[0].mstrNM2 = this.txtSYCATA_2.Text;
                    gobjSYCATA.mudtSYCATA[0].mstrNM3 = this.txtSYCATA_3.Text;
                    gobjSYCATA.mudtSYCATA[0].mstrNM4 = this.txtSYCATA_4.Text;
                    gobjSYCATA.mudtSYCATA[0].mstrNM5 = this.txtSYCATA_5.Text;
                    gobjSYCATA.mudtSYCATA[0].mstrNM6 = this.txtSYCATA_6.Text;
                    gobjSYCATA.mudtSYCATA[0].mstrNM7 = this.txtSYCATA_7.Text;
                    gobjSYCATA.mudtSYCATA[0].mstrNM8 = this.txtSYCATA_8.Text;
                    gobjSYCATA.mudtSYCATA[0].mstrNM9 = this.txtSYCATA_9.Text;
                    gobjSYCATA.mudtSYCATA[0].mstrNM10 = this.txtSYCATA_10.Text;
                    if (!gobjSYCATA.fncSYCATA_Insert())
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Each numeric box must hold a number, or Conversions throws before the dialog opens. The
        /// slashes are removed from the registration date to make it an integer.
        /// </summary>
        private void Sub商品データ再設定()
        {
            H1299MT.mFrmH1299MT obj = new H1299MT.mFrmH1299MT();
            obj.Enabled = true;
            obj.blnMT1210_In = true;
            obj.intTENPO = Conversions.ToInteger(this.txt店舗.Text);
            obj.lngJAN = Conversions.ToLong(this.txt商品.Text);
            obj.intBUMON = Conversions.ToInteger(this.txt部門.Text);
            obj.intMAKER = Conversions.ToInteger(this.txtメーカー.Text);
            obj.strHINBAN = this.txt品番.Text;
            obj.intCOLOR = Conversions.ToInteger(this.txtカラー番号.Text);
            obj.intSIZE = Conversions.ToInteger(this.txtサイズ番号.Text);
            obj.intKISETU = Conversions.ToInteger(this.txt季節番号.Text);
            obj.strCOLOR = this.txtカラー.Text;
            obj.strSIZE = this.txtサイズ.Text;
            obj.intS_Date = Conversions.ToInteger(Strings.Replace(this.txt登録日.Text, "/", "", 1, -1, CompareMethod.Binary));
            obj.intE_Date = 99999999;
            obj.ShowDialog();
        }
        /// <summary>
        /// Pressing a function key or entering the search group sets the cancel flag. The next
        /// LostFocus then skips its check and clears the flag.
        /// </summary>
        private void CntFP_cntFkey_Mouse1(bool e, int intI)
        {
            this.mblnChk_Cancel = true;
        }
        private void Grp検索_MouseEnter(object sender, EventArgs e)
        {
            this.mblnChk_Cancel = true;
        }
        /// <summary>
        /// Only the box for the chosen search mode is enabled. Switching modes clears all three
        /// boxes.
        /// </summary>
        private void RbnSyohn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RbnSyohn.Checked)
            {
                this.txt商品.Enabled = true;
                this.TxtHinban.Enabled = false;
                this.TxtKikaku.Enabled = false;
                this.txt商品.Text = "";
                this.TxtHinban.Text = "";
                this.TxtKikaku.Text = "";
                this.txt商品.Focus();
                this.txt商品.SelectAll();
            }
        }
        private void RbnHinban_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RbnHinban.Checked)
            {
                this.txt商品.Enabled = false;
                this.TxtHinban.Enabled = true;
                this.TxtKikaku.Enabled = false;
                this.txt商品.Text = "";
                this.TxtHinban.Text = "";
                this.TxtKikaku.Text = "";
                this.TxtHinban.Focus();
                this.TxtHinban.SelectAll();
            }
        }
        private void RbnKikaku_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RbnKikaku.Checked)
            {
                this.txt商品.Enabled = false;
                this.TxtHinban.Enabled = false;
                this.TxtKikaku.Enabled = true;
                this.txt商品.Text = "";
                this.TxtHinban.Text = "";
                this.TxtKikaku.Text = "";
                this.TxtKikaku.Focus();
                this.TxtKikaku.SelectAll();
            }
        }
        /// <summary>
        /// The check is skipped when cancel is set or the box already shows an input error.
        /// </summary>
        private void TxtHinban_LostFocus(object sender, EventArgs e)
        {
            if (!this.mblnChk_Cancel && !this.TxtHinban.NnsErrValue)
            {
                // A comparison with null is also true for an empty string, so a blank box
                // refocuses and sets the error flag.
                if (Operators.CompareString(this.TxtHinban.Text, null, false) == 0)
                {
                    this.mblnChk_Cancel = true;
                    this.TxtHinban.Focus();
                    this.mblnERR_On = true;
                }
                else
                {
                    string strHinban = Strings.Trim(this.TxtHinban.Text);
                    // ROWNUM is applied after the inner ORDER BY, so this returns the smallest CD
                    // of the non-deleted products with this HINBAN. Quotes are doubled to keep the
                    // literal intact.
                    string text = " SELECT CD FROM (SELECT ";
                    text += "  NVL(CD, 0) AS CD ";
                    text += " FROM SYOHN ";
                    text += " WHERE ";
                    text = text + "       KAISYA  = " + Conversions.ToString(ModH1210NZ_Main.gintIni会社);
                    text = text + "   AND HINBAN  = '" + strHinban.Replace("'", "''") + "'";
                    text += "   AND DELDATE = 0 ";
                    text += "   ORDER BY CD) T ";
                    text += " WHERE ROWNUM = 1 ";
                    long lngCd = 0L;
                    if (this.fncSQL_Read_Exec(text))
                    {
                        if (this.drdMate.Read())
                        {
                            lngCd = Conversions.ToLong(this.drdMate["CD"]);
                            this.txt商品.Text = Strings.Format(lngCd, "0");
                            this.Subtxt商品_Lost();
                        }
                    }
                    else if (this.drdMate == null)
                    {
                        Interaction.MsgBox("品番:" + strHinban + " の商品を検索できませんでした", MsgBoxStyle.OkOnly, null);
                        this.TxtHinban.Focus();
                        this.TxtHinban.SelectAll();
                    }
                    else
                    {
                        Interaction.MsgBox("品番:" + strHinban + " の商品は登録されていません", MsgBoxStyle.OkOnly, null);
                        this.TxtHinban.Text = "";
                        this.TxtHinban.Focus();
                        this.TxtHinban.SelectAll();
                    }
                    // The reader is left open by fncSQL_Read_Exec and must be closed here on every
                    // path.
                    if (this.drdMate != null)
                    {
                        this.drdMate.Close();
                    }
                }
            }
            // Runs on every path, so the cancel flag lasts for only one LostFocus.
            this.mblnEnd = true;
            this.mblnChk_Cancel = false;
        }
        /// <summary>
        /// Same flow as TxtHinban_LostFocus, but matches on KIKAKU.
        /// </summary>
        private void TxtKikaku_LostFocus(object sender, EventArgs e)
        {
            if (!this.mblnChk_Cancel && !this.TxtKikaku.NnsErrValue)
            {
                if (Operators.CompareString(this.TxtKikaku.Text, null, false) == 0)
                {
                    this.mblnChk_Cancel = true;
                    this.TxtKikaku.Focus();
                    this.mblnERR_On = true;
                }
                else
                {
                    string strKikaku = Strings.Trim(this.TxtKikaku.Text);
                    string text = " SELECT CD FROM (SELECT ";
                    text += "  NVL(CD, 0) AS CD ";
                    text += " FROM SYOHN ";
                    text += " WHERE ";
                    text = text + "       KAISYA  = " + Conversions.ToString(ModH1210NZ_Main.gintIni会社);
                    text = text + "   AND KIKAKU  = '" + strKikaku.Replace("'", "''") + "'";
                    text += "   AND DELDATE = 0 ";
                    text += "   ORDER BY CD) T ";
                    text += " WHERE ROWNUM = 1 ";
                    long lngCd = 0L;
                    if (this.fncSQL_Read_Exec(text))
                    {
                        if (this.drdMate.Read())
                        {
                            lngCd = Conversions.ToLong(this.drdMate["CD"]);
                            this.txt商品.Text = Strings.Format(lngCd, "0");
                            this.Subtxt商品_Lost();
                        }
                    }
                    else if (this.drdMate == null)
                    {
                        Interaction.MsgBox("規格:" + strKikaku + " の商品を検索できませんでした", MsgBoxStyle.OkOnly, null);
                        this.TxtKikaku.Focus();
                        this.TxtKikaku.SelectAll();
                    }
                    else
                    {
                        Interaction.MsgBox("規格:" + strKikaku + " の商品は登録されていません", MsgBoxStyle.OkOnly, null);
                        this.TxtKikaku.Text = "";
                        this.TxtKikaku.Focus();
                        this.TxtKikaku.SelectAll();
                    }
                    if (this.drdMate != null)
                    {
                        this.drdMate.Close();
                    }
                }
            }
            this.mblnEnd = true;
            this.mblnChk_Cancel = false;
        }
        /// <summary>
        /// On success the open reader stays in drdMate and the caller must close it. Returns true
        /// only when rows exist. After an exception drdMate is null and the SQL is logged, which
        /// lets callers tell a failure from an empty result.
        /// </summary>
        private bool fncSQL_Read_Exec(string strSQL)
        {
            bool result;
            try
            {
                this.mcmdMate.CommandText = strSQL;
                this.mcmdMate.Connection = ModH1210NZ_Main.gobjCommDB.mcnnMate;
                this.drdMate = this.mcmdMate.ExecuteReader();
                if (this.drdMate.HasRows)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.drdMate = null;
                ModH1210NZ_Main.gobjCommDB.psbログ出力ERR(ModH1210NZ_Main.gstrPGMID, strSQL, null);
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }
        private void Sub商品変更履歴()
        {
            frm商品変更履歴.mFrm商品変更履歴 obj = new frm商品変更履歴.mFrm商品変更履歴();
            obj.CommDB = ModH1210NZ_Main.gobjCommDB;
            obj.intSyohnTenpoLock = ModH1210NZ_Main.gintSyohnTenpoLock;
            int intDate = Conversions.ToInteger(Strings.Format(DateAndTime.Now, "yyyyMMdd"));
            int intTenpo;
            // A blank store box or 0 falls back to the store from the ini file. Non-numeric text
            // throws.
            if (Operators.CompareString(this.txt店舗.Text, null, false) == 0)
            {
                intTenpo = ModH1210NZ_Main.gintIni店舗;
            }
            else if (Conversions.ToInteger(this.txt店舗.Text) == 0)
            {
                intTenpo = ModH1210NZ_Main.gintIni店舗;
            }
            else
            {
                intTenpo = Conversions.ToInteger(this.txt店舗.Text);
            }
            // Mode 0 when the product box cannot be edited, otherwise mode 1.
            if (!this.txt商品.Enabled || this.txt商品.ReadOnly)
            {
                obj.intMODE = 0;
            }
            else
            {
                obj.intMODE = 1;
            }
            obj.intS_Tenpo = intTenpo;
            obj.intE_Tenpo = intTenpo;
            // The history opens limited to today for the one store.
            obj.intS_Date = intDate;
            obj.intE_Date = intDate;
            obj.intTNMTNO = 0;
            obj.ShowDialog();
            // Choosing a history entry switches to mode 2 and loads that product as if it had been
            // typed.
            if (obj.blnOutFlag)
            {
                this.mint処理区分 = 2;
                this.sub処理区分画面設定();
                // The store is taken from the chosen entry only when 処理店舗 is 99999.
                if (ModH1210NZ_Main.gintIni処理店舗 == 99999)
                {
                    this.txt店舗.Text = Strings.Format(obj.intOut_Tenpo, "#0");
                    int intOutTenpo = obj.intOut_Tenpo;
                    this.lbl店舗名.Text = this.fncGetTenpoName(ref intOutTenpo);
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                this.txt商品.Text = Strings.Format(obj.lngOut_JAN, "#############0");
                // Focus goes to the tab first, so that focusing txt商品 lands on a control that is
                // shown before its lost-focus handling runs.
                this.Tab商品.Focus();
                this.txt商品.Focus();
                this.Subtxt商品_Lost();
            }
        }
    }
}
