// Stand-in for the maker's function-key bar: keys F1-F12 that a user clicks. A click raises Click1 with the
// key's number; the mouse entering a key raises Mouse1.
using System.Windows.Forms;

namespace CntFP
{
	public delegate void Click1EventHandler(int intI);
	public delegate void Mouse1EventHandler(bool e, int intI);

	public class cntFkey : UserControl
	{
		public event Click1EventHandler Click1;
		public event Mouse1EventHandler Mouse1;
		public readonly Button[] Keys = new Button[12];

		public cntFkey()
		{
			for (int intI = 1; intI <= 12; intI++)
			{
				int intKey = intI;
				Button key = new Button { Text = "F" + intKey, Dock = DockStyle.Left, Width = 75 };
				key.Click += (s, e) => this.Click1?.Invoke(intKey);
				key.MouseEnter += (s, e) => this.Mouse1?.Invoke(true, intKey);
				this.Keys[intI - 1] = key;
				this.Controls.Add(key);
				key.BringToFront();
			}
		}

		public void SetText(int intKey, string strText)
		{
			this.Keys[intKey - 1].Text = "F" + intKey + "\n" + strText;
		}
	}
}
