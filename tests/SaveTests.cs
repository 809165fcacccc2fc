/*
 * Checks saving with F12 against the database: a new product with its set row and catalog name,
 * the refusal of a set whose every component is marked 削除, the set cost moved by a component's
 * cost change or deletion, and the catalog row removed once all ten names are empty.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PriceSettings.Tests
{
	public class SaveTests
	{
		private static readonly int Today = int.Parse(DateTime.Now.ToString("yyyyMMdd"));

		/// <summary>
		/// Packs the set's two costs into one number, excluded × 10000 + included, so that a single
		/// Scalar checks both; 500 and 550 give 5000550.
		/// </summary>
		private static decimal SetCost(Screen scr) => Convert.ToDecimal(scr.Scalar("SELECT 税抜原価1_1 * 10000 + 税込原価1_1 FROM SYOHN WHERE CD = 9900100"));

		[Fact]
		public void A_new_product_is_saved_with_its_set_rows_and_catalog_names_and_found_again()
		{
			Screen scr = new Screen();
			scr.Key(1);
			scr.Enter("txt商品", "9900200");
			scr.Enter("txt品番", "T-NEW");
			scr.Enter("txtセット物区分", "1");
			scr.Get<DataGridView>("Mrsセット物一覧").Rows.Add(false, "9900001", "2");
			scr.Enter("txtSYCATA_3", "カタログC");
			scr.Key(12);
			Assert.Equal(new[] { "登録しました" }, scr.Said);
			Assert.Equal(Today, scr.Scalar("SELECT UPDDATE FROM SYOHN WHERE CD = 9900200 AND TOUROKU = UPDDATE AND DELDATE = 0"));
			// The set row takes the component's current cost, 100 and 110, as DKIN and DKINS.
			Assert.Equal("1 9900001 2 100 110", scr.Scalar("SELECT GYO || ' ' || JAN || ' ' || KOSU || ' ' || DKIN || ' ' || DKINS FROM SETMF WHERE SYOHN = 9900200"));
			Assert.Equal("", scr.Text("txt商品"));
			scr.Key(2);
			scr.Enter("txt商品", "9900200");
			Assert.Equal("T-NEW", scr.Text("txt品番"));
			Assert.Equal("カタログC", scr.Text("txtSYCATA_3"));
		}

		[Fact]
		public void A_set_without_live_components_is_refused_with_message_93()
		{
			Screen scr = new Screen();
			scr.Enter("txt商品", "9900100");
			scr.Get<GrapeCity.Win.MultiRow.GcMultiRow>("Mrsセット物一覧")[0, "削除"].Value = true;
			scr.Key(12);
			Assert.Equal(new[] { "セット物区分がセット物のときは構成商品を入力してください" }, scr.Said);
			Assert.Equal(1L, scr.Scalar("SELECT COUNT(*) FROM SETMF WHERE SYOHN = 9900100"));
		}

		[Fact]
		public void A_component_cost_change_or_delete_moves_the_set_cost_by_kosu_unless_ReSYOHNMF_is_off()
		{
			Screen scr = new Screen();
			scr.Enter("txt商品", "9900001");
			scr.Enter("txt税抜原価1_1", "120");
			scr.Key(12);
			// 9900001 is in the set 3 times at 100/110, and 120 excluded is 132 included at 10%,
			// so the set gains 20 × 3 = 60 and 22 × 3 = 66.
			Assert.Equal(560m * 10000 + 616m, SetCost(scr));
			Assert.Equal(120m, scr.Scalar("SELECT DKIN FROM SETMF WHERE JAN = 9900001"));
			scr = new Screen();
			scr.Key(3);
			scr.Enter("txt商品", "9900001");
			scr.Key(12);
			// A new Screen restores the fixture, and deleting the component takes 100 × 3 and 110
			// × 3 from 500 and 550.
			Assert.Equal(200m * 10000 + 220m, SetCost(scr));
			Assert.Equal(Today, scr.Scalar("SELECT DELDATE FROM SYOHN WHERE CD = 9900001"));
			scr = new Screen(() => ModH1210NZ_Main.gblnIniReSYOHNMF = false);
			scr.Enter("txt商品", "9900001");
			scr.Enter("txt税抜原価1_1", "120");
			scr.Key(12);
			Assert.Equal(500m * 10000 + 550m, SetCost(scr));
		}

		[Fact]
		public void Ten_empty_catalog_names_delete_the_catalog_row()
		{
			Screen scr = new Screen();
			scr.Enter("txt商品", "9900001");
			scr.Enter("txtSYCATA_1", "");
			scr.Enter("txtSYCATA_2", "");
			scr.Key(12);
			Assert.Equal(0L, scr.Scalar("SELECT COUNT(*) FROM SYCATA WHERE JAN = 9900001"));
		}
	}
}
