/*
 * Lets the user pick one of the form versions valid for a period. OK returns the chosen
 * version's number in SelectedVersionNumber.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Common;

namespace Quataza.UI.Common.Forms
{
	/// <summary>
	/// Modal dialog: the caller reads SelectedVersionNumber only after ShowDialog returns OK, since
	/// the number is set nowhere else.
	/// </summary>
	public class FrmVersionSelector : Form
	{
		private ListBox lbVersions;
		/// <summary>
		/// Stays 0 until bOk_Click runs on a selection, so after Cancel it holds no chosen version.
		/// </summary>
		private int _selectedVersionNumber;

		public FrmVersionSelector(FormDescription[] formDescriptions)
		{
			Label lblInfo = new Label();
			lblInfo.Text = "Za izbrano obdobje je na voljo več verzij obrazca. Izberite verzijo:";
			lblInfo.Location = new Point(12, 12);
			lblInfo.Size = new Size(396, 20);

			lbVersions = new ListBox();
			lbVersions.Location = new Point(12, 36);
			lbVersions.Size = new Size(396, 108);
			lbVersions.Items.AddRange(formDescriptions);
			// Preselects the first version so OK works at once; with an empty array this setter
			// throws, so callers must pass at least one version.
			lbVersions.SelectedIndex = 0;
			// A double-click on an item runs the same handler as OK, choosing the item and closing
			// the dialog.
			lbVersions.DoubleClick += new EventHandler(bOk_Click);

			Button bOk = new Button();
			bOk.Text = "Izberi";
			bOk.Location = new Point(252, 152);
			bOk.Click += new EventHandler(bOk_Click);

			Button bCancel = new Button();
			bCancel.Text = "Prekliči";
			bCancel.Location = new Point(333, 152);
			// Cancel closes the modal dialog through its DialogResult alone, while OK has none and
			// closes only when bOk_Click sets the form's DialogResult.
			bCancel.DialogResult = DialogResult.Cancel;

			Text = "Izbira verzije obrazca";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(420, 186);
			AcceptButton = bOk;
			CancelButton = bCancel;
			Controls.AddRange(new Control[] { lblInfo, lbVersions, bOk, bCancel });
		}

		public int SelectedVersionNumber
		{
			get { return _selectedVersionNumber; }
		}

		private void bOk_Click(object sender, EventArgs e)
		{
			if (lbVersions.SelectedItem == null)
			{
				return;
			}
			_selectedVersionNumber = ((FormDescription)lbVersions.SelectedItem).VersionNumber;
			// The number is stored before this assignment, which closes the modal form, so it is
			// ready when ShowDialog returns.
			DialogResult = DialogResult.OK;
		}
	}
}
