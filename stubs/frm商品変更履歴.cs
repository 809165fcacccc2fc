// Stand-in for the product change history dialog (a dialog of another program): it lists the products of the
// store range changed (UPDDATE) in the date range; with intMODE 1 the user chooses one with 選択.
using Oracle.DataAccess.Client;
using System;
using System.Data;
using System.Windows.Forms;

namespace frm商品変更履歴
{
	public class mFrm商品変更履歴 : Form
	{
		public clsCommDB.mclsCommDB CommDB;
		public int intSyohnTenpoLock, intMODE, intS_Tenpo, intE_Tenpo, intS_Date, intE_Date, intTNMTNO;
		public bool blnOutFlag;
		public int intOut_Tenpo;
		public long lngOut_JAN;
		private readonly DataGridView grd一覧 = new DataGridView { Name = "grd一覧", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
		private readonly Button btn選択 = new Button { Name = "btn選択", Text = "選択", Dock = DockStyle.Bottom };

		protected override void OnLoad(EventArgs e)
		{
			this.Text = "商品変更履歴";
			this.Size = new System.Drawing.Size(520, 360);
			OracleCommand cmd = new OracleCommand("SELECT TENPO AS 店舗, CD AS 商品コード, HINBAN AS 品番, UPDDATE AS 更新日 FROM SYOHN"
				+ " WHERE TENPO BETWEEN :S_TENPO AND :E_TENPO AND UPDDATE BETWEEN :S_DATE AND :E_DATE ORDER BY TENPO, CD", this.CommDB.mcnnMate);
			cmd.Parameters.Add("S_TENPO", this.intS_Tenpo);
			cmd.Parameters.Add("E_TENPO", this.intE_Tenpo);
			cmd.Parameters.Add("S_DATE", this.intS_Date);
			cmd.Parameters.Add("E_DATE", this.intE_Date);
			DataTable dtb = new DataTable();
			dtb.Load(cmd.ExecuteReader().TableReader);
			this.grd一覧.DataSource = dtb;
			this.btn選択.Enabled = this.intMODE == 1;
			this.btn選択.Click += (s, ev) =>
			{
				if (this.grd一覧.CurrentRow == null)
				{
					return;
				}
				this.intOut_Tenpo = Convert.ToInt32(this.grd一覧.CurrentRow.Cells["店舗"].Value);
				this.lngOut_JAN = Convert.ToInt64(this.grd一覧.CurrentRow.Cells["商品コード"].Value);
				this.blnOutFlag = true;
				this.Close();
			};
			this.Controls.Add(this.grd一覧);
			this.Controls.Add(this.btn選択);
			base.OnLoad(e);
		}
	}
}
