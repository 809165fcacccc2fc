/*
 * Checks how a product is found and loaded on the main tab: the radio buttons choose the search
 * field, TxtHinban or TxtKikaku finds the product, leaving 商品 fills the screen and the program's
 * globals from the fixture rows, and modes clear the screen; it also covers the store field, the
 * skipped check on mouse moves and the error log of a failing query.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PriceSettings.Tests
{
	public class ProductTests
	{
		[Fact]
		public void Radio_buttons_switch_the_search_field()
		{
			Screen scr = new Screen();
			scr.Get<RadioButton>("RbnHinban").Checked = true;
			Assert.False(scr.Get<Control>("txt商品").Enabled);
			Assert.True(scr.Get<Control>("TxtHinban").Enabled);
			scr.Get<RadioButton>("RbnKikaku").Checked = true;
			Assert.False(scr.Get<Control>("TxtHinban").Enabled);
			Assert.True(scr.Get<Control>("TxtKikaku").Enabled);
		}

		[Fact]
		public void Hinban_and_kikaku_find_the_product_an_unknown_one_is_told_an_empty_one_keeps_the_focus()
		{
			Screen scr = new Screen();
			scr.Get<RadioButton>("RbnHinban").Checked = true;
			scr.Enter("TxtHinban", "T-9900001");
			Assert.Equal("9900001", scr.Text("txt商品"));
			Assert.Equal("T-9900001", scr.Text("txt品番"));
			scr.Enter("TxtHinban", "NONE");
			Assert.Equal(new[] { "品番:NONE の商品は登録されていません" }, scr.Said);
			scr.Enter("TxtHinban", "");
			Assert.True(scr.Get<Control>("TxtHinban").Focused);
			scr.Get<RadioButton>("RbnKikaku").Checked = true;
			scr.Enter("TxtKikaku", "K-9900001");
			Assert.Equal("9900001", scr.Text("txt商品"));
		}

		[Fact]
		public void Leaving_the_product_code_shows_the_product_its_prices_catalog_names_and_set_rows()
		{
			Screen scr = new Screen();
			scr.Enter("txt商品", "9900001");
			Assert.Equal(9900001L, ModH1210NZ_Main.glngJAN);
			Assert.Equal(new[] { "10", "20", "赤", "M", "2026/01/01", "カタログA", "標準税率", "10%", "東京商事" },
				new[] { "txt部門", "txtメーカー", "txtカラー", "txtサイズ", "txt登録日", "txtSYCATA_1", "lbl税分類名称3_1_原価", "lbl税率3_1_原価", "txt仕入先名1_0" }.Select(scr.Text));
			// The old costs are the fixture's 100 and 110 for 9900001, and gblnSETMF is set with
			// the SETMF row of set 9900100 because 9900001 is one of its components.
			Assert.Equal(100m, ModH1210NZ_Main.gdecSDkin_Old);
			Assert.Equal(110m, ModH1210NZ_Main.gdecSDkinS_Old);
			Assert.True(ModH1210NZ_Main.gblnSETMF);
			Assert.Equal(9900100L, ModH1210NZ_Main.gdtbSetMF.Rows[0]["SYOHN"]);
			scr.Enter("txt商品", "9900100");
			// Loading the set itself shows its component 9900001 in the first row of Mrsセット物一覧.
			Assert.Equal(9900001L, scr.Get<GrapeCity.Win.MultiRow.GcMultiRow>("Mrsセット物一覧")[0, "商品コード"].Value);
		}

		[Fact]
		public void A_new_product_must_not_exist_yet()
		{
			Screen scr = new Screen();
			scr.Key(1);
			scr.Enter("txt商品", "9900001");
			Assert.Equal(new[] { "この商品は既に登録されています" }, scr.Said);
			// A refused code in new mode leaves glngJAN at 0.
			Assert.Equal(0L, ModH1210NZ_Main.glngJAN);
		}

		[Fact]
		public void Modes_clear_the_screen_with_the_item_definitions()
		{
			Screen scr = new Screen();
			scr.Enter("txt商品", "9900001");
			scr.Key(1);
			Assert.Contains("新規", scr.Form.Text);
			Assert.Equal("", scr.Text("txt部門"));
			// The set class field starts as 0 in new mode but empty in delete mode, and the
			// registration date takes no tab stop.
			Assert.Equal("0", scr.Text("txtセット物区分"));
			Assert.False(scr.Get<Control>("txt登録日").TabStop);
			Assert.True(scr.Get<Control>("txt商品").Focused);
			scr.Key(3);
			Assert.Contains("削除", scr.Form.Text);
			Assert.Equal("", scr.Text("txtセット物区分"));
		}

		[Fact]
		public void The_store_is_entered_with_99999_and_fixed_otherwise()
		{
			Screen scr = new Screen();
			scr.Enter("txt店舗", "2");
			Assert.Equal("駅前店", scr.Text("lbl店舗名"));
			scr.Enter("txt店舗", "77");
			Assert.Equal(new[] { "この店舗は登録されていません" }, scr.Said);
			// before runs after the start but ahead of Show, so the store fixed to 2 there appears
			// in a read-only field.
			scr = new Screen(() => ModH1210NZ_Main.gintIni処理店舗 = 2);
			Assert.Equal("2", scr.Text("txt店舗"));
			Assert.True(scr.Get<TextBox>("txt店舗").ReadOnly);
		}

		[Fact]
		public void Moving_to_the_search_group_or_a_function_key_skips_the_check()
		{
			Screen scr = new Screen();
			scr.Raise("Grp検索", "OnMouseEnter");
			scr.Enter("txt商品", "999999");
			// Keys[4] is F5; after the mouse enters Grp検索 or that key, leaving 商品 with the unknown
			// 999999 gives no message.
			scr.Raise(scr.Get<CntFP.cntFkey>("CntFP_cntFkey").Keys[4], "OnMouseEnter");
			scr.Enter("txt商品", "999999");
			Assert.Empty(scr.Said);
		}

		[Fact]
		public void A_failing_query_is_logged()
		{
			Screen scr = new Screen();
			Assert.False((bool)scr.Call("fncSQL_Read_Exec", "SELECT NOTHING FROM NOWHERE"));
			// The log is appended to, so it may hold lines from earlier runs; Contains only needs
			// this query's line.
			Assert.Contains("SELECT NOTHING FROM NOWHERE", System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "H1210NZ_ERR.log")));
		}
	}
}
