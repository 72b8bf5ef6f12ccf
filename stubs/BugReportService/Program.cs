// Stands in for the bug-report web service (BugReport.asmx) that the program's bug-report dialog
// sends to. It takes the reports on this machine: it listens on 127.0.0.1 at the port of the URL
// in the program's settings (http://localhost:47311/BugReport/BugReport.asmx), answers
// IsServiceAlive and Send as HTTP POST calls with form-encoded arguments, and stores each report
// as an XML file in a folder (first argument, default "BugReports" in the working folder).
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;

namespace BugReportService
{
	public static class Program
	{
		private const string Path = "/BugReport/BugReport.asmx/";

		public static int Main(string[] args)
		{
			string folder = args.Length > 0 ? args[0] : "BugReports";
			int port = args.Length > 1 ? int.Parse(args[1]) : 47311;
			Directory.CreateDirectory(folder);

			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://localhost:" + port + "/BugReport/");
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/BugReport/");
			listener.Start();
			Console.WriteLine("Bug reports on port {0}, stored in {1}", port, System.IO.Path.GetFullPath(folder));

			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					Handle(context, folder);
				}
				catch (Exception e)
				{
					Console.Error.WriteLine(e);
					context.Response.StatusCode = 500;
					context.Response.Close();
				}
			}
		}

		private static void Handle(HttpListenerContext context, string folder)
		{
			string path = context.Request.Url.AbsolutePath;
			if (context.Request.HttpMethod != "POST" || !path.StartsWith(Path, StringComparison.OrdinalIgnoreCase))
			{
				context.Response.StatusCode = 404;
				context.Response.Close();
				return;
			}

			string method = path.Substring(Path.Length);
			bool result;
			if (method == "IsServiceAlive")
			{
				result = true;
			}
			else if (method == "Send")
			{
				string body;
				using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
				{
					body = reader.ReadToEnd();
				}
				result = Store(HttpUtility.ParseQueryString(body), folder);
			}
			else
			{
				context.Response.StatusCode = 404;
				context.Response.Close();
				return;
			}

			byte[] answer = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<boolean xmlns=\"http://tempuri.org/\">" + (result ? "true" : "false") + "</boolean>");
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = answer.Length;
			context.Response.OutputStream.Write(answer, 0, answer.Length);
			context.Response.Close();
		}

		private static bool Store(NameValueCollection values, string folder)
		{
			string fileName = System.IO.Path.Combine(folder,
				DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".xml");
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			using (XmlWriter writer = XmlWriter.Create(fileName, settings))
			{
				writer.WriteStartElement("BugReport");
				writer.WriteAttributeString("receivedOn", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local));
				foreach (string key in values.AllKeys)
				{
					writer.WriteElementString(key, values[key]);
				}
				writer.WriteEndElement();
			}
			Console.WriteLine("Stored {0}", fileName);
			return true;
		}
	}
}
