/*
 * Lets a user create, open, edit and delete one corporate tax subject at a time, with the input
 * controls locked except during an edit. The constructor fills the four lookup combos. BeginEdit
 * and EndEdit then switch the buttons and the data panel between a browse state and an edit state.
 * Search, save, cancel and delete share _lastTaxSubjectFound, which holds the subject the form
 * falls back to. SaveTaxSubject depends on the tax number that BeginEdit snapshots, so every save
 * must follow a BeginEdit. IsDataValid gates each save and shows all problems in one message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Quataza.UI.Common.Forms;
using Quataza.UI.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.UI.Ddpo.Forms
{
    public partial class FrmCorporateTaxSubject : FrmTaxSubjectBase
    {
        /// <summary>
        /// Holds whichever activity list FillCombos built last. It is replaced after the old list
        /// is bound, so it ends up pointing at the current-code list.
        /// </summary>
        private SortedList<string, string> _slActivities;
        /// <summary>
        /// Tax number text captured when editing starts. SaveTaxSubject compares it with the field
        /// to decide whether a duplicate check and the removal of the old record are needed.
        /// </summary>
        private string _tmpTaxNumber = string.Empty;
        /// <summary>
        /// Subject last loaded by search or written by save, restored by Cancel. It is reset to
        /// null after a delete so Cancel then clears the form instead.
        /// </summary>
        private CorporateTaxSubject _lastTaxSubjectFound = null;

        #region Eventi.

        public FrmCorporateTaxSubject()
        {
            InitializeComponent();

            FillCombos();

            // Binding a data source selects its first row, so each combo and date is reset
            // afterwards to start with no selection.
            cbxActivityOld.SelectedIndex = -1;
            cbxActivity.SelectedIndex = -1;
            cbxTaxOfficeBranch.SelectedIndex = -1;
            cbxCommunity.SelectedIndex = -1;
            dtePeriodStart.Value = null;
            dtePeriodEnd.Value = null;
        }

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
            // Focus moves even when BeginEdit threw. A locked tax number, which means an existing
            // subject, sends focus to the next field.
            if (tbxTaxNumber.Enabled == true)
                tbxTaxNumber.Focus();
            else
                tbxImmatriculationNumber.Focus();
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            try
            {
                ClearTaxSubject();
                BeginEdit();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri dodajanju zavezanca.", ex);
            }
            // ClearTaxSubject has just emptied the tax number, so BeginEdit leaves it enabled and
            // it normally takes focus here.
            if (tbxTaxNumber.Enabled == true)
                tbxTaxNumber.Focus();
            else
                tbxImmatriculationNumber.Focus();
        }

        private void bFindTaxSubject_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmSearchTaxSubjects frm = new FrmSearchTaxSubjects(Quataza.UI.Common.Enumerators.FrmFindTaxSubjectsEntryTypeEnum.EntryCorporate))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // The search runs in corporate entry mode, so the chosen subject is cast
                        // directly to CorporateTaxSubject. Edit and Delete are enabled only once a
                        // subject is shown.
                        CorporateTaxSubject taxSubject = (CorporateTaxSubject)frm.ChosenTaxSubject;
                        _lastTaxSubjectFound = taxSubject;
                        ShowTaxSubject(taxSubject);
                        bEdit.Enabled = true;
                        bDelete.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri iskanju zavezanca.", ex);
                return;
            }
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An invalid form leaves the edit state open so the user can correct it.
                // SaveTaxSubject calls EndEdit itself on success.
                if (IsDataValid() == true)
                    SaveTaxSubject();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri shranjevanju zavezanca.", ex);
                return;
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel restores the last subject picked in search or saved. With no such
                // subject, the form is cleared.
                if ((_lastTaxSubjectFound != null))
                    ShowTaxSubject(_lastTaxSubjectFound);
                else
                    ClearTaxSubject();

                // EndEdit re-enables Edit and Delete only when a tax number is shown after the
                // restore.
                EndEdit();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri preklicu urejanja zavezanca.", ex);
                return;
            }
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(string.Format("Ali ste prepričani da želite izbrisati zavezanca z davčno številko {0}", tbxTaxNumber.Text.Trim()),
                                    "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // DeleteTaxSubject already clears and ends editing. That EndEdit leaves Edit
                    // and Delete untouched when the number is empty, so they are disabled
                    // explicitly afterwards.
                    DeleteTaxSubject(tbxTaxNumber.Text.Trim());
                    _lastTaxSubjectFound = null;
                    ClearTaxSubject();
                    bEdit.Enabled = false;
                    bDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri brisanju zavezanca.", ex);
                return;
            }
        }

        #endregion Eventi.

        #region Z vnos in urejanje.

        private void FillCombos()
        {
            // Dejavnosti.
            _slActivities = new SortedList<string, string>();
            // Only active activities are listed, keyed by major plus minor code and sorted by that
            // key. For example, major "01" and minor "11" give key "0111", shown as "0111" plus
            // the short name. A repeated key makes SortedList.Add throw.
            foreach (Activity activity in Quataza.Common.Registers.Registers.Activities)
                if (activity.IsActive == true)
                    _slActivities.Add(activity.MajorCode + activity.MinorCode,
                                      activity.MajorCode + activity.MinorCode + " " + activity.ShortName);
            _bsActivitiesOld.DataSource = _slActivities;
            cbxActivityOld.DataSource = _bsActivitiesOld;
            // A SortedList binds as KeyValuePair rows, so "Key" is the code that SelectedValue
            // returns and "Value" is the text the user sees.
            cbxActivityOld.ValueMember = "Key";
            cbxActivityOld.DisplayMember = "Value";

            // A fresh list is needed because the first one stays bound to the old-code combo.
            _slActivities = new SortedList<string, string>();
            foreach (Activity activity in ActivityNewLoader.Activities)
                if (activity.IsActive == true)
                    _slActivities.Add(activity.MajorCode + activity.MinorCode,
                                      activity.MajorCode + activity.MinorCode + " " + activity.ShortName);
            _bsActivities.DataSource = _slActivities;
            cbxActivity.DataSource = _bsActivities;
            cbxActivity.ValueMember = "Key";
            cbxActivity.DisplayMember = "Value";

            // Davčne izpostave.
            TaxOfficeBranch[] taxOfficeBranches = Quataza.Common.Registers.Registers.TaxOfficeBranches;
            // The branches and communities are ordered with their comparers before binding, so the
            // drop-downs follow that order instead of the register order.
            Array.Sort(taxOfficeBranches, new TaxOfficeBranchComparer());
            _bsTaxOfficeBranches.DataSource = taxOfficeBranches;
            cbxTaxOfficeBranch.DataSource = _bsTaxOfficeBranches;
            cbxTaxOfficeBranch.ValueMember = "Code";
            cbxTaxOfficeBranch.DisplayMember = "Name";

            // Občine.
            Community[] communities = CommunityLoader.Communities;
            Array.Sort(communities, new CommunityComparer());
            _bsCommunities.DataSource = communities;
            cbxCommunity.DataSource = _bsCommunities;
            cbxCommunity.ValueMember = "Code";
            cbxCommunity.DisplayMember = "Name";
        }

        private void BeginEdit()
        {
            // A number already present means an existing subject is being edited, so its key is
            // locked. An empty number is left open for a new subject.
            if (tbxTaxNumber.Text.Trim() != string.Empty)
                tbxTaxNumber.Enabled = false;
            else
                tbxTaxNumber.Enabled = true;

            pnlData.Enabled = true;
            bSave.Enabled = true;
            bCancel.Enabled = true;
            bEdit.Enabled = false;
            bDelete.Enabled = false;
            bNew.Enabled = false;
            bFindTaxSubject.Enabled = false;
            bClose.Enabled = false;

            // The snapshot is taken untrimmed, matching the untrimmed comparison in
            // SaveTaxSubject.
            _tmpTaxNumber = tbxTaxNumber.Text;
        }

        private void EndEdit()
        {
            if (tbxTaxNumber.Text.Trim() != string.Empty)
            {
                bEdit.Enabled = true;
                bDelete.Enabled = true;
            }

            pnlData.Enabled = false;
            bSave.Enabled = false;
            bCancel.Enabled = false;
            bNew.Enabled = true;
            bFindTaxSubject.Enabled = true;
            bClose.Enabled = true;
            // Every navigation button, Close included, is re-enabled here. Focus goes to Close
            // because the data panel is now disabled.
            bClose.Focus();
        }

        private void ClearTaxSubject()
        {
            tbxTaxNumber.Text = "";
            tbxImmatriculationNumber.Text = "";
            tbxName.Text = "";
            tbxAddress.Text = "";
            dtePeriodStart.Value = null;
            dtePeriodEnd.Value = null;
            cbxActivityOld.SelectedIndex = -1;
            cbxActivity.SelectedIndex = -1;
            cbxTaxOfficeBranch.SelectedIndex = -1;
            cbxCommunity.SelectedIndex = -1;
            // Under Mono the first -1 on a bound list that shows another entry only moves it back to its
            // first entry (the binding's position cannot be -1): the second clears it.
            cbxActivityOld.SelectedIndex = cbxActivity.SelectedIndex = cbxTaxOfficeBranch.SelectedIndex = cbxCommunity.SelectedIndex = -1;
        }

        private void ShowTaxSubject(CorporateTaxSubject ts)
        {
            tbxTaxNumber.Text = ts.TaxNumber;
            tbxImmatriculationNumber.Text = ts.ImmatriculationNumber;
            tbxName.Text = ts.Name;
            tbxAddress.Text = ts.Address;
            dtePeriodStart.Value = ts.PeriodStart;
            dtePeriodEnd.Value = ts.PeriodEnd;

            try
            {
                // Setting SelectedValue to a code that is not in the list can throw. Each combo is
                // tried on its own so that one missing code does not stop the rest from loading,
                // and the user is told which one to pick again.
                cbxActivityOld.SelectedValue = ts.ActivityCodeOld;
            }
            catch
            {
                MessageBox.Show("Aktivnost do 31.12.07 za izbranega zavezanca ni v šifrantu aktivnosti. Izberite novo aktivnost.");
                cbxActivityOld.SelectedValue = -1;
            }

            try
            {
                cbxActivity.SelectedValue = ts.ActivityCode;
            }
            catch
            {
                MessageBox.Show("Aktivnost izbranega zavezanca ni več v šifrantu aktivnosti. Izberite novo aktivnost.");
                cbxActivity.SelectedIndex = -1;
            }

            try
            {
                cbxTaxOfficeBranch.SelectedValue = ts.TaxOfficeBranchCode;
            }
            catch
            {
                MessageBox.Show("Davčna izpostava izbranega zavezanca ni več v šifrantu davčnih izpostav. Izberite novo davčno izpostavo.");
                cbxTaxOfficeBranch.SelectedIndex = -1;
            }

            try
            {
                cbxCommunity.SelectedValue = ts.Community;
            }
            catch
            {
                MessageBox.Show("Občina izbranega zavezanca ni več v šifrantu občin. Izberite novo občino.");
                cbxCommunity.SelectedIndex = -1;
            }
        }

        private bool IsDataValid()
        {
            bool dataValid = true;
            string message = string.Empty;

            // Every check runs and appends its own line, so one box lists all the problems. An
            // empty tax number passes IsTaxNumberValid and is reported only by the "enter" check
            // below.
            if (IsTaxNumberValid() == false)
            {
                message += "Davčna številka ni pravilna. \n";
                dataValid = false;
            }

            if (tbxTaxNumber.Text.Trim() == string.Empty)
            {
                message += "Vnesite davčno številko. \n";
                dataValid = false;
            }

            if (tbxImmatriculationNumber.Text.Trim() == string.Empty)
            {
                message += "Vnesite matično številko. \n";
                dataValid = false;
            }

            if (tbxName.Text.Trim() == string.Empty)
            {
                message += "Vnesite naziv. \n";
                dataValid = false;
            }

            if (tbxAddress.Text.Trim() == string.Empty)
            {
                message += "Vnesite naslov. \n";
                dataValid = false;
            }

            // The order of the dates is checked only when both are set. An end on the same day as
            // the start is also rejected.
            if (dtePeriodStart.Value != null && dtePeriodEnd.Value != null && (DateTime)dtePeriodEnd.Value <= (DateTime)dtePeriodStart.Value)
            {
                message += "Datum zaključka delovanja mora biti večji od datuma registracije. \n";
                dataValid = false;
            }

            if (cbxActivity.SelectedIndex == -1)
            {
                message += "Izberite dejavnost. \n";
                dataValid = false;
            }

            // The pre-2008 activity is required when there is no registration date or the date
            // falls on or before the end of 2007. For example, a start of 2008-03-01 makes it
            // optional, while 2007-06-01 or an empty date makes it required.
            if (cbxActivityOld.SelectedIndex == -1 &&
                (dtePeriodStart.Value == null ||
                (DateTime)dtePeriodStart.Value <= new DateTime(2007, 12, 31, 23, 59, 59)))
            {
                message += "Izberite dejavnost do 31.12.2007. \n";
                dataValid = false;
            }

            if (cbxTaxOfficeBranch.SelectedIndex == -1)
            {
                message += "Izberite davčno izpostavo. \n";
                dataValid = false;
            }

            if (cbxCommunity.SelectedIndex == -1)
            {
                message += "Izberite občino. \n";
                dataValid = false;
            }

            // A malformed immatriculation number only adds a warning and never makes the result
            // false. When it is the only finding, the text says the data will be saved anyway, and
            // the box is shown before saving goes on.
            if (IsImmatriculationNumberValid() == false)
            {
                if (message.Length > 0)
                    message += "Matična številka ni pravilna. \n";
                else
                    message += "Matična številka ni pravilna.\nPodatki bodo kljub temu shranjeni. \n";
            }

            if (message.Length > 0)
                MessageBox.Show(message, "Napake pri vnosu", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            return dataValid;
        }

        private bool IsTaxNumberValid()
        {
            // Empty input counts as valid so that the format checker sees only real input.
            // Emptiness is reported separately by IsDataValid.
            if (tbxTaxNumber.Text.Trim() == string.Empty)
                return true;

            return NumberValidator.ValidateDS(tbxTaxNumber.Text.Trim());
        }

        private bool IsImmatriculationNumberValid()
        {
            if (tbxImmatriculationNumber.Text.Trim() == string.Empty)
                return true;

            return NumberValidator.ValidateMS(tbxImmatriculationNumber.Text.Trim());
        }

        private void SaveTaxSubject()
        {
            // This is true for a new subject when a number was typed into the empty field, and
            // whenever the text differs from the snapshot. For example, a snapshot of "" and a
            // typed "12345678" trigger the lookup for 12345678.
            bool deleteTaxSubject = (_tmpTaxNumber != tbxTaxNumber.Text);
            // If a subject with the new number exists and the user declines to overwrite, the
            // method returns while still in edit mode, with nothing deleted or saved.
            if (deleteTaxSubject == true && UIControler.TaxSubjectManager.GetTaxSubjectsByTaxNumber(tbxTaxNumber.Text.Trim(), 1).Count > 0 &&
                MessageBox.Show(string.Format("Zavezanec z davčno številko {0} že obstaja. Ali želite prepisati obstoječega zavezanca?", tbxTaxNumber.Text.Trim()),
                                    "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            // The record stored under the snapshot number is removed before the new one is saved,
            // so a changed number does not leave the old record behind.
            if (deleteTaxSubject)
                UIControler.TaxSubjectManager.DeleteTaxSubject(_tmpTaxNumber);

            CorporateTaxSubject ts = new CorporateTaxSubject();
            ts.TaxNumber = tbxTaxNumber.Text.Trim();
            ts.ImmatriculationNumber = tbxImmatriculationNumber.Text.Trim();
            ts.Name = tbxName.Text.Trim();
            ts.Address = tbxAddress.Text.Trim();
            ts.PeriodStart = (DateTime?)dtePeriodStart.Value;
            ts.PeriodEnd = (DateTime?)dtePeriodEnd.Value;
            // The activity combos are bound to string keys, so a cast suffices. With no selection,
            // for example an optional pre-2008 activity, the code becomes null.
            ts.ActivityCodeOld = (string)cbxActivityOld.SelectedValue;
            ts.ActivityCode = (string)cbxActivity.SelectedValue;
            // Convert.ToString is used for the branch and community codes because their Code
            // members are not cast. With no selection it yields an empty string rather than null.
            ts.TaxOfficeBranchCode = Convert.ToString(cbxTaxOfficeBranch.SelectedValue);
            ts.Community = Convert.ToString(cbxCommunity.SelectedValue);

            UIControler.TaxSubjectManager.SaveTaxSubject(ts);
            // The object just saved becomes the Cancel fallback, so a later Cancel shows these
            // saved values.
            _lastTaxSubjectFound = ts;

            EndEdit();
        }

        private void DeleteTaxSubject(string taxNumber)
        {
            UIControler.TaxSubjectManager.DeleteTaxSubject(taxNumber);
            ClearTaxSubject();
            EndEdit();
        }

        #endregion Z vnos in urejanje.

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Prikaz forme.

        public void ShowDialogInMode(IWin32Window sender, CorpotateTaxSubjectsShowModeEnum mode)
        {
            // New starts an edit before the dialog opens. Open runs the search first, and if it is
            // cancelled the form opens empty in browse state. Any other mode just shows the form.
            if (mode == CorpotateTaxSubjectsShowModeEnum.New)
            {
                bNew_Click(this, new EventArgs());
                tbxTaxNumber.Focus();
            }
            else if (mode == CorpotateTaxSubjectsShowModeEnum.Open)
                bFindTaxSubject_Click(this, new EventArgs());

            // A null owner falls back to the parameterless ShowDialog.
            if (sender != null)
                ShowDialog(sender);
            else
                ShowDialog();
        }

        public override void EditTaxSubject()
        {
            // BeginEdit runs before the number is written, so it sees the earlier text. The field
            // then stays enabled, and SaveTaxSubject treats the number as new and runs its
            // duplicate lookup.
            base.EditTaxSubject();
            BeginEdit();
            tbxTaxNumber.Text = TaxNumber;
        }

        private void FrmCorporateTaxSubject_Shown(object sender, EventArgs e)
        {
            // A tax number of more than seven characters, as filled by EditTaxSubject, sends focus
            // on to the immatriculation number. Otherwise the cursor starts in the tax number.
            if (tbxTaxNumber.Text.Length > 7)
                tbxImmatriculationNumber.Focus();
            else
                tbxTaxNumber.Focus();
        }

        #endregion Prikaz forme.

        private void tbxTaxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric and control characters get through, so Backspace still works. The
            // handler sees typed characters only, so pasted text is not filtered. char.IsNumber
            // also accepts Unicode numerals other than 0–9.
            if (char.IsNumber(e.KeyChar) == false && char.IsControl(e.KeyChar) == false)
                e.Handled = true;
        }

        private void tbxImmatriculationNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same filter as for the tax number. IsImmatriculationNumberValid still checks the
            // format when saving.
            if (char.IsNumber(e.KeyChar) == false && char.IsControl(e.KeyChar) == false)
                e.Handled = true;
        }
    }
}
