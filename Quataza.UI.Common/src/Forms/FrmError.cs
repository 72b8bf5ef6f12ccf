/*
 * The error dialog of the front end: the message, the exception's details on demand, and a
 * button that opens the bug report with the exception.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Common.Helpers;

namespace Quataza.UI.Common.Forms
{
	public class FrmError : Form
	{
		/// <summary>
		/// Kept only to pass to the bug report.
		/// </summary>
		private readonly Exception _exception;
		private TextBox tbDetails;

		public FrmError(string message, Exception exception)
		{
			_exception = exception;

			Label lblMessage = new Label();
			// The exception must not be null; its message follows the caller's message on a new
			// line.
			lblMessage.Text = message + "\r\n" + exception.Message;
			lblMessage.Location = new Point(12, 12);
			lblMessage.Size = new Size(476, 48);

			tbDetails = new TextBox();
			tbDetails.Multiline = true;
			tbDetails.ReadOnly = true;
			tbDetails.ScrollBars = ScrollBars.Both;
			tbDetails.Location = new Point(12, 100);
			tbDetails.Size = new Size(476, 180);
			tbDetails.Text = ErrorHelper.FormatException(exception);
			// The box starts hidden; with a client height of 100 it lies wholly below the visible
			// area, which ends just under the button row (66 + 25).
			tbDetails.Visible = false;

			Button bDetails = NewButton("Podrobnosti", 12, new EventHandler(bDetails_Click));
			Button bReport = NewButton("Prijavi napako", 282, new EventHandler(bReport_Click));
			// No click handler is needed: the OK DialogResult alone closes the modal dialog.
			Button bClose = NewButton("Zapri", 388, null);
			bClose.DialogResult = DialogResult.OK;

			Text = "Napaka";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(500, 100);
			AcceptButton = bClose;
			CancelButton = bClose;
			Controls.AddRange(new Control[] { lblMessage, bDetails, bReport, bClose, tbDetails });
		}

		private Button NewButton(string text, int x, EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			// Every button sits on the same row at y 66; only x differs.
			button.Location = new Point(x, 66);
			button.Size = new Size(100, 25);
			if (click != null)
			{
				button.Click += click;
			}
			return button;
		}

		private void bDetails_Click(object sender, EventArgs e)
		{
			tbDetails.Visible = !tbDetails.Visible;
			// 292 is the box top 100 plus its height 180 plus a 12 margin; shrinking back to 100
			// cuts the box off again.
			ClientSize = new Size(500, tbDetails.Visible ? 292 : 100);
		}

		private void bReport_Click(object sender, EventArgs e)
		{
			// The bug report opens modal over this dialog and is disposed when it closes.
			using (FrmBugReport frm = new FrmBugReport(_exception))
			{
				frm.ShowDialog(this);
			}
		}
	}
}
