/*
 * Lists the errors and warnings of a check. The caller decides what they mean: with
 * ContinueVisible the Continue button ends the dialog with DialogResult.Yes, and any other close
 * means No. When the errors belong to the open document, double-clicking one opens the attachment
 * whose CobolId it names (unless it is open already), where the marked fields show it, and the field
 * of the error (of a grid row: its cell) gets the focus, scrolled into view, when the dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.UI.Common.Interfaces;
using Infragistics.Win.UltraWinGrid;

namespace Quataza.UI.Common.Forms
{
	public class FrmValidationErrors : Form
	{
		private Label lblMessage;
		private ListView lvErrors;
		private Button bContinue;
		private Button bClose;
		private IRoot _root;
		private Control _field;

		public FrmValidationErrors()
		{
			lblMessage = new Label();
			lblMessage.Dock = DockStyle.Top;
			lblMessage.Height = 48;
			lblMessage.Padding = new Padding(6);

			lvErrors = new ListView();
			lvErrors.Dock = DockStyle.Fill;
			lvErrors.View = View.Details;
			lvErrors.FullRowSelect = true;
			lvErrors.GridLines = true;
			lvErrors.Columns.Add("Vrsta", 90);
			lvErrors.Columns.Add("Šifra", 70);
			lvErrors.Columns.Add("Priloga", 120);
			lvErrors.Columns.Add("Opis", 440);
			lvErrors.DoubleClick += new EventHandler(lvErrors_DoubleClick);

			bContinue = new Button();
			bContinue.Text = "Nadaljuj";
			bContinue.DialogResult = DialogResult.Yes;
			bContinue.Visible = false;

			bClose = new Button();
			bClose.Text = "Zapri";
			bClose.DialogResult = DialogResult.No;

			FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
			pnlButtons.Dock = DockStyle.Bottom;
			pnlButtons.Height = 36;
			pnlButtons.FlowDirection = FlowDirection.RightToLeft;
			pnlButtons.Padding = new Padding(4);
			pnlButtons.Controls.Add(bClose);
			pnlButtons.Controls.Add(bContinue);

			Text = "Napake in opozorila";
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			ClientSize = new Size(730, 380);
			CancelButton = bClose;
			Controls.Add(lvErrors);
			Controls.Add(lblMessage);
			Controls.Add(pnlButtons);
		}

		public bool ContinueVisible
		{
			get { return bContinue.Visible; }
			set { bContinue.Visible = value; }
		}

		public void ShowErrors(DocumentErrors documentErrors, IRoot root)
		{
			ShowErrors("Napake in opozorila:", documentErrors, root);
		}

		public void ShowErrors(string message, DocumentErrors documentErrors)
		{
			ShowErrors(message, documentErrors, null);
		}

		public void ShowErrors(string message, DocumentErrors documentErrors, IRoot root)
		{
			ShowErrors(message, documentErrors, root, false);
		}

		/// <summary>
		/// warningsOnly titles the dialog as a list of warnings.
		/// </summary>
		public void ShowErrors(string message, DocumentErrors documentErrors, IRoot root, bool warningsOnly)
		{
			_root = root;
			if (warningsOnly)
			{
				Text = "Opozorila";
			}
			lblMessage.Text = message;
			lvErrors.Items.Clear();
			if (documentErrors != null && documentErrors.Error != null)
			{
				foreach (DocumentErrorsError error in documentErrors.Error)
				{
					ListViewItem item = new ListViewItem(error.Type == ErrorType.Critical ? "Napaka" : "Opozorilo");
					item.SubItems.Add(error.Code);
					item.SubItems.Add(GetAttachmentName(error.CobolId));
					item.SubItems.Add(error.Message);
					item.ForeColor = error.Type == ErrorType.Critical ? Color.DarkRed : Color.Black;
					item.Tag = error;
					lvErrors.Items.Add(item);
				}
			}
			ShowDialog(UIControler.MainForm);
			if (_field != null)
			{
				// Selected, so that the screen and the panels round it, from which Tab moves on,
				// know it; then the main window's own active control, which Mono focuses again when
				// the window is activated after the dialog (selected alone, the field lost the focus
				// there to the screen's first field).
				_field.Select();
				UIControler.MainForm.ActiveControl = _field;
				// Mono scrolls only the main window to it; each scrolling screen or panel round it is
				// scrolled here, from the innermost out, so that the field is in view, as .NET does
				// (Mono's client area holds its scroll bars).
				for (Control parent = _field.Parent; parent != null; parent = parent.Parent)
				{
					ScrollableControl scrolling = parent as ScrollableControl;
					if (scrolling != null && scrolling.AutoScroll)
					{
						Rectangle bounds = scrolling.RectangleToClient(_field.Parent.RectangleToScreen(_field.Bounds));
						Size shown = scrolling.ClientSize - new Size(scrolling.VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0,
							scrolling.HorizontalScroll.Visible ? SystemInformation.HorizontalScrollBarHeight : 0);
						scrolling.AutoScrollPosition = new Point(IntoView(-scrolling.AutoScrollPosition.X, bounds.Left, bounds.Width, shown.Width),
							IntoView(-scrolling.AutoScrollPosition.Y, bounds.Top, bounds.Height, shown.Height));
					}
				}
			}
		}

		/// <summary>
		/// The scroll position at which a part, from start (in the shown area) and of the given length,
		/// lies in the shown length, moved as little as it must; its start first when it is longer.
		/// </summary>
		private static int IntoView(int position, int start, int length, int shown)
		{
			return position + (start < 0 || length > shown ? start : Math.Max(0, start + length - shown));
		}

		/// <summary>
		/// The open attachment with the given CobolId, or null when the errors are not of the open
		/// document.
		/// </summary>
		private UIAttachment FindAttachment(string cobolId)
		{
			if (_root == null || string.IsNullOrEmpty(cobolId) || UIControler.UIState != UIStateEnum.DocumentView
				|| UIControler.UIDocumentControler.Root != _root)
			{
				return null;
			}
			foreach (UIAttachment uiAttachment in UIControler.UIDocumentControler.UIAttachments)
			{
				if (uiAttachment.Control is IDocumentContainerControl
					&& uiAttachment.GetDocumentBaseClass().CobolId == cobolId)
				{
					return uiAttachment;
				}
			}
			return null;
		}

		private string GetAttachmentName(string cobolId)
		{
			UIAttachment uiAttachment = FindAttachment(cobolId);
			return uiAttachment == null ? "" : uiAttachment.Name;
		}

		private void lvErrors_DoubleClick(object sender, EventArgs e)
		{
			if (lvErrors.SelectedItems.Count == 0)
			{
				return;
			}
			DocumentErrorsError error = (DocumentErrorsError)lvErrors.SelectedItems[0].Tag;
			UIAttachment uiAttachment = FindAttachment(error.CobolId);
			if (uiAttachment != null && (uiAttachment == UIControler.UIDocumentControler.ActiveUIAttachment
				|| UIControler.UIDocumentControler.OpenAttachment(uiAttachment)))
			{
				_field = FindField(uiAttachment.Control, error);
				DialogResult = DialogResult.No;
			}
		}

		/// <summary>
		/// The first shown control bound to a property that holds the error, or the first shown grid
		/// with a cell of it, made the grid's current cell.
		/// </summary>
		private static Control FindField(Control control, DocumentErrorsError listed)
		{
			foreach (Binding binding in control.DataBindings)
			{
				BaseClass item = binding.BindingManagerBase != null && binding.BindingManagerBase.Count > 0 ? binding.BindingManagerBase.Current as BaseClass : null;
				if (control.Visible && Holds(item, binding.BindingMemberInfo.BindingField, listed))
				{
					return control;
				}
			}
			UltraGrid grid = control as UltraGrid;
			if (grid != null && grid.Visible)
			{
				foreach (UltraGridRow row in grid.Rows)
				{
					foreach (UltraGridCell cell in row.Cells)
					{
						if (!cell.Hidden && Holds(row.ListObject as BaseClass, cell.Column.Key, listed))
						{
							grid.ActiveCell = cell;
							return grid;
						}
					}
				}
			}
			foreach (Control child in control.Controls)
			{
				Control field = FindField(child, listed);
				if (field != null)
				{
					return field;
				}
			}
			return null;
		}

		/// <summary>
		/// Whether the item holds the error on the property: the very error the listed one was copied
		/// from, or, for one copied from none, one whose message is the listed one without the leading
		/// place.
		/// </summary>
		private static bool Holds(BaseClass item, string property, DocumentErrorsError listed)
		{
			DocumentErrorsError[] errors = item == null ? null : item.GetPropertyErrors(property);
			return errors != null && Array.Exists(errors, e => listed.Source != null ? e == listed.Source : e.Type == listed.Type
				&& (listed.Message == e.Message || listed.Message.EndsWith(": " + e.Message, StringComparison.Ordinal)));
		}
	}
}
