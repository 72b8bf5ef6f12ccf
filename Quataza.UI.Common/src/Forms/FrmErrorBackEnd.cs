/*
 * The error dialog of the back end: the exception is written to the application log and the
 * message is shown with the exception's details.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Common.Helpers;

namespace Quataza.UI.Common.Forms
{
	public class FrmErrorBackEnd : Form
	{
		public FrmErrorBackEnd(string message, Exception exception)
		{
			// Logging happens in the constructor, so every construction writes the log, whether or
			// not the dialog is then shown.
			UIControler.LogException(exception, message);

			Label lblMessage = new Label();
			lblMessage.Text = message + "\r\n" + exception.Message;
			lblMessage.Location = new Point(12, 12);
			lblMessage.Size = new Size(476, 48);

			TextBox tbDetails = new TextBox();
			tbDetails.Multiline = true;
			tbDetails.ReadOnly = true;
			tbDetails.ScrollBars = ScrollBars.Both;
			// Unlike FrmError, the details are always visible, directly under the message.
			tbDetails.Location = new Point(12, 66);
			tbDetails.Size = new Size(476, 180);
			tbDetails.Text = ErrorHelper.FormatException(exception);

			Button bClose = new Button();
			bClose.Text = "Zapri";
			// 254 is the box top 66 plus its height 180 plus 8; the button ends at 279, inside the
			// client height of 290.
			bClose.Location = new Point(388, 254);
			bClose.Size = new Size(100, 25);
			bClose.DialogResult = DialogResult.OK;

			Text = "Napaka";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(500, 290);
			AcceptButton = bClose;
			CancelButton = bClose;
			Controls.AddRange(new Control[] { lblMessage, tbDetails, bClose });
		}
	}
}
