/*
 * Draws one attachment as a bordered tile showing its name, whether it is enclosed, and whether it
 * is required, optional or forbidden, plus an error or warning icon with a tooltip. Setting
 * UIAttachment or AttCtrColor, or the controller's ActiveAttachmentChange event, reruns
 * SetProperties, which rebuilds every label, color and icon from the attachment. Clicks anywhere
 * on the tile go through OnClick to open the attachment. Mouse enter and leave swap the inner
 * background for hover highlighting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quataza.UI.Common.Properties;
using Quataza.Common.Enumerators;

namespace Quataza.UI.Common.Controls
{
	public partial class AttachmentControl : UserControl
	{
		UIAttachment _UIAttachment;
		/// <summary>
		/// Inner panel background: gray while hovered, soft blue for the active attachment, white
		/// otherwise.
		/// </summary>
		Color _AttCtrColor;
		public AttachmentControl()
		{
			InitializeComponent();
			// The subscription is on UIControler.UIDocumentControler, so FreeEventsHandlers must
			// be called before disposal. Otherwise the controller still holds a reference and
			// calls RefreshDisplay on the disposed control.
			UIControler.UIDocumentControler.ActiveAttachmentChange += new ActiveAttachmentChangeEventHandler(UIDocumentControler_ActiveAttachmentChange);
		}

		private void UIDocumentControler_ActiveAttachmentChange(bool resetScroll)
		{
			this.RefreshDisplay();
		}

		public void FreeEventsHandlers()
		{
			// A fresh delegate removes the earlier one because delegates with the same target and
			// method compare equal.
			UIControler.UIDocumentControler.ActiveAttachmentChange -= new ActiveAttachmentChangeEventHandler(UIDocumentControler_ActiveAttachmentChange);
		}

		public UIAttachment UIAttachment
		{
			get { return this._UIAttachment; }
			set
			{
				this._UIAttachment = value;
				this.SetProperties();
			}
		}

		public System.Drawing.Color AttCtrColor
		{
			get { return this._AttCtrColor; }
			set
			{
				this._AttCtrColor = value;
				this.SetProperties();
			}
		}

		/// <summary>
		/// Requires UIAttachment to be set, because it reads its properties directly; setting
		/// AttCtrColor first, or an ActiveAttachmentChange before assignment, fails.
		/// </summary>
		private void SetProperties()
		{
			this.lblName.Text = this.UIAttachment.Name;
			this.lblEnclose.Visible = true;

			#region Nastavitev barv label-ov z obveznostjo, (ne)priloženostjo

			this.pnlAttInner.BackColor = this._AttCtrColor;

			// Enclosed picks the text and boldness of lblEnclose, and within each half Forbidden
			// outranks Required. Forbidden or required gives a red bold lblObligatory and a red
			// border, and anything else gives black regular text with a blue border. For example,
			// not enclosed and required shows a regular Ni priložena, a red bold Obvezna and a red
			// frame.
			if (this.UIAttachment.Enclosed)
			{
				if (this.UIAttachment.Forbidden)
				{
					this.lblEnclose.Text = "Priložena,";
					this.lblEnclose.ForeColor = SilColors.Black;
					this.lblEnclose.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Bold);

					this.lblObligatory.Text = "Ni dovoljena";
					this.lblObligatory.ForeColor = SilColors.AttRedFrame;
					this.lblObligatory.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Bold);

					this.pnlAttBorder.BackColor = SilColors.AttRedFrame;
				}
				else if (this.UIAttachment.Required)
				{
					this.lblEnclose.Text = "Priložena,";
					this.lblEnclose.ForeColor = SilColors.Black;
					this.lblEnclose.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Bold);

					this.lblObligatory.Text = "Obvezna";
					this.lblObligatory.ForeColor = SilColors.AttRedFrame;
					this.lblObligatory.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Bold);

					this.pnlAttBorder.BackColor = SilColors.AttRedFrame;
				}
				else
				{
					this.lblEnclose.Text = "Priložena,";
					this.lblEnclose.ForeColor = SilColors.Black;
					this.lblEnclose.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Bold);

					this.lblObligatory.Text = "Neobvezna";
					this.lblObligatory.ForeColor = SilColors.Black;
					this.lblObligatory.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Regular);

					this.pnlAttBorder.BackColor = SilColors.AttBlueFrame;
				}
			}
			else if (this.UIAttachment.Forbidden)
			{
				this.lblEnclose.Text = "Ni priložena,";
				this.lblEnclose.ForeColor = SilColors.Black;
				this.lblEnclose.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Regular);

				this.lblObligatory.Text = "Ni dovoljena";
				this.lblObligatory.ForeColor = SilColors.AttRedFrame;
				this.lblObligatory.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Bold);

				this.pnlAttBorder.BackColor = SilColors.AttRedFrame;
			}
			else if (this.UIAttachment.Required)
			{
				this.lblEnclose.Text = "Ni priložena,";
				this.lblEnclose.ForeColor = SilColors.Black;
				this.lblEnclose.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Regular);

				this.lblObligatory.Text = "Obvezna";
				this.lblObligatory.ForeColor = SilColors.AttRedFrame;
				this.lblObligatory.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Bold);

				this.pnlAttBorder.BackColor = SilColors.AttRedFrame;
			}
			else
			{
				this.lblEnclose.Text = "Ni priložena,";
				this.lblEnclose.ForeColor = SilColors.Black;
				this.lblEnclose.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Regular);

				this.lblObligatory.Text = "Neobvezna";
				this.lblObligatory.ForeColor = SilColors.Black;
				this.lblObligatory.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, (float)7, System.Drawing.FontStyle.Regular);

				this.pnlAttBorder.BackColor = SilColors.AttBlueFrame;
			}
			#endregion
			#region Nastavitev napake

			// The tooltip is cleared when there is no icon, so ErrorMessage is only shown
			// alongside an icon.
			ErrorIconEnum iconType = UIAttachment.ErrorIcon;
			string tooltipText = this.UIAttachment.ErrorMessage;
			if (iconType == ErrorIconEnum.None)
				tooltipText = null;

			// pbError and pbWarning sit at the same spot, so at most one is made visible and the
			// hidden one's tooltip is cleared.
			switch (iconType)
			{
				case ErrorIconEnum.Critical:
					this.pbError.Visible = true;
					this.pbWarning.Visible = false;
					this.toolTip.SetToolTip(this.pbError, tooltipText);
					this.toolTip.SetToolTip(this.pbWarning, null);
					break;
				case ErrorIconEnum.NonCritical:
					this.pbError.Visible = false;
					this.pbWarning.Visible = true;
					this.toolTip.SetToolTip(this.pbError, null);
					this.toolTip.SetToolTip(this.pbWarning, tooltipText);
					break;
				// Tooltips are left as they were; hiding both boxes is enough.
				case ErrorIconEnum.None:
					this.pbError.Visible = false;
					this.pbWarning.Visible = false;
					break;
			}
			#endregion
		}

		#region Events Area
		/// <summary>
		/// Raises Click for outside handlers first, then asks the controller to open this
		/// attachment.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			UIControler.UIDocumentControler.OpenAttachment(this.UIAttachment);
		}

		/// <summary>
		/// Child labels, panels and boxes take their own clicks, so each forwards to OnClick to
		/// make the whole tile clickable.
		/// </summary>
		private void lblName_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		private void lblError_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		private void pbError_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		private void lblEnclose_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}
		#endregion

		internal void RefreshDisplay()
		{
			SetProperties();
		}

		private void pnlInner_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		/// <summary>
		/// Shared handler wired to MouseEnter of the inner panel and its children; it repaints the
		/// tile through the AttCtrColor setter.
		/// </summary>
		private void MouseEnter(object sender, EventArgs e)
		{
			this.AttCtrColor = SilColors.Gray;
		}

		private void pbWhite_blue_frame_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		private void pbWhite_blue_frame_mouse_over_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		private void pbWhite_red_frame_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		private void pbWhite_red_frame_mouse_over_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		private void pbBlue_red_frame_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		private void pbBlue_red_frame_mouse_over_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		/// <summary>
		/// Restores the same color that RefreshAttachments in the list gives this tile, depending
		/// on whether it is the active attachment.
		/// </summary>
		private void MouseLeave(object sender, EventArgs e)
		{
            if (UIControler.UIDocumentControler.ActiveUIAttachment == this.UIAttachment)
                this.AttCtrColor = SilColors.SoftBlue;
            else
                this.AttCtrColor = SilColors.White;
		}

		private void pnlAttInner_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}
	}
}
