/*
 * The splash window shown while the main window loads: the program's picture, chosen by
 * Config.FormType.
 */
using System.Drawing;
using System.Windows.Forms;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;

namespace Quataza.UI.Common.Forms
{
	public class FrmSplash : Form
	{
		public FrmSplash()
		{
			PictureBox picture = new PictureBox();
			picture.Dock = DockStyle.Fill;
			picture.SizeMode = PictureBoxSizeMode.Zoom;
			// Only FormType Ddd gets the Fineus picture; any other form type gets Pelias.
			if (Config.FormType == FormTypeEnum.Ddd)
			{
				picture.Image = Properties.Resources.quataza_fineus_splash_screeen;
			}
			else
			{
				picture.Image = Properties.Resources.quataza_pelias_splash_screeen;
			}

			// Borderless with no taskbar entry; the zoomed picture fills the 450 by 300 client
			// area, keeping its aspect ratio, on a white background.
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			BackColor = Color.White;
			ClientSize = new Size(450, 300);
			Controls.Add(picture);
		}
	}
}
