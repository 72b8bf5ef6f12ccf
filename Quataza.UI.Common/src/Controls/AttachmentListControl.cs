/*
 * Lays out one AttachmentControl per attachment in the controller's list, stacked vertically.
 * Initialize has to be called to hook the controller events. A root change rebuilds the stack
 * through LoadAttachments, while list and active-attachment changes only repaint existing tiles
 * and reset their highlight color.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Quataza.UI.Common.Controls
{
	public partial class AttachmentListControl : UserControl
	{
		List<AttachmentControl> attControls = new List<AttachmentControl>();

		public AttachmentListControl()
		{
			InitializeComponent();
			this.BackColor = SilColors.SoftBlue;
		}

		internal void Initialize()
		{
			UIControler.UIDocumentControler.RootChanged += new Quataza.Common.SimpleEventHandler(UIDocumentControler_RootChanged);
			UIControler.UIDocumentControler.ActiveAttachmentChange += new ActiveAttachmentChangeEventHandler(UIDocumentControler_ActiveAttachmentChange);
			UIControler.UIDocumentControler.AtachmentListChanged += new Quataza.Common.SimpleEventHandler(UIDocumentControler_AtachmentListChanged);
		}

		private void UIDocumentControler_AtachmentListChanged()
		{
			RefreshAttachments();
		}

		private void UIDocumentControler_ActiveAttachmentChange(bool resetScroll)
		{
			this.RefreshAttachments();
		}


		private void UIDocumentControler_RootChanged()
		{
			this.LoadAttachments();
		}

		private void RefreshAttachments()
		{
			AttachmentControl att;
			for (int i = 0; i < this.attControls.Count; i++)
			{
				att = this.attControls[i];
				att.RefreshDisplay();
				if (UIControler.UIDocumentControler.ActiveUIAttachment == att.UIAttachment)
					att.AttCtrColor = SilColors.SoftBlue;
				else
					att.AttCtrColor = SilColors.White;
			}
		}

		private void LoadAttachments()
		{
			int yPos = 0;
			UIAttachment uia;
			AttachmentControl attControl;
			for (int i = 0; i < UIControler.UIDocumentControler.UIAttachments.Count; i++)
			{
				uia = UIControler.UIDocumentControler.UIAttachments[i];

				// Tiles are reused by index; a new one is created only when the attachment list is
				// longer than the pool.
				if (this.attControls.Count - 1 < i)
				{
					attControl = new AttachmentControl();
					this.attControls.Add(attControl);
				}

				attControl = this.attControls[i];
				attControl.Visible = true;
				attControl.UIAttachment = uia;
				this.Controls.Add(attControl);

				attControl.Location = new Point(0, yPos);
				// Each tile overlaps the previous one by one pixel: with a height of 38, tiles sit
				// at 0, 37, 74.
				yPos += attControl.Height - 1;
			}

			// Walks back from the end so removals don't shift the indexes still to visit, and
			// unsubscribes each surplus tile before disposing it.
			for (int i = attControls.Count - 1; i >= UIControler.UIDocumentControler.UIAttachments.Count; i--)
			{
				attControl = attControls[i];
				this.attControls.Remove(attControl);
				this.Controls.Remove(attControl);
				attControl.FreeEventsHandlers();
				attControl.Dispose();
			}
		}
	}
}
