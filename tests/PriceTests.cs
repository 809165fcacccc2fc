/*
 * Checks the price tab: a tax class shows its name and rate and recomputes its amounts, amounts
 * convert between tax-excluded and tax-included with the tax part truncated, and a supplier code
 * shows its name; an unknown code is reported, and an unknown tax class keeps the focus.
 */
using Xunit;

namespace PriceSettings.Tests
{
	public class PriceTests
	{
		[Fact]
		public void A_tax_class_shows_its_name_and_rate_and_recomputes_its_amounts_an_unknown_one_is_told()
		{
			Screen scr = new Screen();
			scr.Enter("txt税抜原価1_1", "1000");
			scr.Enter("txt税分類3_1_原価", "2");
			Assert.Equal("軽減税率", scr.Text("lbl税分類名称3_1_原価"));
			Assert.Equal("8%", scr.Text("lbl税率3_1_原価"));
			Assert.Equal("1080", scr.Text("txt税込原価1_1"));
			scr.Enter("txt税分類1_2_売価", "9");
			Assert.Equal(new[] { "この税分類は登録されていません" }, scr.Said);
			Assert.True(scr.Get<System.Windows.Forms.Control>("txt税分類1_2_売価").Focused);
		}

		[Fact]
		public void Amounts_convert_both_ways_with_the_tax_part_truncated()
		{
			Screen scr = new Screen();
			scr.Enter("txt税分類1_1_売価", "1");
			scr.Enter("txt税抜売価1_1", "1000");
			Assert.Equal("1100", scr.Text("txt税込売価1_1"));
			scr.Enter("txt税込売単価2_0", "1100");
			Assert.Equal("1000", scr.Text("txt税抜売単価2_0"));
			scr.Enter("txt税分類3_1_原価", "2");
			scr.Enter("txt税込特原価_0", "1000");
			// With the 8% class, 1000 including tax has a tax part of 1000 × 8 / 108 = 74.07,
			// truncated to 74, which leaves 926.
			Assert.Equal("926", scr.Text("txt税抜特原価_0"));
			scr.Enter("txt税抜原単価3_0", "999");
			// 999 × 8% = 79.92 is truncated to 79, which gives 1078.
			Assert.Equal("1078", scr.Text("txt税込原単価3_0"));
			scr.Enter("txt税抜原単価3_0", "");
			Assert.Equal("", scr.Text("txt税込原単価3_0"));
		}

		[Fact]
		public void A_supplier_code_shows_its_name_an_unknown_one_is_told()
		{
			Screen scr = new Screen();
			scr.Enter("txt仕入先2_0", "200");
			Assert.Equal("大阪物産", scr.Text("txt仕入先名2_0"));
			scr.Enter("txt仕入先2_0", "");
			Assert.Equal("", scr.Text("txt仕入先名2_0"));
			scr.Enter("txt仕入先3_0", "999");
			Assert.Equal(new[] { "この仕入先は登録されていません" }, scr.Said);
		}
	}
}
