/*
 * Edits one corporate tax subject at a time: the user either starts a new subject or picks one in
 * the search dialog, which fills the form, and Edit unlocks the data panel until Save or Cancel
 * locks it again. BeginEdit and EndEdit switch the buttons and panel between these two states, and
 * BeginEdit snapshots the tax number so SaveTaxSubject can tell whether it changed. The activity
 * and tax office combos are filled once from the active register entries and bound through binding
 * sources keyed by code strings. Every read, save and delete goes through
 * UIControler.TaxSubjectManager, and each button handler routes exceptions to ErrorHandlerUI.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.UI.Common.Forms;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common;

namespace Quataza.UI.Ddpo.Controls
{
	public class CtrlCorporateTaxSubject : BaseFormControl
	{
		#region private fields

		/// <summary>
		/// Active activities keyed by the concatenated major and minor code, each mapped to that
		/// code followed by a space and the short name; bound to cbxActivity through _bsActivities.
		/// </summary>
		private SortedList<string, string> _slActivities;
		/// <summary>
		/// Active tax office branches keyed by the branch code turned into a string, each mapped to
		/// the branch name.
		/// </summary>
		private SortedList<string, string> _slTaxOfficeBranches;
		/// <summary>
		/// Tax number of the last subject picked in the search dialog or saved; Cancel reloads it, and while
		/// null Cancel just clears the form.
		/// </summary>
		private string _lastTaxSubjectFound;
		/// <summary>
		/// Tax number text as it stood when editing began, untrimmed; SaveTaxSubject compares it
		/// with the current text to detect a changed number and passes it to the delete call when
		/// it did change.
		/// </summary>
		private string _tmpTaxNumber = string.Empty;
		#endregion

		#region constructor

		/// <summary>
		/// constructor
		/// </summary>
		public CtrlCorporateTaxSubject()
		{
			InitializeComponent();

			FillCombos();

			// Assigning a data source to a combo selects its first item, so the selection is reset
			// to none here; IsDataValid treats index -1 as a missing choice.
			this.cbxActivity.SelectedIndex = -1;
			this.cbxTaxOfficeBranch.SelectedIndex = -1;
			// The date editors start empty; IsDataValid and SaveTaxSubject both accept null dates.
			this.dtePeriodStart.Value = null;
			this.dtePeriodEnd.Value = null;
		}
		#endregion constructor

		#region private member methods

		/// <summary>
		/// bEdit_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bEdit_Click(object sender, EventArgs e)
		{
			try
			{
				BeginEdit();
			}
			catch (Exception ex)
			{
				ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri urejanju zavezanca.", ex);
			}
		}

		/// <summary>
		/// bNew_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bNew_Click(object sender, EventArgs e)
		{
			try
			{
				// The form is cleared first so BeginEdit sees an empty tax number, unlocks that
				// box and snapshots an empty string.
				ClearTaxSubject();
				BeginEdit();
			}
			catch (Exception ex)
			{
				ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri dodajanju zavezanca.", ex);
			}
		}

		/// <summary>
		/// bFindTaxSubject_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bFindTaxSubject_Click(object sender, EventArgs e)
		{
			try
			{
				using (FrmSearchTaxSubjects frmSts = new FrmSearchTaxSubjects())
				{
					frmSts.ShowDialog();
					if (frmSts.DialogResult == DialogResult.OK)
					{
						// The cast throws if the dialog returns another kind of subject, and that
						// exception lands in the catch below.
						CorporateTaxSubject tsChosen = (CorporateTaxSubject)frmSts.ChosenTaxSubject;
						this._lastTaxSubjectFound = tsChosen.TaxNumber;

						this.ShowTaxSubject(tsChosen);

						// Edit and Delete become available only once a subject is on screen.
						this.bEdit.Enabled = true;
						this.bDelete.Enabled = true;
					}
				}

			}
			catch (Exception ex)
			{
				ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri iskanju zavezanca.", ex);
			}
		}

		/// <summary>
		/// bSave_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bSave_Click(object sender, EventArgs e)
		{
			try
			{
				// IsDataValid shows its own message box on failure, so nothing more is reported
				// here.
				if (IsDataValid())
				{
					SaveTaxSubject();
				}
			}
			catch (Exception ex)
			{
				ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri shranjevanju zavezanca.", ex);
			}
		}

		/// <summary>
		/// bCancel_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bCancel_Click(object sender, EventArgs e)
		{
			try
			{
				// Cancel reloads the last picked or saved subject from the manager, so edits made
				// since BeginEdit are discarded; if no subject comes back or it is not a corporate
				// one, the form is cleared instead.
				if (_lastTaxSubjectFound != null)
				{
					TaxSubjectsCollection lcTaxSubjects = Quataza.UI.Common.UIControler.TaxSubjectManager.GetTaxSubjectsByTaxNumber(this._lastTaxSubjectFound, 1);
					if (lcTaxSubjects.Count > 0 && lcTaxSubjects[0] is CorporateTaxSubject)
					{
						this.ShowTaxSubject((CorporateTaxSubject)lcTaxSubjects[0]);
					}
					else
					{
						this.ClearTaxSubject();
					}
				}
				else
				{
					ClearTaxSubject();
				}
				// EndEdit re-enables Edit and Delete only when a tax number is still shown.
				EndEdit();
			}
			catch (Exception ex)
			{
				ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri preklicu urejanja zavezanca.", ex);
			}
		}

		/// <summary>
		/// bDelete_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (DialogResult.Yes == MessageBox.Show(string.Format("Ali ste prepričani da želite izbrisati zavezanca z davčno številko {0}", tbxTaxNumber.Text.Trim())
					, "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
				{
					// The number is trimmed, matching how SaveTaxSubject builds the tax number it
					// saves.
					DeleteTaxSubject(tbxTaxNumber.Text.Trim());
					ClearTaxSubject();
					// DeleteTaxSubject has already cleared the form, and EndEdit never turns Edit
					// and Delete off, so they are switched off explicitly here.
					bEdit.Enabled = false;
					bDelete.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri brisanju zavezanca.", ex);
			}
		}
		/// <summary>
		/// FillCombos
		/// </summary>
		private void FillCombos()
		{
			this._slActivities = new SortedList<string, string>();
			// Inactive entries are skipped, so a stored subject whose code refers to one finds no
			// matching item in the combo.
			foreach (Activity a in Registers.Activities)
			{
				if (!a.IsActive)
					continue;

				// SortedList.Add throws ArgumentException on a duplicate key, and this runs from
				// the constructor outside any try block.
				this._slActivities.Add(a.MajorCode + a.MinorCode, a.MajorCode + a.MinorCode + " " + a.ShortName);
			}
			_bsActivities.DataSource = _slActivities;
			this.cbxActivity.DataSource = this._bsActivities;
			// With Key as ValueMember, SelectedValue is the code string that SaveTaxSubject casts
			// and stores.
			this.cbxActivity.ValueMember = "Key";
			this.cbxActivity.DisplayMember = "Value";

			_slTaxOfficeBranches = new SortedList<string, string>();
			foreach (TaxOfficeBranch tob in Registers.TaxOfficeBranches)
			{
				if (!tob.IsActive)
					continue;

				_slTaxOfficeBranches.Add(tob.Code.ToString(), tob.Name);
			}
			this._bsTaxOfficeBranches.DataSource = _slTaxOfficeBranches;
			this.cbxTaxOfficeBranch.DataSource = this._bsTaxOfficeBranches;
			this.cbxTaxOfficeBranch.ValueMember = "Key";
			this.cbxTaxOfficeBranch.DisplayMember = "Value";
		}

		/// <summary>
		/// BeginEdit
		/// </summary>
		private void BeginEdit()
		{
			// A shown subject keeps its tax number locked; only an empty form, as after New, lets
			// the number be typed.
			if (this.tbxTaxNumber.Text.Trim() != string.Empty)
			{
				this.tbxTaxNumber.Enabled = false;
			}
			else
			{
				this.tbxTaxNumber.Enabled = true;
			}

			this.pnlData.Enabled = true;

			this.bSave.Enabled = true;
			this.bCancel.Enabled = true;
			this.bEdit.Enabled = false;
			this.bDelete.Enabled = false;
			this.bNew.Enabled = false;
			this.bFindTaxSubject.Enabled = false;

			// The snapshot is taken after the box state is set, so after New it is the empty
			// string.
			this._tmpTaxNumber = this.tbxTaxNumber.Text;
		}

		/// <summary>
		/// EndEdit
		/// </summary>
		private void EndEdit()
		{
			// Edit and Delete are only ever turned on here, never off; callers that end with an
			// empty form disable them themselves.
			if (this.tbxTaxNumber.Text.Trim() != string.Empty)
			{
				this.bEdit.Enabled = true;
				this.bDelete.Enabled = true;
			}
			this.pnlData.Enabled = false;

			this.bSave.Enabled = false;
			this.bCancel.Enabled = false;
			this.bNew.Enabled = true;
			this.bFindTaxSubject.Enabled = true;

		}

		/// <summary>
		/// ClearTaxSubject
		/// </summary>
		private void ClearTaxSubject()
		{
			this.tbxTaxNumber.Text = "";
			this.tbxImmatriculationNumber.Text = "";
			this.tbxName.Text = "";
			this.tbxAddress.Text = "";
			this.dtePeriodStart.Value = null;
			this.dtePeriodEnd.Value = null;

			this.cbxActivity.SelectedIndex = -1;
			this.cbxTaxOfficeBranch.SelectedIndex = -1;
		}

		/// <summary>
		/// ShowTaxSubject
		/// </summary>
		/// <param name="ts"></param>
		private void ShowTaxSubject(CorporateTaxSubject ts)
		{
			this.tbxTaxNumber.Text = ts.TaxNumber;
			this.tbxImmatriculationNumber.Text = ts.ImmatriculationNumber;
			this.tbxName.Text = ts.Name;
			this.tbxAddress.Text = ts.Address;
			this.dtePeriodStart.Value = ts.PeriodStart;
			this.dtePeriodEnd.Value = ts.PeriodEnd;

			try
			{
				// If assigning the stored code throws, the user is warned to choose a new activity
				// and the selection is reset; the tax office combo below is handled the same way.
				this.cbxActivity.SelectedValue = ts.ActivityCode;
			}
			catch
			{
				MessageBox.Show("Aktivnost izbranega zavezanca ni več v šifrantu aktivnosti. Izberite novo aktivnost.");
				this.cbxActivity.SelectedValue = -1;
			}

			try
			{
				this.cbxTaxOfficeBranch.SelectedValue = ts.TaxOfficeBranchCode;
			}
			catch
			{
				MessageBox.Show("Davčna izpostava izbranega zavezanca ni več v šifrantu davčnih izpostav. Izberite novo davčno izpostavo.");
				this.cbxTaxOfficeBranch.SelectedValue = -1;
			}

		}

		/// <summary>
		/// IsDataValid
		/// </summary>
		/// <returns></returns>
		private bool IsDataValid()
		{
			string errors = string.Empty;

			// Required-field and date errors are gathered into one string so the user sees them
			// all in a single box.
			if (this.tbxTaxNumber.Text.Trim() == string.Empty)
			{
				errors += "Vnesite davčno številko. \n";
			}
			if (this.tbxImmatriculationNumber.Text.Trim() == string.Empty)
			{
				errors += "Vnesite matično številko. \n";
			}
			if (this.tbxName.Text.Trim() == string.Empty)
			{
				errors += "Vnesite naziv. \n";
			}
			if (this.tbxAddress.Text.Trim() == string.Empty)
			{
				errors += "Vnesite naslov. \n";
			}
			// Checked only when both dates are set; the end must be strictly later, so a start and
			// end on the same day fail.
			if (this.dtePeriodStart.Value != null && this.dtePeriodEnd.Value != null && (DateTime)this.dtePeriodEnd.Value <= (DateTime)this.dtePeriodStart.Value)
			{
				errors += "Datum zaključka delovanja mora biti večji od datuma registracije. \n";
			}
			if (this.cbxActivity.SelectedIndex == -1)
			{
				errors += "Izberite dejavnost. \n";
			}
			if (this.cbxTaxOfficeBranch.SelectedIndex == -1)
			{
				errors += "Izberite davčno izpostavo. \n";
			}
			if (errors.Length > 0)
			{
				MessageBox.Show(errors, "Napake pri vnosu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// The format check runs only after every required field has passed, so its message is
			// shown on its own.
			if (!IsTaxNumberValid())
			{
				errors += "Davčna številka ni v pravilnem formatu.";
			}

			if (errors.Length > 0)
			{
				MessageBox.Show(errors, "Napake pri vnosu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			return true;

		}

		private bool IsTaxNumberValid()
		{
			return true;
		}

		/// <summary>
		/// SaveTaxSubject
		/// </summary>
		private void SaveTaxSubject()
		{
			// The comparison is on untrimmed text; because BeginEdit locks the box for a shown
			// subject, a change normally means a new subject whose snapshot was empty.
			bool taxNumberChanged = this._tmpTaxNumber != this.tbxTaxNumber.Text;
			if (taxNumberChanged)
			{
				TaxSubjectsCollection lcTaxSubjects = Quataza.UI.Common.UIControler.TaxSubjectManager.GetTaxSubjectsByTaxNumber(this.tbxTaxNumber.Text.Trim(), 1);
				// A subject already stored under the new number is overwritten only after the user
				// agrees; No returns early and leaves the form in edit mode.
				if (lcTaxSubjects.Count > 0)
				{
					if (DialogResult.No == MessageBox.Show(string.Format("Zavezanec z davčno številko {0} že obstaja. Ali želite prepisati obstoječega zavezanca?", this.tbxTaxNumber.Text.Trim())
						, "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
					{
						return;
					}
				}
			}

			// The delete under the snapshot number runs before the save and only when the number
			// changed.
			if (taxNumberChanged)
			{
				Quataza.UI.Common.UIControler.TaxSubjectManager.DeleteTaxSubject(this._tmpTaxNumber);
			}

			// A new object is built from the trimmed form values, so the saved subject carries
			// every field shown in the form, not only the edited ones.
			CorporateTaxSubject ts = new CorporateTaxSubject();
			ts.TaxNumber = this.tbxTaxNumber.Text.Trim();
			ts.ImmatriculationNumber = this.tbxImmatriculationNumber.Text.Trim();
			ts.Name = this.tbxName.Text.Trim();
			ts.Address = this.tbxAddress.Text.Trim();
			ts.PeriodStart = (DateTime?)this.dtePeriodStart.Value;
			ts.PeriodEnd = (DateTime?)this.dtePeriodEnd.Value;
			ts.ActivityCode = (string)this.cbxActivity.SelectedValue;
			ts.TaxOfficeBranchCode = (string)this.cbxTaxOfficeBranch.SelectedValue;

			Quataza.UI.Common.UIControler.TaxSubjectManager.SaveTaxSubject(ts);
			// Remembered so that a later Cancel reloads this saved version.
			this._lastTaxSubjectFound = ts.TaxNumber;
			EndEdit();
		}

		/// <summary>
		/// DeleteTaxSubject
		/// </summary>
		/// <param name="taxNumber"></param>
		private void DeleteTaxSubject(string taxNumber)
		{
			Quataza.UI.Common.UIControler.TaxSubjectManager.DeleteTaxSubject(taxNumber);
			ClearTaxSubject();
			EndEdit();
		}

		private void tbxTaxNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and control keys such as Backspace get through; any other key press is
			// marked handled and dropped.
			if (!Char.IsNumber(e.KeyChar) &&
				 !Char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void tbxImmatriculationNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same digit-only filter as the tax number box.
			if (!Char.IsNumber(e.KeyChar) &&
				 !Char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}

		}



		#endregion private member methods

		#region designer

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button bCancel;
		private System.Windows.Forms.TextBox tbxTaxNumber;
		private System.Windows.Forms.Button bSave;
		private System.Windows.Forms.Label lblTaxOfficeBranch;
		private System.Windows.Forms.Panel pnlData;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.ComboBox cbxTaxOfficeBranch;
		private System.Windows.Forms.TextBox tbxName;
		private System.Windows.Forms.Label lblPeriodStart;
		private System.Windows.Forms.ComboBox cbxActivity;
		private System.Windows.Forms.Label lblPertiodEnd;
		private System.Windows.Forms.Label lblActivity;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtePeriodEnd;
		private System.Windows.Forms.Label lblTaxNumber;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtePeriodStart;
		private System.Windows.Forms.Label lblImmatriculationNumber;
		private System.Windows.Forms.TextBox tbxAddress;
		private System.Windows.Forms.TextBox tbxImmatriculationNumber;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.Button bDelete;
		private System.Windows.Forms.Button bFindTaxSubject;
		private System.Windows.Forms.BindingSource _bsTaxOfficeBranches;
		private System.Windows.Forms.BindingSource _bsActivities;
		private System.Windows.Forms.Button bNew;
		private System.Windows.Forms.Button bEdit;

		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout; the two binding sources are created with the components container, so
		/// Dispose releases them along with it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.bCancel = new System.Windows.Forms.Button();
			this.tbxTaxNumber = new System.Windows.Forms.TextBox();
			this.bSave = new System.Windows.Forms.Button();
			this.lblTaxOfficeBranch = new System.Windows.Forms.Label();
			this.pnlData = new System.Windows.Forms.Panel();
			this.lblName = new System.Windows.Forms.Label();
			this.cbxTaxOfficeBranch = new System.Windows.Forms.ComboBox();
			this.tbxName = new System.Windows.Forms.TextBox();
			this.lblPeriodStart = new System.Windows.Forms.Label();
			this.cbxActivity = new System.Windows.Forms.ComboBox();
			this.lblPertiodEnd = new System.Windows.Forms.Label();
			this.lblActivity = new System.Windows.Forms.Label();
			this.dtePeriodEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblTaxNumber = new System.Windows.Forms.Label();
			this.dtePeriodStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblImmatriculationNumber = new System.Windows.Forms.Label();
			this.tbxAddress = new System.Windows.Forms.TextBox();
			this.tbxImmatriculationNumber = new System.Windows.Forms.TextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.bDelete = new System.Windows.Forms.Button();
			this.bFindTaxSubject = new System.Windows.Forms.Button();
			this._bsTaxOfficeBranches = new System.Windows.Forms.BindingSource(this.components);
			this._bsActivities = new System.Windows.Forms.BindingSource(this.components);
			this.bNew = new System.Windows.Forms.Button();
			this.bEdit = new System.Windows.Forms.Button();
			this.pnlData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtePeriodEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePeriodStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._bsTaxOfficeBranches)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._bsActivities)).BeginInit();
			this.SuspendLayout();
			// 
			// bCancel
			// 
			this.bCancel.Enabled = false;
			this.bCancel.Location = new System.Drawing.Point(171, 269);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new System.Drawing.Size(75, 23);
			this.bCancel.TabIndex = 11;
			this.bCancel.Text = "Prekliči";
			this.bCancel.UseVisualStyleBackColor = true;
			this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
			// 
			// tbxTaxNumber
			// 
			this.tbxTaxNumber.Location = new System.Drawing.Point(115, 14);
			this.tbxTaxNumber.Name = "tbxTaxNumber";
			this.tbxTaxNumber.Size = new System.Drawing.Size(121, 20);
			this.tbxTaxNumber.TabIndex = 0;
			this.tbxTaxNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTaxNumber_KeyPress);
			// 
			// bSave
			// 
			this.bSave.Enabled = false;
			this.bSave.Location = new System.Drawing.Point(252, 269);
			this.bSave.Name = "bSave";
			this.bSave.Size = new System.Drawing.Size(75, 23);
			this.bSave.TabIndex = 12;
			this.bSave.Text = "Shrani";
			this.bSave.UseVisualStyleBackColor = true;
			this.bSave.Click += new System.EventHandler(this.bSave_Click);
			// 
			// lblTaxOfficeBranch
			// 
			this.lblTaxOfficeBranch.AutoSize = true;
			this.lblTaxOfficeBranch.Location = new System.Drawing.Point(13, 202);
			this.lblTaxOfficeBranch.Name = "lblTaxOfficeBranch";
			this.lblTaxOfficeBranch.Size = new System.Drawing.Size(96, 13);
			this.lblTaxOfficeBranch.TabIndex = 16;
			this.lblTaxOfficeBranch.Text = "Davčna izpostava:";
			this.lblTaxOfficeBranch.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlData
			// 
			this.pnlData.Controls.Add(this.tbxTaxNumber);
			this.pnlData.Controls.Add(this.lblTaxOfficeBranch);
			this.pnlData.Controls.Add(this.lblName);
			this.pnlData.Controls.Add(this.cbxTaxOfficeBranch);
			this.pnlData.Controls.Add(this.tbxName);
			this.pnlData.Controls.Add(this.lblPeriodStart);
			this.pnlData.Controls.Add(this.cbxActivity);
			this.pnlData.Controls.Add(this.lblPertiodEnd);
			this.pnlData.Controls.Add(this.lblActivity);
			this.pnlData.Controls.Add(this.dtePeriodEnd);
			this.pnlData.Controls.Add(this.lblTaxNumber);
			this.pnlData.Controls.Add(this.dtePeriodStart);
			this.pnlData.Controls.Add(this.lblImmatriculationNumber);
			this.pnlData.Controls.Add(this.tbxAddress);
			this.pnlData.Controls.Add(this.tbxImmatriculationNumber);
			this.pnlData.Controls.Add(this.lblAddress);
			this.pnlData.Enabled = false;
			this.pnlData.Location = new System.Drawing.Point(3, 32);
			this.pnlData.Name = "pnlData";
			this.pnlData.Size = new System.Drawing.Size(405, 231);
			this.pnlData.TabIndex = 10;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(72, 69);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(37, 13);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Naziv:";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbxTaxOfficeBranch
			// 
			this.cbxTaxOfficeBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTaxOfficeBranch.FormattingEnabled = true;
			this.cbxTaxOfficeBranch.Location = new System.Drawing.Point(115, 199);
			this.cbxTaxOfficeBranch.Name = "cbxTaxOfficeBranch";
			this.cbxTaxOfficeBranch.Size = new System.Drawing.Size(144, 21);
			this.cbxTaxOfficeBranch.TabIndex = 7;
			// 
			// tbxName
			// 
			this.tbxName.Location = new System.Drawing.Point(115, 66);
			this.tbxName.Name = "tbxName";
			this.tbxName.Size = new System.Drawing.Size(287, 20);
			this.tbxName.TabIndex = 2;
			// 
			// lblPeriodStart
			// 
			this.lblPeriodStart.AutoSize = true;
			this.lblPeriodStart.Location = new System.Drawing.Point(15, 122);
			this.lblPeriodStart.Name = "lblPeriodStart";
			this.lblPeriodStart.Size = new System.Drawing.Size(94, 13);
			this.lblPeriodStart.TabIndex = 14;
			this.lblPeriodStart.Text = "Datum registracije:";
			this.lblPeriodStart.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbxActivity
			// 
			this.cbxActivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxActivity.FormattingEnabled = true;
			this.cbxActivity.Location = new System.Drawing.Point(115, 172);
			this.cbxActivity.Name = "cbxActivity";
			this.cbxActivity.Size = new System.Drawing.Size(287, 21);
			this.cbxActivity.TabIndex = 6;
			// 
			// lblPertiodEnd
			// 
			this.lblPertiodEnd.AutoSize = true;
			this.lblPertiodEnd.Location = new System.Drawing.Point(3, 149);
			this.lblPertiodEnd.Name = "lblPertiodEnd";
			this.lblPertiodEnd.Size = new System.Drawing.Size(106, 13);
			this.lblPertiodEnd.TabIndex = 13;
			this.lblPertiodEnd.Text = "Zaključek delovanja:";
			this.lblPertiodEnd.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblActivity
			// 
			this.lblActivity.AutoSize = true;
			this.lblActivity.Location = new System.Drawing.Point(55, 175);
			this.lblActivity.Name = "lblActivity";
			this.lblActivity.Size = new System.Drawing.Size(54, 13);
			this.lblActivity.TabIndex = 4;
			this.lblActivity.Text = "Aktivnost:";
			this.lblActivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dtePeriodEnd
			// 
			this.dtePeriodEnd.Location = new System.Drawing.Point(115, 145);
			this.dtePeriodEnd.Name = "dtePeriodEnd";
			this.dtePeriodEnd.Size = new System.Drawing.Size(144, 21);
			this.dtePeriodEnd.TabIndex = 5;
			// 
			// lblTaxNumber
			// 
			this.lblTaxNumber.AutoSize = true;
			this.lblTaxNumber.Location = new System.Drawing.Point(22, 17);
			this.lblTaxNumber.Name = "lblTaxNumber";
			this.lblTaxNumber.Size = new System.Drawing.Size(87, 13);
			this.lblTaxNumber.TabIndex = 5;
			this.lblTaxNumber.Text = "Davčna številka:";
			this.lblTaxNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dtePeriodStart
			// 
			this.dtePeriodStart.Location = new System.Drawing.Point(115, 118);
			this.dtePeriodStart.Name = "dtePeriodStart";
			this.dtePeriodStart.Size = new System.Drawing.Size(144, 21);
			this.dtePeriodStart.TabIndex = 4;
			// 
			// lblImmatriculationNumber
			// 
			this.lblImmatriculationNumber.AutoSize = true;
			this.lblImmatriculationNumber.Location = new System.Drawing.Point(22, 43);
			this.lblImmatriculationNumber.Name = "lblImmatriculationNumber";
			this.lblImmatriculationNumber.Size = new System.Drawing.Size(87, 13);
			this.lblImmatriculationNumber.TabIndex = 7;
			this.lblImmatriculationNumber.Text = "Matična številka:";
			this.lblImmatriculationNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tbxAddress
			// 
			this.tbxAddress.Location = new System.Drawing.Point(115, 92);
			this.tbxAddress.Name = "tbxAddress";
			this.tbxAddress.Size = new System.Drawing.Size(287, 20);
			this.tbxAddress.TabIndex = 3;
			// 
			// tbxImmatriculationNumber
			// 
			this.tbxImmatriculationNumber.Location = new System.Drawing.Point(115, 40);
			this.tbxImmatriculationNumber.Name = "tbxImmatriculationNumber";
			this.tbxImmatriculationNumber.Size = new System.Drawing.Size(121, 20);
			this.tbxImmatriculationNumber.TabIndex = 1;
			this.tbxImmatriculationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxImmatriculationNumber_KeyPress);
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Location = new System.Drawing.Point(66, 95);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(43, 13);
			this.lblAddress.TabIndex = 9;
			this.lblAddress.Text = "Naslov:";
			this.lblAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// bDelete
			// 
			this.bDelete.Enabled = false;
			this.bDelete.Location = new System.Drawing.Point(333, 269);
			this.bDelete.Name = "bDelete";
			this.bDelete.Size = new System.Drawing.Size(75, 23);
			this.bDelete.TabIndex = 13;
			this.bDelete.Text = "Izbriši";
			this.bDelete.UseVisualStyleBackColor = true;
			this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
			// 
			// bFindTaxSubject
			// 
			this.bFindTaxSubject.Location = new System.Drawing.Point(118, 3);
			this.bFindTaxSubject.Name = "bFindTaxSubject";
			this.bFindTaxSubject.Size = new System.Drawing.Size(121, 23);
			this.bFindTaxSubject.TabIndex = 8;
			this.bFindTaxSubject.Text = "Poišči zavezanca";
			this.bFindTaxSubject.UseVisualStyleBackColor = true;
			this.bFindTaxSubject.Click += new System.EventHandler(this.bFindTaxSubject_Click);
			// 
			// bNew
			// 
			this.bNew.Location = new System.Drawing.Point(3, 3);
			this.bNew.Name = "bNew";
			this.bNew.Size = new System.Drawing.Size(109, 23);
			this.bNew.TabIndex = 7;
			this.bNew.Text = "Nov zavezanec";
			this.bNew.UseVisualStyleBackColor = true;
			this.bNew.Click += new System.EventHandler(this.bNew_Click);
			// 
			// bEdit
			// 
			this.bEdit.Enabled = false;
			this.bEdit.Location = new System.Drawing.Point(333, 3);
			this.bEdit.Name = "bEdit";
			this.bEdit.Size = new System.Drawing.Size(75, 23);
			this.bEdit.TabIndex = 9;
			this.bEdit.Text = "Uredi";
			this.bEdit.UseVisualStyleBackColor = true;
			this.bEdit.Click += new System.EventHandler(this.bEdit_Click);
			// 
			// CtrlCorporateTaxSubject
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.bSave);
			this.Controls.Add(this.pnlData);
			this.Controls.Add(this.bDelete);
			this.Controls.Add(this.bFindTaxSubject);
			this.Controls.Add(this.bNew);
			this.Controls.Add(this.bEdit);
			this.Name = "CtrlCorporateTaxSubject";
			this.Size = new System.Drawing.Size(413, 297);
			this.pnlData.ResumeLayout(false);
			this.pnlData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtePeriodEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePeriodStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._bsTaxOfficeBranches)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._bsActivities)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion designer

	}
}
