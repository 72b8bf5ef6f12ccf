/*
 * Hosts a grid of per-country lines for one corrections row and keeps it bound to that row.
 * Assigning CorrectionsRow feeds correctionsRowBS and rebinds the grid, which reads CountryList
 * and DeducationList from it. Focus changes in the grid enable or disable the two delete links.
 * The remove button does not delete anything itself: after confirmation it raises DeleteCorrection
 * for the host to act on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.UI.Common;

namespace Quataza.UI.Ddpo.V005
{
	public partial class Att10Corrections : BaseFormControl
	{
		#region Public properties

		private Classes.Ddpo.V005.Att10.CorrectionsRowData _correctionsRowData;
		/// <summary>
		/// Each assignment rebinds at once, so a new row replaces the previous one in every bound
		/// control.
		/// </summary>
		public Classes.Ddpo.V005.Att10.CorrectionsRowData CorrectionsRow
		{
			get { return _correctionsRowData;}
			set
			{
				_correctionsRowData = value;
				BindControls();
			}
		}
		#endregion

		public Att10Corrections()
		{
			InitializeComponent();
		}

		#region Public methods

		public override void BindControls()
		{
			// The source must be set before DataBind, or the grid rebuilds from the previous row.
			this.correctionsRowBS.DataSource = CorrectionsRow;
			this.silCountriesGrid1.DataBind();
			base.BindControls();
		}

		public override void EndEdit()
		{
			// Pending edits in both binding sources and the grid are committed before the base
			// commit runs.
			this.correctionsBS.EndEdit();
			this.correctionsRowBS.EndEdit();

			this.silCountriesGrid1.EndEdit();
			base.EndEdit();
		}
		#endregion



		#region Private methods

		private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
		{
			// Until the grid first reports a focus change, the links keep their designer default.
			this.lblDeleteCountryTableA.Enabled = this.silCountriesGrid1.CanDeleteFocusedCountry;
			this.lblDeleteLineTableA.Enabled = this.silCountriesGrid1.CanDeleteFocusedCountryLine;
		}

		private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DialogResult result =
				MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

			if (result == DialogResult.Yes)
			{
				this.silCountriesGrid1.DeleteCountry();

			}
		}

		private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DialogResult result =
				MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

			if (result == DialogResult.Yes)
			{
				this.silCountriesGrid1.DeleteCountryLine();
			}
		}

		private void silButton1_Click(object sender, EventArgs e)
		{
			DialogResult result =
				MessageBox.Show("Ste prepričani, da želite izbrisati ponovni preračun?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

			if (result == DialogResult.Yes)
			{
				// Raising the event leaves removal to the subscriber.
				this.OnDeleteCorrection();
			}
		}

		/// <summary>
		/// Makes the control at index 10 of the all-rows sum editable. The casts throw if that
		/// control is not a SilTextBox.
		/// </summary>
		private void silCountriesGrid1_CountryRowsSumControlsCreaded(object sender, CreatedControlEventArgs e)
		{
			((TextBoxBase)e.Controls[10]).ReadOnly = false;
			((SilTextBox)e.Controls[10]).EndInit();
		}

		/// <summary>
		/// Does the same for index 8 of a single country's sum row.
		/// </summary>
		private void silCountriesGrid1_CountryRowSumControlsCreaded(object sender, CreatedControlEventArgs e)
		{
			((TextBoxBase)e.Controls[8]).ReadOnly = false;
			((SilTextBox)e.Controls[8]).EndInit();
		}
		#endregion

		public event EventHandler DeleteCorrection;
			protected virtual void OnDeleteCorrection()
			{
			    // With no subscribers, nothing happens.
			    DeleteCorrection?.Invoke(this, EventArgs.Empty);
			}
	}
}
