using System.Drawing;
using System.Windows.Forms;

namespace PriceSettings
{
	public partial class PriceSettingsForm
	{
		private NnsTextBox.NnsTextBox _txt税抜原価1_1;
		private NnsTextBox.NnsTextBox _txt税込原価1_1;
		private System.Windows.Forms.Label _lbl税率1_1_売価;
		private System.Windows.Forms.Label _lbl税分類名称1_1_売価;
		private System.Windows.Forms.Label _lbl税率1_売価;
		private NnsTextBox.NnsTextBox _txt税分類1_1_売価;
		private System.Windows.Forms.Label _lbl税分類名称1_売価;
		private System.Windows.Forms.Label _lbl税分類1_売価;
		private System.Windows.Forms.Label _lbl税抜売単価1;
		private System.Windows.Forms.Label _lbl税込売単価1;
		private NnsTextBox.NnsTextBox _txt税抜売価1_1;
		private NnsTextBox.NnsTextBox _txt税込売価1_1;
		private NnsTextBox.NnsTextBox _txt仕入単品CD1;
		private System.Windows.Forms.Label _lbl仕入単品CD;
		private System.Windows.Forms.Label _lbl税率1_2_売価;
		private System.Windows.Forms.Label _lbl税分類名称1_2_売価;
		private NnsTextBox.NnsTextBox _txt税分類1_2_売価;
		private NnsTextBox.NnsTextBox _txt税抜売価1_2;
		private NnsTextBox.NnsTextBox _txt税込売価1_2;
		private System.Windows.Forms.Panel _PnlMulti_0;
		private NnsTextBox.NnsTextBox _txt税抜特原価_0;
		private NnsTextBox.NnsTextBox _txt税込特原価_0;
		private NnsTextBox.NnsTextBox _txt税抜特売価_0;
		private NnsTextBox.NnsTextBox _txt税込特売価_0;
		private NnsTextBox.NnsTextBox _txt税抜原単価3_0;
		private NnsTextBox.NnsTextBox _txt税抜原単価2_0;
		private NnsTextBox.NnsTextBox _txt税込原単価3_0;
		private NnsTextBox.NnsTextBox _txt税込原単価2_0;
		private NnsTextBox.NnsTextBox _txt税抜売単価3_0;
		private NnsTextBox.NnsTextBox _txt税抜売単価2_0;
		private NnsTextBox.NnsTextBox _txt税込売単価3_0;
		private NnsTextBox.NnsTextBox _txt税込売単価2_0;
		private NnsTextBox.NnsTextBox _txt仕入単品CD3_0;
		private NnsTextBox.NnsTextBox _txt仕入単品CD2_0;
		private NnsTextBox.NnsTextBox _txt仕入先名3_0;
		private NnsTextBox.NnsTextBox _txt仕入先3_0;
		private NnsTextBox.NnsTextBox _txt仕入先名2_0;
		private NnsTextBox.NnsTextBox _txt仕入先2_0;
		private System.Windows.Forms.Label _lbl特売価格_0;
		private NnsTextBox.NnsTextBox _txt税抜原単価1_0;
		private NnsTextBox.NnsTextBox _txt税込原単価1_0;
		private NnsTextBox.NnsTextBox _txt税抜売単価1_0;
		private NnsTextBox.NnsTextBox _txt税込売単価1_0;
		private NnsTextBox.NnsTextBox _txt仕入単品CD1_0;
		private NnsTextBox.NnsTextBox _txt仕入先名1_0;
		private NnsTextBox.NnsTextBox _txt仕入先1_0;
		private System.Windows.Forms.Label _lbl税抜原単価;
		private System.Windows.Forms.Label _lbl税込原単価_0;
		private System.Windows.Forms.Label _lbl税抜売単価_0;
		private System.Windows.Forms.Label _lbl税込売単価_0;
		private System.Windows.Forms.Label _lbl仕入単品CD_0;
		private System.Windows.Forms.Label _lbl仕入先名_0;
		private System.Windows.Forms.Label _Label6;
		private System.Windows.Forms.TabPage _Tab価格設定;
		private System.Windows.Forms.Label _lbl仕入単品CD3;
		private System.Windows.Forms.Label _lbl仕入単品CD2;
		private NnsTextBox.NnsTextBox _txt仕入単品CD3;
		private NnsTextBox.NnsTextBox _txt仕入単品CD2;
		private System.Windows.Forms.Label _lbl税率3_1_原価;
		private System.Windows.Forms.Label _lbl税分類名称3_1_原価;
		private System.Windows.Forms.Label _lbl税率3_原価;
		private System.Windows.Forms.Label _lbl税分類名称3_原価;
		private System.Windows.Forms.Label _lbl税分類3_原価;
		private NnsTextBox.NnsTextBox _txt税分類3_1_原価;
		private NnsTextBox.NnsTextBox txt店舗, txt商品, TxtHinban, TxtKikaku, txt部門, txtメーカー, txt品番, txtカラー番号, txtカラー, txtサイズ番号, txtサイズ, txt季節番号, txt登録日, txtセット物区分;
		private NnsTextBox.NnsTextBox txtSYCATA_1, txtSYCATA_2, txtSYCATA_3, txtSYCATA_4, txtSYCATA_5, txtSYCATA_6, txtSYCATA_7, txtSYCATA_8, txtSYCATA_9, txtSYCATA_10;
		private Label lbl店舗名;
		private GroupBox Grp検索;
		private RadioButton RbnSyohn, RbnHinban, RbnKikaku;
		private TabControl Tab商品;
		private TabPage tabメイン;
		private GrapeCity.Win.MultiRow.GcMultiRow Mrsセット物一覧;
		private CntFP.cntFkey CntFP_cntFkey;

