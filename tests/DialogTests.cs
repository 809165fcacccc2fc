/*
 * Drives the two dialogs opened by function keys: F5 lists changed products and loads the one
 * chosen with 選択, and F8 shows the product data reset dialog filled from the loaded product;
 * OnDialog acts on each dialog before Screen closes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PriceSettings.Tests
{
	public class DialogTests
	{
		[Fact]
		public void F5_lists_todays_changes_and_the_one_chosen_is_loaded()
		{
			Screen scr = new Screen();
			// Gives 9900001 today's update date so that the list of today's changes holds it.
			scr.SQL("UPDATE SYOHN SET UPDDATE = " + DateTime.Now.ToString("yyyyMMdd") + " WHERE CD = 9900001");
			scr.OnDialog = frm =>
			{
				DataGridView grd = (DataGridView)frm.Controls["grd一覧"];
				grd.CurrentCell = grd.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["商品コード"].Value) == 9900001).Cells[0];
				((Button)frm.Controls["btn選択"]).PerformClick();
			};
			scr.Key(5);
			Assert.Equal("T-9900001", scr.Text("txt品番"));
			Assert.Contains("修正", scr.Form.Text);
		}

		[Fact]
		public void F8_shows_the_product_data_reset_dialog_with_the_product()
		{
			Screen scr = new Screen();
			scr.Enter("txt商品", "9900001");
			string strShown = null;
			scr.OnDialog = frm => strShown = frm.Controls["lbl内容"].Text;
			scr.Key(8);
			Assert.Contains("部門: 10\nメーカー: 20\n品番: T-9900001\nカラー: 5 赤\nサイズ: 3 M", strShown);
		}
	}
}
