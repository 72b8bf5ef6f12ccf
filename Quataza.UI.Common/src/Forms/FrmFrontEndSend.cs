/*
 * Hands a prepared return over for filing on the eDavki portal. The portal's submission service
 * cannot be reached from here, so the return is written to the Export folder of the data folder,
 * from where it is filed on the portal; PrenosPotrjen is true once the file is written.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Quataza.Common;

namespace Quataza.UI.Common.Forms
{
	public class FrmFrontEndSend : Form
	{
		private StreamWriter _streamWriter;
		private string _taxNumber;
		private bool _prenosPotrjen;
		private Label lblInfo;

		public FrmFrontEndSend()
		{
			lblInfo = new Label();
			lblInfo.Location = new Point(12, 12);
			lblInfo.Size = new Size(396, 60);

			Button bSend = new Button();
			bSend.Text = "Prenesi";
			bSend.Location = new Point(252, 80);
			bSend.Click += new EventHandler(bSend_Click);

			Button bCancel = new Button();
			bCancel.Text = "Prekliči";
			bCancel.Location = new Point(333, 80);
			bCancel.DialogResult = DialogResult.Cancel;

			Text = "Prenos v eDavke";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(420, 115);
			AcceptButton = bSend;
			CancelButton = bCancel;
			Controls.AddRange(new Control[] { lblInfo, bSend, bCancel });
		}

		public bool PrenosPotrjen
		{
			get { return _prenosPotrjen; }
		}

		/// <summary>
		/// The writer holds the envelope XML written into a memory stream.
		/// </summary>
		public void SendStreamWriter(StreamWriter streamWriter, string taxNumber)
		{
			_streamWriter = streamWriter;
			_taxNumber = taxNumber;
			lblInfo.Text = string.Format("Obrazec zavezanca {0} bo pripravljen za oddajo v sistem eDavki.", taxNumber);
		}

		private void bSend_Click(object sender, EventArgs e)
		{
			_streamWriter.Flush();
			MemoryStream stream = (MemoryStream)_streamWriter.BaseStream;
			string folder = Config.DataFolder + "Export\\";
			Directory.CreateDirectory(folder);
			string fileName = folder + _taxNumber + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml";
			File.WriteAllBytes(fileName, stream.ToArray());
			_prenosPotrjen = true;
			MessageBox.Show(this, "Obrazec je shranjen v datoteko " + fileName + ".", "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Information);
			DialogResult = DialogResult.OK;
		}
	}
}
