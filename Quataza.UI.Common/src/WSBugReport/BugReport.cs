/*
 * Client of the bug-report web service whose address is the Quataza_UI_Common_WSBugReport_BuggReport
 * setting. Each call is an HTTP POST to <Url>/<method> with form-encoded arguments (byte arrays in
 * base64); the service answers with an XML boolean.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Xml;

namespace Quataza.UI.Common.WSBugReport
{
	public class BugReport
	{
		private string _url;

		public BugReport()
		{
			_url = Properties.Settings.Default.Quataza_UI_Common_WSBugReport_BuggReport;
		}

		public string Url
		{
			get { return _url; }
			set { _url = value; }
		}

		/// <summary>
		/// False when the service does not answer.
		/// </summary>
		public bool IsServiceAlive()
		{
			try
			{
				return Invoke("IsServiceAlive", new NameValueCollection());
			}
			catch (WebException)
			{
				return false;
			}
		}

		public bool Send(string name, string email, string phoneNumber, int bugReportType, byte[] description,
			byte[] exception, byte[] document, string osVersion, string version, int appType, int formType)
		{
			NameValueCollection values = new NameValueCollection();
			values.Add("name", name);
			values.Add("email", email);
			values.Add("phoneNumber", phoneNumber);
			values.Add("bugReportType", bugReportType.ToString());
			values.Add("description", ToBase64(description));
			values.Add("exception", ToBase64(exception));
			values.Add("document", ToBase64(document));
			values.Add("osVersion", osVersion);
			values.Add("version", version);
			values.Add("appType", appType.ToString());
			values.Add("formType", formType.ToString());
			return Invoke("Send", values);
		}

		private static string ToBase64(byte[] bytes)
		{
			return bytes == null ? "" : Convert.ToBase64String(bytes);
		}

		private bool Invoke(string method, NameValueCollection values)
		{
			using (WebClient client = new WebClient())
			{
				byte[] answer = client.UploadValues(_url.TrimEnd('/') + "/" + method, "POST", values);
				XmlDocument xml = new XmlDocument();
				xml.LoadXml(Encoding.UTF8.GetString(answer));
				return XmlConvert.ToBoolean(xml.DocumentElement.InnerText.Trim());
			}
		}
	}
}
