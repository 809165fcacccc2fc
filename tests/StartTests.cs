/*
 * Checks the first screen: its two tab pages, the set grid's columns, the default store's name,
 * the 修正 mode, and the message for an unknown product code.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PriceSettings.Tests
{
	public class StartTests
	{
		[Fact]
		public void The_start_opens_the_screen_with_both_tabs_and_the_set_grid()
		{
			Screen scr = new Screen();
			Assert.Equal(new[] { "tabメイン", "Tab価格設定" }, new[] { 0, 1 }.Select(i => scr.Get<TabControl>("Tab商品").TabPages[i].Name));
			Assert.Equal(new[] { "削除", "商品コード", "数量" }, scr.Get<DataGridView>("Mrsセット物一覧").Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
			Assert.Equal("本店", scr.Text("lbl店舗名"));
			Assert.Contains("修正", scr.Form.Text);
			scr.Enter("txt商品", "999999");
			Assert.Equal(new[] { "この商品は登録されていません" }, scr.Said);
		}
	}
}
