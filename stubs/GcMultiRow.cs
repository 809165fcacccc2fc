// Stand-in for GrapeCity's MultiRow grid: a DataGridView with the [row, "cell"] indexer the screen uses.
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
	public class GcMultiRow : DataGridView
	{
		public DataGridViewCell this[int rowIndex, string cellName] => this.Rows[rowIndex].Cells[cellName];
	}
}
