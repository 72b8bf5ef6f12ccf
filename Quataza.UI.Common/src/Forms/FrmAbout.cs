/*
 * Shows the program's name, its version (the Verzija setting, else the assembly version) and the
 * runtime it runs on.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;

namespace Quataza.UI.Common.Forms
{
	public class FrmAbout : Form
	{
		public FrmAbout()
		{
			// Only FormType Ddd shows Fineus; every other form type shows Pelias.
			string product = Config.FormType == FormTypeEnum.Ddd ? "Quataza Fineus" : "Quataza Pelias";
			string version = string.IsNullOrEmpty(Config.Verzija) ? Assembly.GetExecutingAssembly().GetName().Version.ToString() : Config.Verzija;

			Label lblProduct = new Label();
			lblProduct.Text = product;
			lblProduct.Font = new Font(Font.FontFamily, 14, FontStyle.Bold);
			lblProduct.Location = new Point(12, 12);
			lblProduct.Size = new Size(336, 28);

			Label lblVersion = new Label();
			// Environment.Version is the runtime version, shown on a second line.
			lblVersion.Text = "Verzija: " + version + "\r\nOkolje: " + Environment.Version;
			lblVersion.Location = new Point(12, 48);
			lblVersion.Size = new Size(336, 40);

			Button bClose = new Button();
			bClose.Text = "Zapri";
			bClose.Location = new Point(273, 96);
			bClose.DialogResult = DialogResult.Cancel;

			Text = "Vizitka";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(360, 130);
			// One button is both accept and cancel button, so Enter and Esc both close the dialog
			// with Cancel.
			AcceptButton = bClose;
			CancelButton = bClose;
			Controls.AddRange(new Control[] { lblProduct, lblVersion, bClose });
		}
	}
}
