/*
 * Holds an XML results document and renders it as report text through an XSLT stylesheet.
 */
using System.IO;
using System.Xml;
using System.Xml.Xsl;

namespace ClockWork.WebsiteLinkVerifier
{
	/// <summary>
	/// Holds the results and transforms them into reports.
	/// </summary>
	public class Verifier
	{
		private XmlDocument _Results = new XmlDocument();

		public XmlDocument Results
		{
			get { return _Results; }
			set { _Results = value; }
		}

		/// <summary>
		/// Compiles the stylesheet at path on every call, then writes the transformed Results into
		/// an in-memory string.
		/// </summary>
		public string Transform(string path)
		{
			XslCompiledTransform xslt = new XslCompiledTransform();
			xslt.Load(path);
			StringWriter sw = new StringWriter();
			xslt.Transform(Results, null, sw);
			return sw.ToString();
		}
	}
}
