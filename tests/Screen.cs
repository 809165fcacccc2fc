// The program as a user runs it: the start against the database, the form shown, its events raised,
// and each dialog it opens closed by a timer, with what it said kept.
using Oracle.DataAccess.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PriceSettings.Tests
{
	/// <summary>
	/// The tests share one database, the program's static globals and the static last form, so
	/// parallel test runs are disabled for the assembly.
	/// </summary>
	public class Screen
	{
		public readonly PriceSettingsForm Form;
		public readonly List<string> Said = new List<string>();
		/// <summary>
		/// Called for each modal dialog before it is closed, so a test can act on it; it stays set
		/// for every later Modal call of this Screen.
		/// </summary>
		public Action<Form> OnDialog;

		private static PriceSettingsForm last;

		// Products 9900001 (in set 9900100 three times) and 9900100 in store 1, made anew for each test
		public Screen(Action before = null)
		{
			// The previous form is closed inside Modal so that any dialog it raises on closing is
			// dismissed; Said is then cleared so that such a message is not counted.
			if (last != null)
			{
				this.Modal(last.Close);
				this.Said.Clear();
			}
			last = this.Form = ModH1210NZ_Main.Fnc初期処理();
			this.SQL("DELETE FROM SYOHN WHERE CD > 9900000; DELETE FROM SETMF WHERE SYOHN > 9900000; DELETE FROM SYCATA WHERE JAN > 9900000;"
				+ " INSERT INTO SYOHN (KAISYA, TENPO, CD, HINBAN, KIKAKU, BUMON, MAKER, COLOR, COLORNM, SIZECD, SIZENM, TOUROKU, 税分類3_1_原価, 税抜原価1_1, 税込原価1_1, 仕入先1_0)"
				+ " VALUES (1, 1, 9900001, 'T-9900001', 'K-9900001', 10, 20, 5, '赤', 3, 'M', 20260101, 1, 100, 110, 100), (1, 1, 9900100, 'T-9900100', '', 0, 0, 0, '', 0, '', 20260101, 1, 500, 550, 0);"
				+ " UPDATE SYOHN SET SETKBN = 1 WHERE CD = 9900100;"
				+ " INSERT INTO SETMF VALUES (1, 1, 9900100, 1, 9900001, 3, 0, 100, 110);"
				+ " INSERT INTO SYCATA (KAISYA, JAN, NM1, NM2) VALUES (1, 9900001, 'カタログA', 'カタログB')");
			// before runs after the start and the data reset but ahead of Show, so the globals it
			// sets are seen when the form loads.
			before?.Invoke();
			this.Modal(() => this.Form.Show());
		}

		public T Get<T>(string strName) where T : class
		{
			Type t = typeof(PriceSettingsForm);
			BindingFlags f = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
			return (T)(t.GetField(strName, f)?.GetValue(this.Form) ?? t.GetProperty(strName, f).GetValue(this.Form));
		}

		public object Call(string strName, params object[] args)
		{
			return this.Modal(() => typeof(PriceSettingsForm).GetMethod(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(this.Form, args));
		}

		// A user types into a field and leaves it
		public void Enter(string strName, string strText)
		{
			Control ctl = this.Get<Control>(strName);
			Control page = ctl;
			// The control must lie on a TabPage; its tab is selected first because a control on a
			// hidden page cannot take the focus.
			while (!(page is TabPage))
			{
				page = page.Parent;
			}
			this.Modal(() => this.Get<TabControl>("Tab商品").SelectedTab = (TabPage)page);
			this.Modal(() => ctl.Focus());
			Assert.True(ctl.Focused, strName + " takes the focus");
			ctl.Text = strText;
			// Moving the focus on makes the field lose it, which runs the form's leave and
			// validation handlers as a user's Tab would.
			this.Modal(() => this.Form.SelectNextControl(ctl, true, true, true, true));
		}

		public void Raise(object ctl, string strEvent)
		{
			ctl = ctl as Control ?? this.Get<Control>((string)ctl);
			// Calls the protected On method by name, such as OnMouseEnter, which raises the event
			// as if the user had caused it.
			this.Modal(() => typeof(Control).GetMethod(strEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctl, new object[] { EventArgs.Empty }));
		}

		public void Key(int intKey)
		{
			this.Modal(() => this.Get<CntFP.cntFkey>("CntFP_cntFkey").Keys[intKey - 1].PerformClick());
		}

		public string Text(string strName) => this.Get<Control>(strName).Text;

		public object Modal(Func<object> fnc)
		{
			// A WinForms timer ticks on the UI thread whenever a message loop runs, which includes
			// the loop of a modal dialog that fnc opens; every 200 ms the open modal forms are
			// recorded, handed to OnDialog and closed, so that fnc can return.
			Timer tmr = new Timer { Interval = 200 };
			tmr.Tick += (s, e) =>
			{
				foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					FieldInfo fld = frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					// A form with a private msgbox_text field is recorded by that field, and any
					// other form by its caption.
					this.Said.Add(fld != null ? (string)fld.GetValue(frm) : frm.Text);
					this.OnDialog?.Invoke(frm);
					frm.Close();
				}
			};
			tmr.Start();
			try
			{
				return fnc();
			}
			finally
			{
				tmr.Stop();
				Application.DoEvents();
			}
		}

		public void Modal(Action act) => this.Modal(() => { act(); return null; });

		public int SQL(string strSQL) => new OracleCommand(strSQL, ModH1210NZ_Main.gobjCommDB.mcnnMate).ExecuteNonQuery();

		public object Scalar(string strSQL) => new OracleCommand(strSQL, ModH1210NZ_Main.gobjCommDB.mcnnMate).ExecuteScalar();
	}
}
