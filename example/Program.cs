/*
 * Loads results XML from the first argument and report settings from the second, then shows the
 * results in two different grids docked at the top of a form, with a bottom button that opens the
 * report dialog.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ClockWork.WebsiteLinkVerifier.Forms.Reports;
using ClockWork.WebsiteLinkVerifier.Reports;

namespace ClockWork.WebsiteLinkVerifier.Forms
{
	/// <summary>
	/// Hosts both grids and the report dialog.
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			IReportDialog dialog = new ReportTransformToXmlDialog();
			dialog.Verifier = new Verifier();
			dialog.Verifier.Results.Load(args[0]);
			dialog.ReportData = new XmlDocument();
			dialog.ReportData.Load(args[1]);
			dialog.ReportPath = Path.GetDirectoryName(args[1]);
			DataSet data = new DataSet();
			// The results file is also read into a DataSet so both grids can bind to its first
			// table.
			data.ReadXml(args[0]);
			Form form = new Form();
			form.Height = 400;
			foreach (DataGridView grid in new DataGridView[] { new ClockWorkDataGridView(), new ThreadedDataGridView() })
			{
				grid.DataSource = data.Tables[0];
				grid.Dock = DockStyle.Top;
				form.Controls.Add(grid);
			}
			Button button = new Button();
			// The button caption comes from the Report/MenuText element of the settings file.
			button.Text = dialog.ReportData.SelectSingleNode("Report/MenuText").InnerText;
			button.Dock = DockStyle.Bottom;
			button.Click += delegate { dialog.Show(); };
			form.Controls.Add(button);
			Application.Run(form);
		}
	}
}
