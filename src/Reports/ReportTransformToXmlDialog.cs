/*
 * Shows a save dialog set up from the report definition XML, then writes the verifier's transform
 * output to the chosen file. Verifier, ReportData and ReportPath must be set before Show is
 * called. ReportData supplies the dialog title, default extension, filter and file name, and its
 * Report/Transform node names the transform file under ReportPath.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Xsl;

using ClockWork.WebsiteLinkVerifier.Reports;

namespace ClockWork.WebsiteLinkVerifier.Forms.Reports
{
	/// <summary>
	/// Summary description for ReportTransformToXmlDialog.
	/// </summary>
	public class ReportTransformToXmlDialog : IReportDialog 
	{
		private Verifier _Verifier = null;
		private XmlDocument _ReportData = null;
		private string _ReportPath = null;

		public Verifier Verifier
		{
			get { return _Verifier; }
			set { _Verifier = value; }
		}

		public XmlDocument ReportData
		{
			get { return _ReportData; }
			set {_ReportData = value;}
		}

		public string ReportPath
		{
			get {  return _ReportPath; }
			set { _ReportPath = value; }
		}
		
		public void Show()
		{
			XmlNode outputFileName = ReportData.SelectSingleNode("Report/OutputFileName");
			XmlNode defExt = ReportData.SelectSingleNode("Report/OutputFileDefaultExt");
			XmlNode filter = ReportData.SelectSingleNode("Report/OutputFileFilter");
			XmlNode menuText = ReportData.SelectSingleNode("Report/MenuText");

			SaveFileDialog sd = new SaveFileDialog();
			// A missing node leaves that dialog setting empty rather than failing.
			sd.Title = (menuText == null ? String.Empty : menuText.InnerText);
			sd.DefaultExt = (defExt == null ? String.Empty : defExt.InnerText);
			sd.AddExtension = true;
			sd.FileName = (outputFileName == null ? String.Empty : outputFileName.InnerText);
			sd.Filter = (filter == null ? String.Empty : filter.InnerText);
			if(sd.ShowDialog() == DialogResult.OK)
			{
				// The transform path is ReportPath, a backslash, then the Report/Transform text,
				// so "Reports" and "t.xsl" give "Reports\t.xsl".
				string s = Verifier.Transform(ReportPath + @"\" + ReportData.SelectSingleNode("Report/Transform").InnerText);

				using (Stream outStream = sd.OpenFile())
				{
					TextWriter tw = new StreamWriter(outStream);
					tw.Write(s);
					tw.Close();
					outStream.Close();
				}
			}
		}
	}
}
