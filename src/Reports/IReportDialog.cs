using System.Xml;

namespace ClockWork.WebsiteLinkVerifier.Reports
{
	/// <summary>
	/// A dialog that makes a report of a Verifier's results.
	/// </summary>
	public interface IReportDialog
	{
		Verifier Verifier { get; set; }
		XmlDocument ReportData { get; set; }
		string ReportPath { get; set; }
		void Show();
	}
}
