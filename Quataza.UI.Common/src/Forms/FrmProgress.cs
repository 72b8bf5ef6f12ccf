/*
 * The small wait window Progress shows over the main window while work runs; Message is the text
 * it shows above a running bar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Quataza.UI.Common.Forms
{
	public class FrmProgress : Form
	{
		private Label lblMessage;
		private ProgressBar progressBar;

		public FrmProgress()
		{
			lblMessage = new Label();
			lblMessage.Location = new Point(12, 12);
			lblMessage.Size = new Size(296, 20);
			lblMessage.TextAlign = ContentAlignment.MiddleCenter;

			progressBar = new ProgressBar();
			progressBar.Location = new Point(12, 40);
			progressBar.Size = new Size(296, 18);
			progressBar.Style = ProgressBarStyle.Marquee;

			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			ClientSize = new Size(320, 70);
			Text = "Quataza";
			Controls.Add(lblMessage);
			Controls.Add(progressBar);
		}

		public string Message
		{
			get { return lblMessage.Text; }
			set { lblMessage.Text = value; }
		}
	}
}
