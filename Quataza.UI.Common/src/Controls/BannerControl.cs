/*
 * Shows a welcome banner whose left and right panels get background images chosen by
 * Config.FormType when the control loads.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common.Properties;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;

namespace Quataza.UI.Common.Controls
{
	public partial class BannerControl : UserControl
	{
		public BannerControl()
		{
			InitializeComponent();
			
		}

		private void BannerControl_Load(object sender, EventArgs e)
		{
			// Config and resources are not touched in the designer. Form types other than the two
			// checked get no background images, only the soft blue left panel.
			if (this.DesignMode)
				return;

			pnlLeft.BackColor = SilColors.SoftBlue;
			pnlLeft.BackgroundImageLayout = ImageLayout.None;

			pnlRight.BackgroundImageLayout = ImageLayout.None;

			if (Config.FormType == FormTypeEnum.Ddd)
			{
				pnlLeft.BackgroundImage = Resources.quataza_fineus_wellcome_screen_left;
				pnlRight.BackgroundImage = Resources.quataza_fineus_wellcome_screen_right;
			}
			else if (Config.FormType == FormTypeEnum.Ddpo)
			{
				pnlLeft.BackgroundImage = Resources.quataza_pelias_wellcome_screen_left;
				pnlRight.BackgroundImage = Resources.quataza_pelias_wellcome_screen_right;
			}			
		}
	}
}
