using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ClockWork.WebsiteLinkVerifier;
using ClockWork.WebsiteLinkVerifier.Forms;
using ClockWork.WebsiteLinkVerifier.Forms.Reports;
using ClockWork.WebsiteLinkVerifier.Reports;
using Xunit;

public class Tests
{
	class Grid : ClockWorkDataGridView
	{
		public void Draw()
		{
			OnPaint(new PaintEventArgs(CreateGraphics(), ClientRectangle));
		}
	}

	[Fact]
	public void GridSwallowsOnlyIndexOutOfRange()
	{
		Grid grid = new Grid();
		grid.Columns.Add("c", "c");
		grid.Rows.Add("x");
		Exception error = new IndexOutOfRangeException();
		grid.CellPainting += delegate { throw error; };
		grid.Draw();
		error = new InvalidOperationException();
		Assert.Throws<InvalidOperationException>(() => grid.Draw());
	}

	[Fact]
	public void DialogWritesTransformedResults()
	{
		string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		File.WriteAllText(dir + "/t.xslt", "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:output method='text'/>"
			+ "<xsl:template match='Link'><xsl:value-of select='@Url'/>;</xsl:template></xsl:stylesheet>");
		Verifier verifier = new Verifier();
		verifier.Results.LoadXml("<Links><Link Url='a'/><Link Url='b'/></Links>");
		IReportDialog dialog = new ReportTransformToXmlDialog();
		dialog.Verifier = verifier;
		dialog.ReportData = new XmlDocument();
		dialog.ReportData.LoadXml("<Report><Transform>t.xslt</Transform><OutputFileName>out.txt</OutputFileName></Report>");
		dialog.ReportPath = dir;
		Timer timer = new Timer();
		timer.Tick += delegate
		{
			timer.Stop();
			Form form = Application.OpenForms[Application.OpenForms.Count - 1];
			form.ActiveControl.Text = dir + "/chosen.txt";
			form.AcceptButton.PerformClick();
		};
		timer.Start();
		dialog.Show();
		Assert.Equal("a;b;", File.ReadAllText(dir + "/chosen.txt"));
	}
}