		public PriceSettingsForm()
		{
			this.InitializeComponent();
		}

		// 名前・位置・幅を決めて parent に置く。ラベルとボタンは strText が表示、入力欄は strText を左の見出しにする
		private void Sub配置(Control parent, Control ctl, string strName, int x, int y, int w, string strText = null)
		{
			ctl.Name = strName;
			ctl.Location = new Point(x, y);
			ctl.Width = w;
			if (ctl is Label || ctl is ButtonBase || ctl is GroupBox)
			{
				ctl.Text = strText;
			}
			else if (strText != null)
			{
				parent.Controls.Add(new Label { Text = strText, Location = new Point(x - 94, y + 3), Size = new Size(90, 18), TextAlign = ContentAlignment.TopRight });
			}
			parent.Controls.Add(ctl);
			ctl.TabIndex = parent.Controls.Count;
		}

		private void InitializeComponent()
		{
			this.Tab商品 = new TabControl();
			this.tabメイン = new TabPage();
			this.Tab価格設定 = new TabPage();
			this.Grp検索 = new GroupBox();
			this.PnlMulti_0 = new Panel();
			this.CntFP_cntFkey = new CntFP.cntFkey();
			this.SuspendLayout();
			// Tab商品
			this.Tab商品.Controls.Add(this.tabメイン);
			this.Tab商品.Controls.Add(this.Tab価格設定);
			this.Tab商品.Dock = DockStyle.Fill;
			this.Tab商品.Name = "Tab商品";
			this.tabメイン.Name = "tabメイン";
			this.tabメイン.Text = "メイン";
			this.Tab価格設定.Name = "Tab価格設定";
			this.Tab価格設定.Text = "価格設定";
			// tabメイン
			TabPage tab = this.tabメイン;
			this.Sub配置(tab, this.txt店舗 = new NnsTextBox.NnsTextBox(), "txt店舗", 100, 10, 60, "店舗");
			this.Sub配置(tab, this.lbl店舗名 = new Label(), "lbl店舗名", 170, 13, 200);
			this.Sub配置(tab, this.Grp検索, "Grp検索", 10, 40, 860, "検索");
			this.Grp検索.Height = 80;
			this.Sub配置(this.Grp検索, this.RbnSyohn = new RadioButton(), "RbnSyohn", 100, 18, 100, "商品コード");
			this.Sub配置(this.Grp検索, this.RbnHinban = new RadioButton(), "RbnHinban", 340, 18, 100, "品番");
			this.Sub配置(this.Grp検索, this.RbnKikaku = new RadioButton(), "RbnKikaku", 580, 18, 100, "規格");
			this.Sub配置(this.Grp検索, this.txt商品 = new NnsTextBox.NnsTextBox(), "txt商品", 100, 45, 140, "商品コード");
			this.Sub配置(this.Grp検索, this.TxtHinban = new NnsTextBox.NnsTextBox(), "TxtHinban", 340, 45, 140, "品番");
			this.Sub配置(this.Grp検索, this.TxtKikaku = new NnsTextBox.NnsTextBox(), "TxtKikaku", 580, 45, 140, "規格");
			this.RbnSyohn.Checked = true;
			this.TxtHinban.Enabled = false;
			this.TxtKikaku.Enabled = false;
			this.Sub配置(tab, this.txt部門 = new NnsTextBox.NnsTextBox(), "txt部門", 100, 135, 60, "部門");
			this.Sub配置(tab, this.txtメーカー = new NnsTextBox.NnsTextBox(), "txtメーカー", 100, 165, 80, "メーカー");
			this.Sub配置(tab, this.txt品番 = new NnsTextBox.NnsTextBox(), "txt品番", 100, 195, 150, "品番");
			this.Sub配置(tab, this.txtカラー番号 = new NnsTextBox.NnsTextBox(), "txtカラー番号", 100, 225, 60, "カラー番号");
			this.Sub配置(tab, this.txtカラー = new NnsTextBox.NnsTextBox(), "txtカラー", 100, 255, 150, "カラー");
			this.Sub配置(tab, this.txtサイズ番号 = new NnsTextBox.NnsTextBox(), "txtサイズ番号", 100, 285, 60, "サイズ番号");
			this.Sub配置(tab, this.txtサイズ = new NnsTextBox.NnsTextBox(), "txtサイズ", 100, 315, 150, "サイズ");
			this.Sub配置(tab, this.txt季節番号 = new NnsTextBox.NnsTextBox(), "txt季節番号", 100, 345, 60, "季節番号");
			this.Sub配置(tab, this.txt登録日 = new NnsTextBox.NnsTextBox(), "txt登録日", 100, 375, 100, "登録日");
			this.txt登録日.ReadOnly = true;
			this.Sub配置(tab, this.txtセット物区分 = new NnsTextBox.NnsTextBox(), "txtセット物区分", 100, 405, 40, "セット物区分");
			this.Sub配置(tab, this.Mrsセット物一覧 = new GrapeCity.Win.MultiRow.GcMultiRow(), "Mrsセット物一覧", 370, 135, 260, "セット物一覧");
			this.Mrsセット物一覧.Height = 300;
			this.Mrsセット物一覧.RowHeadersVisible = false;
			this.Mrsセット物一覧.Columns.Add(new DataGridViewCheckBoxColumn { Name = "削除", HeaderText = "削除", Width = 40 });
			this.Mrsセット物一覧.Columns.Add("商品コード", "商品コード");
			this.Mrsセット物一覧.Columns.Add("数量", "数量");
			this.Mrsセット物一覧.Columns["数量"].Width = 60;
			NnsTextBox.NnsTextBox[] txtSYCATA = new NnsTextBox.NnsTextBox[10];
			for (int intI = 0; intI < 10; intI++)
			{
				this.Sub配置(tab, txtSYCATA[intI] = new NnsTextBox.NnsTextBox(), "txtSYCATA_" + (intI + 1), 740, 135 + 30 * intI, 140, "カタログ名" + (intI + 1));
			}
			this.txtSYCATA_1 = txtSYCATA[0];
			this.txtSYCATA_2 = txtSYCATA[1];
			this.txtSYCATA_3 = txtSYCATA[2];
			this.txtSYCATA_4 = txtSYCATA[3];
			this.txtSYCATA_5 = txtSYCATA[4];
			this.txtSYCATA_6 = txtSYCATA[5];
			this.txtSYCATA_7 = txtSYCATA[6];
			this.txtSYCATA_8 = txtSYCATA[7];
			this.txtSYCATA_9 = txtSYCATA[8];
			this.txtSYCATA_10 = txtSYCATA[9];
			// Tab価格設定
			tab = this.Tab価格設定;
			this.Sub配置(tab, this.lbl税分類3_原価 = new Label(), "lbl税分類3_原価", 100, 10, 50, "税分類");
			this.Sub配置(tab, this.lbl税分類名称3_原価 = new Label(), "lbl税分類名称3_原価", 160, 10, 100, "税分類名称");
			this.Sub配置(tab, this.lbl税率3_原価 = new Label(), "lbl税率3_原価", 270, 10, 50, "税率");
			this.Sub配置(tab, this.txt税分類3_1_原価 = new NnsTextBox.NnsTextBox(), "txt税分類3_1_原価", 100, 30, 50, "原価");
			this.Sub配置(tab, this.lbl税分類名称3_1_原価 = new Label(), "lbl税分類名称3_1_原価", 160, 33, 100);
			this.Sub配置(tab, this.lbl税率3_1_原価 = new Label(), "lbl税率3_1_原価", 270, 33, 50);
			this.Sub配置(tab, this.txt税抜原価1_1 = new NnsTextBox.NnsTextBox(), "txt税抜原価1_1", 430, 30, 90, "税抜原価");
			this.Sub配置(tab, this.txt税込原価1_1 = new NnsTextBox.NnsTextBox(), "txt税込原価1_1", 630, 30, 90, "税込原価");
			this.Sub配置(tab, this.lbl税分類1_売価 = new Label(), "lbl税分類1_売価", 100, 65, 50, "税分類");
			this.Sub配置(tab, this.lbl税分類名称1_売価 = new Label(), "lbl税分類名称1_売価", 160, 65, 100, "税分類名称");
			this.Sub配置(tab, this.lbl税率1_売価 = new Label(), "lbl税率1_売価", 270, 65, 50, "税率");
			this.Sub配置(tab, this.txt税分類1_1_売価 = new NnsTextBox.NnsTextBox(), "txt税分類1_1_売価", 100, 85, 50, "売価1");
			this.Sub配置(tab, this.lbl税分類名称1_1_売価 = new Label(), "lbl税分類名称1_1_売価", 160, 88, 100);
			this.Sub配置(tab, this.lbl税率1_1_売価 = new Label(), "lbl税率1_1_売価", 270, 88, 50);
			this.Sub配置(tab, this.lbl税抜売単価1 = new Label(), "lbl税抜売単価1", 336, 88, 90, "税抜売価1");
			this.Sub配置(tab, this.txt税抜売価1_1 = new NnsTextBox.NnsTextBox(), "txt税抜売価1_1", 430, 85, 90);
			this.Sub配置(tab, this.lbl税込売単価1 = new Label(), "lbl税込売単価1", 536, 88, 90, "税込売価1");
			this.Sub配置(tab, this.txt税込売価1_1 = new NnsTextBox.NnsTextBox(), "txt税込売価1_1", 630, 85, 90);
			this.Sub配置(tab, this.txt税分類1_2_売価 = new NnsTextBox.NnsTextBox(), "txt税分類1_2_売価", 100, 115, 50, "売価2");
			this.Sub配置(tab, this.lbl税分類名称1_2_売価 = new Label(), "lbl税分類名称1_2_売価", 160, 118, 100);
			this.Sub配置(tab, this.lbl税率1_2_売価 = new Label(), "lbl税率1_2_売価", 270, 118, 50);
			this.Sub配置(tab, this.txt税抜売価1_2 = new NnsTextBox.NnsTextBox(), "txt税抜売価1_2", 430, 115, 90, "税抜売価2");
			this.Sub配置(tab, this.txt税込売価1_2 = new NnsTextBox.NnsTextBox(), "txt税込売価1_2", 630, 115, 90, "税込売価2");
			this.Sub配置(tab, this.lbl仕入単品CD = new Label(), "lbl仕入単品CD", 10, 153, 90, "仕入単品CD1");
			this.Sub配置(tab, this.txt仕入単品CD1 = new NnsTextBox.NnsTextBox(), "txt仕入単品CD1", 100, 150, 100);
			this.Sub配置(tab, this.lbl仕入単品CD2 = new Label(), "lbl仕入単品CD2", 210, 153, 90, "仕入単品CD2");
			this.Sub配置(tab, this.txt仕入単品CD2 = new NnsTextBox.NnsTextBox(), "txt仕入単品CD2", 300, 150, 100);
			this.Sub配置(tab, this.lbl仕入単品CD3 = new Label(), "lbl仕入単品CD3", 410, 153, 90, "仕入単品CD3");
			this.Sub配置(tab, this.txt仕入単品CD3 = new NnsTextBox.NnsTextBox(), "txt仕入単品CD3", 500, 150, 100);
			this.Sub配置(tab, this.PnlMulti_0, "PnlMulti_0", 6, 185, 880);
			this.PnlMulti_0.Height = 150;
			this.PnlMulti_0.BorderStyle = BorderStyle.FixedSingle;
			// PnlMulti_0
			Panel pnl = this.PnlMulti_0;
			this.Sub配置(pnl, this.Label6 = new Label(), "Label6", 94, 5, 60, "仕入先");
			this.Sub配置(pnl, this.lbl仕入先名_0 = new Label(), "lbl仕入先名_0", 159, 5, 150, "仕入先名");
			this.Sub配置(pnl, this.lbl仕入単品CD_0 = new Label(), "lbl仕入単品CD_0", 314, 5, 100, "仕入単品CD");
			this.Sub配置(pnl, this.lbl税抜原単価 = new Label(), "lbl税抜原単価", 419, 5, 90, "税抜原単価");
			this.Sub配置(pnl, this.lbl税込原単価_0 = new Label(), "lbl税込原単価_0", 514, 5, 90, "税込原単価");
			this.Sub配置(pnl, this.lbl税抜売単価_0 = new Label(), "lbl税抜売単価_0", 609, 5, 90, "税抜売単価");
			this.Sub配置(pnl, this.lbl税込売単価_0 = new Label(), "lbl税込売単価_0", 704, 5, 90, "税込売単価");
			this.Sub配置(pnl, this.txt仕入先1_0 = new NnsTextBox.NnsTextBox(), "txt仕入先1_0", 94, 25, 60, "仕入先1");
			this.Sub配置(pnl, this.txt仕入先名1_0 = new NnsTextBox.NnsTextBox(), "txt仕入先名1_0", 159, 25, 150);
			this.Sub配置(pnl, this.txt仕入単品CD1_0 = new NnsTextBox.NnsTextBox(), "txt仕入単品CD1_0", 314, 25, 100);
			this.Sub配置(pnl, this.txt税抜原単価1_0 = new NnsTextBox.NnsTextBox(), "txt税抜原単価1_0", 419, 25, 90);
			this.Sub配置(pnl, this.txt税込原単価1_0 = new NnsTextBox.NnsTextBox(), "txt税込原単価1_0", 514, 25, 90);
			this.Sub配置(pnl, this.txt税抜売単価1_0 = new NnsTextBox.NnsTextBox(), "txt税抜売単価1_0", 609, 25, 90);
			this.Sub配置(pnl, this.txt税込売単価1_0 = new NnsTextBox.NnsTextBox(), "txt税込売単価1_0", 704, 25, 90);
			this.Sub配置(pnl, this.txt仕入先2_0 = new NnsTextBox.NnsTextBox(), "txt仕入先2_0", 94, 55, 60, "仕入先2");
			this.Sub配置(pnl, this.txt仕入先名2_0 = new NnsTextBox.NnsTextBox(), "txt仕入先名2_0", 159, 55, 150);
			this.Sub配置(pnl, this.txt仕入単品CD2_0 = new NnsTextBox.NnsTextBox(), "txt仕入単品CD2_0", 314, 55, 100);
			this.Sub配置(pnl, this.txt税抜原単価2_0 = new NnsTextBox.NnsTextBox(), "txt税抜原単価2_0", 419, 55, 90);
			this.Sub配置(pnl, this.txt税込原単価2_0 = new NnsTextBox.NnsTextBox(), "txt税込原単価2_0", 514, 55, 90);
			this.Sub配置(pnl, this.txt税抜売単価2_0 = new NnsTextBox.NnsTextBox(), "txt税抜売単価2_0", 609, 55, 90);
			this.Sub配置(pnl, this.txt税込売単価2_0 = new NnsTextBox.NnsTextBox(), "txt税込売単価2_0", 704, 55, 90);
			this.Sub配置(pnl, this.txt仕入先3_0 = new NnsTextBox.NnsTextBox(), "txt仕入先3_0", 94, 85, 60, "仕入先3");
			this.Sub配置(pnl, this.txt仕入先名3_0 = new NnsTextBox.NnsTextBox(), "txt仕入先名3_0", 159, 85, 150);
			this.Sub配置(pnl, this.txt仕入単品CD3_0 = new NnsTextBox.NnsTextBox(), "txt仕入単品CD3_0", 314, 85, 100);
			this.Sub配置(pnl, this.txt税抜原単価3_0 = new NnsTextBox.NnsTextBox(), "txt税抜原単価3_0", 419, 85, 90);
			this.Sub配置(pnl, this.txt税込原単価3_0 = new NnsTextBox.NnsTextBox(), "txt税込原単価3_0", 514, 85, 90);
			this.Sub配置(pnl, this.txt税抜売単価3_0 = new NnsTextBox.NnsTextBox(), "txt税抜売単価3_0", 609, 85, 90);
			this.Sub配置(pnl, this.txt税込売単価3_0 = new NnsTextBox.NnsTextBox(), "txt税込売単価3_0", 704, 85, 90);
			this.Sub配置(pnl, this.lbl特売価格_0 = new Label(), "lbl特売価格_0", 4, 118, 86, "特売価格");
			this.Sub配置(pnl, this.txt税抜特原価_0 = new NnsTextBox.NnsTextBox(), "txt税抜特原価_0", 419, 115, 90);
			this.Sub配置(pnl, this.txt税込特原価_0 = new NnsTextBox.NnsTextBox(), "txt税込特原価_0", 514, 115, 90);
			this.Sub配置(pnl, this.txt税抜特売価_0 = new NnsTextBox.NnsTextBox(), "txt税抜特売価_0", 609, 115, 90);
			this.Sub配置(pnl, this.txt税込特売価_0 = new NnsTextBox.NnsTextBox(), "txt税込特売価_0", 704, 115, 90);
			// CntFP_cntFkey
			this.CntFP_cntFkey.Dock = DockStyle.Bottom;
			this.CntFP_cntFkey.Height = 44;
			this.CntFP_cntFkey.Name = "CntFP_cntFkey";
			this.CntFP_cntFkey.SetText(1, "新規");
			this.CntFP_cntFkey.SetText(2, "修正");
			this.CntFP_cntFkey.SetText(3, "削除");
			this.CntFP_cntFkey.SetText(5, "履歴");
			this.CntFP_cntFkey.SetText(8, "再設定");
			this.CntFP_cntFkey.SetText(12, "登録");
			// 入力の切替・チェックの取消・ファンクションキー
			this.RbnSyohn.CheckedChanged += new System.EventHandler(this.RbnSyohn_CheckedChanged);
			this.RbnHinban.CheckedChanged += new System.EventHandler(this.RbnHinban_CheckedChanged);
			this.RbnKikaku.CheckedChanged += new System.EventHandler(this.RbnKikaku_CheckedChanged);
			this.TxtHinban.LostFocus += new System.EventHandler(this.TxtHinban_LostFocus);
			this.TxtKikaku.LostFocus += new System.EventHandler(this.TxtKikaku_LostFocus);
			this.txt店舗.LostFocus += new System.EventHandler(this.txt店舗_LostFocus);
			this.txt商品.LostFocus += new System.EventHandler(this.txt商品_LostFocus);
			this.Grp検索.MouseEnter += new System.EventHandler(this.Grp検索_MouseEnter);
			this.CntFP_cntFkey.Mouse1 += new CntFP.Mouse1EventHandler(this.CntFP_cntFkey_Mouse1);
			this.CntFP_cntFkey.Click1 += new CntFP.Click1EventHandler(this.CntFP_cntFkey_Click1);
			// PriceSettingsForm
			this.ClientSize = new Size(900, 560);
			this.Controls.Add(this.Tab商品);
			this.Controls.Add(this.CntFP_cntFkey);
			this.Name = "PriceSettingsForm";
			this.Load += new System.EventHandler(this.PriceSettingsForm_Load);
			this.ResumeLayout(false);
		}
	}
}
