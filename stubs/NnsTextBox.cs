// Stand-in for the suite's text box NnsTextBox, which can't be had here: a plain TextBox.
namespace NnsTextBox
{
	public class NnsTextBox : System.Windows.Forms.TextBox
	{
	}
}
