using System.Windows.Forms;

namespace ClockWork.WebsiteLinkVerifier.Forms
{
	/// <summary>
	/// Summary description for ThreadedDataGridView.
	/// </summary>
	public class ThreadedDataGridView : System.Windows.Forms.DataGridView
	{
		
	}
}
