/*
 * Checks that ClockWorkDataGridView hides an IndexOutOfRangeException raised while painting cells
 * but lets other exceptions through, and that the report dialog writes transformed results to the
 * file chosen on the form it opens.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ClockWork.WebsiteLinkVerifier.Reports;
using Xunit;

namespace ClockWork.WebsiteLinkVerifier.Forms.Reports
{
	public class Tests
	{
		[Fact]
		public void GridSwallowsOnlyIndexOutOfRange()
		{
			DataGridView grid = new ClockWorkDataGridView();
			grid.Columns.Add("c", "c");
			grid.Rows.Add("x");
			Exception error = new IndexOutOfRangeException();
			// The handler throws whatever error refers to when it runs, so reassigning error later
			// changes the exception without subscribing again.
			grid.CellPainting += delegate { throw error; };
			Action draw = () => grid.DrawToBitmap(new Bitmap(99, 99), grid.Bounds);
			draw();
			error = new InvalidOperationException();
			Assert.Throws<InvalidOperationException>(draw);
		}

		[Fact]
		public void DialogWritesTransformedResults()
		{
			string dir = "../../../../example/";
			string output = Path.GetFullPath("chosen.txt");
			// Removing any earlier file makes the assertion read only this run's output.
			File.Delete(output);
			IReportDialog dialog = new ReportTransformToXmlDialog();
			dialog.Verifier = new Verifier();
			dialog.Verifier.Results.Load(dir + "results.xml");
			dialog.ReportData = new XmlDocument();
			dialog.ReportData.Load(dir + "links.xml");
			dialog.ReportPath = dir;
			Timer timer = new Timer();
			// Runs while Show is displaying its form: the newest open form gets the output path in
			// its focused control, then its accept button is clicked.
			timer.Tick += delegate
			{
				timer.Stop();
				Form form = Application.OpenForms[Application.OpenForms.Count - 1];
				form.ActiveControl.Text = output;
				form.AcceptButton.PerformClick();
			};
			timer.Start();
			dialog.Show();
			Assert.Equal("OK: http://localhost/\nNot Found: http://localhost/b\n", File.ReadAllText(output));
		}
	}
}
