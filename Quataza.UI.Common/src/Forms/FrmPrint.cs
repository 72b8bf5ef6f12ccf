/*
 * The old way of printing: PrintDocument turns the document XML into HTML with the form's
 * stylesheet and shows it, and Print sends the page to the printer through the print dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Quataza.UI.Common.Helpers;

namespace Quataza.UI.Common.Forms
{
	public class FrmPrint : Form
	{
		private WebBrowser webBrowser;

		public FrmPrint()
		{
			webBrowser = new WebBrowser();
			webBrowser.Dock = DockStyle.Fill;

			ToolStrip toolStrip = new ToolStrip();
			toolStrip.Items.Add("Natisni", null, new EventHandler(tsbPrint_Click));
			toolStrip.Items.Add("Zapri", null, new EventHandler(tsbClose_Click));

			Text = "Izpis obrazca";
			StartPosition = FormStartPosition.CenterScreen;
			WindowState = FormWindowState.Maximized;
			Controls.Add(webBrowser);
			Controls.Add(toolStrip);
		}

		public void PrintDocument(XmlDocument xmlDocument, string xsltFileName)
		{
			Stream stream = XmlTransformer.Transform(xmlDocument, xsltFileName);
			stream.Position = 0;
			webBrowser.DocumentStream = stream;
		}

		private void tsbPrint_Click(object sender, EventArgs e)
		{
			webBrowser.ShowPrintDialog();
		}

		private void tsbClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
