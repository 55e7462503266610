/*
 * A DataGridView that paints normally but drops any IndexOutOfRangeException thrown while
 * painting, so that paint is skipped.
 */
using System;

namespace ClockWork.WebsiteLinkVerifier.Forms
{
	public class ClockWorkDataGridView : System.Windows.Forms.DataGridView
	{
		#region "DataGridView Region" 	
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			try 
			{
				base.OnPaint(e);
			}
			catch(IndexOutOfRangeException)
			{
			}
		}	
		#endregion
	}
}
