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
	public class Screen
	{
		public readonly PriceSettingsForm Form;
		public readonly List<string> Said = new List<string>();
		public Action<Form> OnDialog;

		public Screen(string strSQL = null)
		{
			this.Form = ModH1210NZ_Main.Fnc初期処理();
			if (strSQL != null)
			{
				this.SQL(strSQL);
			}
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
			this.Modal(() => ctl.Focus());
			Assert.True(ctl.Focused, strName + " takes the focus");
			ctl.Text = strText;
			this.Modal(() => this.Form.SelectNextControl(ctl, true, true, true, true));
		}

		public void Key(int intKey)
		{
			this.Modal(() => this.Get<CntFP.cntFkey>("CntFP_cntFkey").Keys[intKey - 1].PerformClick());
		}

		public string Text(string strName) => this.Get<Control>(strName).Text;

		public object Modal(Func<object> fnc)
		{
			Timer tmr = new Timer { Interval = 200 };
			tmr.Tick += (s, e) =>
			{
				foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					FieldInfo fld = frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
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
