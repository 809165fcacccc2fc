// Stand-in for the maker's NnsTextBox control library: a text box with the error flag the screen reads.
namespace NnsTextBox
{
	public class NnsTextBox : System.Windows.Forms.TextBox
	{
		public bool NnsErrValue { get; set; }
	}
}
