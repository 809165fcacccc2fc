// Stand-in for H1299MT, the product data reset program (another program of the product master):
// a dialog that shows the values it was handed.
using System.Windows.Forms;

namespace H1299MT
{
	public class mFrmH1299MT : Form
	{
		public bool blnMT1210_In;
		public int intTENPO, intBUMON, intMAKER, intCOLOR, intSIZE, intKISETU, intS_Date, intE_Date;
		public long lngJAN;
		public string strHINBAN, strCOLOR, strSIZE;

		protected override void OnLoad(System.EventArgs e)
		{
			this.Text = "H1299MT 商品データ再設定";
			this.Controls.Add(new Label
			{
				Name = "lbl内容",
				Dock = DockStyle.Fill,
				Text = "店舗: " + this.intTENPO + "\n商品: " + this.lngJAN + "\n部門: " + this.intBUMON + "\nメーカー: " + this.intMAKER
					+ "\n品番: " + this.strHINBAN + "\nカラー: " + this.intCOLOR + " " + this.strCOLOR + "\nサイズ: " + this.intSIZE + " " + this.strSIZE
					+ "\n季節: " + this.intKISETU + "\n期間: " + this.intS_Date + " - " + this.intE_Date
			});
			base.OnLoad(e);
		}
	}
}
