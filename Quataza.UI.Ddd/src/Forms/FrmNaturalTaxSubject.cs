/*
 * Drives a single-record editor for a natural-person tax subject and one of its premises. The four
 * lookup combos are filled once at construction. The form then switches between a view mode and an
 * edit mode in which only the data panel, Save and Cancel respond. A search loads a subject and
 * the chosen premises into the controls and keeps both so Cancel can restore them. Saving
 * validates every field, reuses any stored subject with the same tax number, rebuilds the premises
 * that has the entered registration number and passes the whole subject to the tax subject
 * manager, which also deletes by tax number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Forms;
using Quataza.UI.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.UI.Ddd.Forms
{
    public partial class FrmNaturalTaxSubject : FrmTaxSubjectBase
    {
        /// <summary>
        /// Tax number as it stood when editing began. SaveTaxSubject compares it with the current
        /// text to decide whether the number is new in this edit, which is the only case that can
        /// raise the overwrite prompt.
        /// </summary>
        private string _tmpTaxNumber = string.Empty;

        /// <summary>
        /// Code-to-label lists behind the activity combos, keyed by major plus minor code. The
        /// combo value is therefore the bare code and the display is the code followed by the short
        /// name, and SortedList keeps the entries ordered by code.
        /// </summary>
        private SortedList<string, string> _slActivities;
        private SortedList<string, string> _slActivitiesOld;

        /// <summary>
        /// Subject and premises from the last successful search. Cancel redisplays these in-memory
        /// objects instead of blanking the form.
        /// </summary>
        private NaturalTaxSubject _lastTaxSubjectFound;
        private NaturalTaxSubjectActivity _lastTaxSubjectActivityFound;

        /// <summary>
        /// Combos are filled before ClearTaxSubject runs, because clearing sets SelectedIndex to -1
        /// on the already bound combos.
        /// </summary>
        public FrmNaturalTaxSubject()
        {
            InitializeComponent();

            FillCombos();
            ClearTaxSubject();
        }

        #region Events
        /// <summary>
        /// Focus goes to the tax number box only when BeginEdit left it enabled, which happens when
        /// it was empty. A loaded subject keeps its tax number locked, so the cursor lands on the
        /// name. The focus step runs even if BeginEdit threw.
        /// </summary>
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

            if (tbxTaxNumber.Enabled)
                tbxTaxNumber.Focus();
            else
                tbxName.Focus();
        }
        /// <summary>
        /// Clearing first means BeginEdit sees empty tax and registration numbers, so it unlocks
        /// both boxes and stores an empty snapshot. Any tax number typed afterwards then counts as
        /// new at save time.
        /// </summary>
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

            if (tbxTaxNumber.Enabled)
                tbxTaxNumber.Focus();
            else
                tbxName.Focus();
        }
        /// <summary>
        /// Opens the search dialog limited to natural subjects and casts the chosen subject to
        /// NaturalTaxSubject. Edit and Delete become available only after OK; cancelling the dialog
        /// leaves the form as it was.
        /// </summary>
        private void bFindTaxSubject_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmSearchTaxSubjects frm = new FrmSearchTaxSubjects(Common.Enumerators.FrmFindTaxSubjectsEntryTypeEnum.TaxSubjectNatural))
                {

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    NaturalTaxSubject ts = (NaturalTaxSubject)frm.ChosenTaxSubject;
                    _lastTaxSubjectFound = ts;
                    _lastTaxSubjectActivityFound = frm.ChosenNaturalTaxSubjectActivity;
                    ShowTaxSubject(ts, frm.ChosenNaturalTaxSubjectActivity);

                    bEdit.Enabled = true;
                    bDelete.Enabled = true;
                }
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri iskanju zavezanca.", ex);
            }            
        }
        /// <summary>
        /// IsDataValid shows its own list of problems, so a false result simply stops here.
        /// SaveTaxSubject can still return without saving if the user declines an overwrite.
        /// </summary>
        private void bSave_Click(object sender, EventArgs e)
        {
            try
            {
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
        /// Discards unsaved edits by reloading the last searched record from memory, not from
        /// storage, or clears the form if nothing was searched. EndEdit then turns Edit and Delete
        /// on only if a tax number is showing.
        /// </summary>
        private void bCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (_lastTaxSubjectFound != null)
                    ShowTaxSubject(_lastTaxSubjectFound, _lastTaxSubjectActivityFound);
                else
                    ClearTaxSubject();
                EndEdit();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri preklicu urejanja zavezanca.", ex);
            }
        }
        /// <summary>
        /// Deletes by the trimmed tax number in the box, and the prompt warns that the subject's
        /// other premises go too. Edit and Delete are switched off here because EndEdit, called
        /// inside DeleteTaxSubject, only ever enables them and would leave them on for an empty
        /// form.
        /// </summary>
        private void bDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.Yes == MessageBox.Show(string.Format("Ali ste prepričani da želite izbrisati zavezanca z davčno številko '{0}'?\nPobrisani bodo tudi morebitni podatki njegovih ostalih obratovalnic.", tbxTaxNumber.Text.Trim()), "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    DeleteTaxSubject(tbxTaxNumber.Text.Trim());
                    ClearTaxSubject();
                    _lastTaxSubjectFound = null;
                    _lastTaxSubjectActivityFound = null;
                    bEdit.Enabled = false;
                    bDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri brisanju zavezanca.", ex);
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Binds each combo through its own BindingSource. The activity lists use Key as value and
        /// Value as display, while branches and municipalities bind Code and Name after sorting
        /// with their comparers. Only active activities are listed, so an inactive stored code
        /// cannot be selected later. Two active activities with the same major-plus-minor key would
        /// make SortedList.Add throw inside the constructor.
        /// </summary>
        private void FillCombos()
        {
            _slActivitiesOld = new SortedList<string, string>();
            foreach (Activity act in Registers.Activities)
            {
                if (act.IsActive)
                    _slActivitiesOld.Add(act.MajorCode + act.MinorCode, act.MajorCode + act.MinorCode + " " + act.ShortName);
            }

            _bsActivitiesOld.DataSource = _slActivitiesOld;
            cbxActivityOld.DataSource = _bsActivitiesOld;
            cbxActivityOld.ValueMember = "Key";
            cbxActivityOld.DisplayMember = "Value";

            _slActivities = new SortedList<string, string>();
            {
                Activity[] activities = ActivityNewLoader.Activities;
                foreach (Activity act in activities)
                {
                    if (act.IsActive)
                        _slActivities.Add(act.MajorCode + act.MinorCode, act.MajorCode + act.MinorCode + " " + act.ShortName);
                }

                _bsActivities.DataSource = _slActivities;
                cbxActivity.DataSource = _bsActivities;
                cbxActivity.ValueMember = "Key";
                cbxActivity.DisplayMember = "Value";

                TaxOfficeBranch[] taxOfficeBranches = Registers.TaxOfficeBranches;
                Array.Sort(taxOfficeBranches, new TaxOfficeBranchComparer());
                _bsTaxOfficeBranches.DataSource = taxOfficeBranches;
                cbxTaxOfficeBranch.DataSource = _bsTaxOfficeBranches;
                cbxTaxOfficeBranch.ValueMember = "Code";
                cbxTaxOfficeBranch.DisplayMember = "Name";

                Community[] communities = CommunityLoader.Communities;
                Array.Sort(communities, new CommunityComparer());
                _bsCommunities.DataSource = communities;
                cbxCommunity.DataSource = _bsCommunities;
                cbxCommunity.ValueMember = "Code";
                cbxCommunity.DisplayMember = "Name";

                Country[] countries = Registers.GetCountries(0, Config.FormType);
                Array.Sort(countries, new CountryComparer());
                _bsCountries.DataSource = countries;

            }
        }
        /// <summary>
        /// Locks the tax and registration number boxes when they already hold text, so the keys of
        /// a loaded record stay fixed, and unlocks them on a blank form. Every navigation button,
        /// Close included, stays disabled until Save or Cancel ends the edit.
        /// </summary>
        private void BeginEdit()
        {
            if (tbxTaxNumber.Text.Trim() != String.Empty)
                tbxTaxNumber.Enabled = false;
            else
                tbxTaxNumber.Enabled = true;
            if (tbxImmatriculationNumber.Text.Trim() != String.Empty)
                tbxImmatriculationNumber.Enabled = false;
            else
                tbxImmatriculationNumber.Enabled = true;

            pnlData.Enabled = true;

            bSave.Enabled = true;
            bCancel.Enabled = true;

            bEdit.Enabled = false;
            bDelete.Enabled = false;
            bNew.Enabled = false;
            bFindTaxSubject.Enabled = false;
            bClose.Enabled = false;

            // The snapshot is taken from the box as it is now. After bNew it is empty, so any
            // number entered later makes SaveTaxSubject treat the save as new.
            _tmpTaxNumber = tbxTaxNumber.Text;
        }
        /// <summary>
        /// Returns to view mode. Edit and Delete are only ever turned on here, never off, so a
        /// caller that leaves an empty form must disable them itself.
        /// </summary>
        private void EndEdit()
        {
            if (tbxTaxNumber.Text.Trim() != String.Empty)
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
            bClose.Focus();
        }
        /// <summary>
        /// Selections are cleared with index -1 and dates with null, which IsDataValid treats as
        /// missing values.
        /// </summary>
        private void ClearTaxSubject()
        {
            tbxTaxNumber.Text = "";
            tbxImmatriculationNumber.Text = "";
            tbxName.Text = "";
            tbxAddress.Text = "";
            tbxActivityName.Text = "";
            tbxActivityAddress.Text = "";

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
        /// <summary>
        /// Shows only the first history entry of the premises. Each combo assignment sits in
        /// try/catch: a code that is no longer in its list produces a message and leaves that combo
        /// empty. The activity before 2008 is set only where the entry has one (a subject begun later
        /// may have none, and a list given no value throws); a code not in its list leaves it empty.
        /// With no premises, only the tax number, name and address are filled.
        /// </summary>
        private void ShowTaxSubject(NaturalTaxSubject ts, NaturalTaxSubjectActivity tsAct)
        {
            // Clearing first stops fields from a previously shown record from surviving when this
            // record lacks them.
            ClearTaxSubject();

            tbxTaxNumber.Text = ts.TaxNumber;
            tbxName.Text = ts.Name;
            tbxAddress.Text = ts.Address;

            if (tsAct != null)
            {
                dtePeriodStart.Value = tsAct.PeriodStart;
                dtePeriodEnd.Value = tsAct.PeriodEnd;
                tbxImmatriculationNumber.Text = tsAct.ImmatriculationNumber;

                // With no history, the activity combo is set to empty, and the activity before 2008,
                // the municipality, premises name and premises address stay blank from the clear.
                if (tsAct.TaxSubjectActivityHistory.Count > 0)
                {
                    if (tsAct.TaxSubjectActivityHistory[0].ActivityCodeOld != null)
                        cbxActivityOld.SelectedValue = tsAct.TaxSubjectActivityHistory[0].ActivityCodeOld;

                    try
                    {
                        cbxActivity.SelectedValue = tsAct.TaxSubjectActivityHistory[0].ActivityCode;
                    }
                    catch
                    {
                        MessageBox.Show("Aktivnost izbranega zavezanca ni več v šifrantu aktivnosti. Izberite novo aktivnost.");
                        cbxActivity.SelectedIndex = -1;
                    }

                    tbxActivityName.Text = tsAct.TaxSubjectActivityHistory[0].Name;
                    tbxActivityAddress.Text = tsAct.TaxSubjectActivityHistory[0].Address;

                    try
                    {
                        cbxCommunity.SelectedValue = tsAct.TaxSubjectActivityHistory[0].Community;
                    }
                    catch
                    {
                        MessageBox.Show("Občina izbranega zavezanca ni več v šifrantu občin. Izberite novo občino.");
                        cbxCommunity.SelectedIndex = -1;
                    }
                }
                else
                    cbxActivity.SelectedIndex = -1;

                try
                {
                    cbxTaxOfficeBranch.SelectedValue = tsAct.TaxOfficeBranchCode;
                }
                catch
                {
                    MessageBox.Show("Davčna izpostava izbranega zavezanca ni več v šifrantu davčnih izpostav. Izberite novo davčno izpostavo.");
                    cbxTaxOfficeBranch.SelectedIndex = -1;
                }
            }
        }
        /// <summary>
        /// Runs every check instead of stopping at the first, adding one line per problem so the
        /// user sees all errors in one message box. An empty tax number passes the format check and
        /// is reported only by the emptiness check, so it gives one message, not two.
        /// </summary>
        private bool IsDataValid()
        {
            bool isOk = true;
            string message = string.Empty;

            if (!IsTaxNumberValid())
            {
                message += "Davčna številka ni pravilna. \n";
                isOk = false;
            }

            if (tbxTaxNumber.Text.Trim() == String.Empty)
            {
                message += "Vnesite davčno številko. \n";
                isOk = false;
            }
            if (tbxName.Text.Trim() == String.Empty)
            {
                message += "Vnesite naziv zavezanca. \n";
                isOk = false;
            }
            if (tbxAddress.Text.Trim() == String.Empty)
            {
                message += "Vnesite naslov zavezanca. \n";
                isOk = false;
            }
            if (tbxImmatriculationNumber.Text.Trim() == String.Empty)
            {
                message += "Vpišite MŠ, ki jo primarni registracijski organ dodeli vaši glavni dejavnosti! Če MŠ (še) nimate, preverite, ali za vašo dejavnost primarni registracijski organ resnično ne obstaja; v nasprotnem primeru namreč obstaja tveganje, da opravljate delo na črno! \n";
                isOk = false;
            }
            if (tbxActivityName.Text.Trim() == String.Empty)
            {
                message += "Vnesite naziv obratovalnice. \n";
                isOk = false;
            }
            if (tbxActivityAddress.Text.Trim() == String.Empty)
            {
                message += "Vnesite naslov obratovalnice. \n";
                isOk = false;
            }
            // The end date must be strictly later than the start date, so equal dates fail. If
            // either date is empty, this check is skipped.
            if (dtePeriodStart.Value != null &&
                dtePeriodEnd.Value != null &&
                (DateTime)dtePeriodEnd.Value <= (DateTime)dtePeriodStart.Value)
            {
                message += "Datum zaključka delovanja mora biti večji od datuma registracije. \n";
                isOk = false;
            }

            // The older activity code is required only when the start date is empty or falls on or
            // before the hard-coded cutoff. For example, a start one day after the cutoff lets
            // this combo stay blank, while an empty start still requires it. The newer code below
            // is required in every case.
            if (cbxActivityOld.SelectedIndex == -1
                && (dtePeriodStart.Value == null
                    || ((DateTime)dtePeriodStart.Value <= new DateTime(2007, 12, 31, 23, 59, 59))))
            {
                message += "Izberite dejavnost do 31.12.2007. \n";
                isOk = false;
            }
            if (cbxActivity.SelectedIndex == -1)
            {
                message += "Izberite dejavnost po 1.1.2008. \n";
                isOk = false;
            }
            if (cbxTaxOfficeBranch.SelectedIndex == -1)
            {
                message += "Izberite davčno izpostavo. \n";
                isOk = false;
            }
            if (cbxCommunity.SelectedIndex == -1)
            {
                message += "Izberite občino. \n";
                isOk = false;
            }

            // An invalid registration number only warns, as FrmCorporateTaxSubject does: a return also
            // takes numbers of other lengths (cut or padded to seven characters).
            if (!IsImmatriculationNumberValid())
            {
                if (message.Length > 0)
                    message += "Matična številka ni pravilna. \n";
                else
                    message += "Matična številka ni pravilna.\nPodatki bodo kljub temu shranjeni. \n";
            }

            if (message.Length > 0)
                MessageBox.Show(message, "Napake pri vnosu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            return isOk;
        }
        /// <summary>
        /// Empty text counts as valid here so that only the emptiness check reports it. Otherwise
        /// the trimmed digits are passed to NumberValidator.
        /// </summary>
        private bool IsTaxNumberValid()
        {
            if (tbxTaxNumber.Text.Trim() == string.Empty)
                return true;
            else
                return NumberValidator.ValidateDS(tbxTaxNumber.Text.Trim());
        }
        /// <summary>
        /// Same pattern for the registration number, using its own validator.
        /// </summary>
        private bool IsImmatriculationNumberValid()
        {
            if (tbxImmatriculationNumber.Text.Trim() == string.Empty)
                return true;
            else
                return NumberValidator.ValidateMS(tbxImmatriculationNumber.Text.Trim());
        }
        /// <summary>
        /// Works on the first stored natural subject with the trimmed tax number, or on a new
        /// subject if there is none. The premises with a matching registration number is removed,
        /// overwritten from the form and added back at the end of the list. The subject's other
        /// premises are left untouched.
        /// </summary>
        private void SaveTaxSubject()
        {
            // Compares untrimmed text against the BeginEdit snapshot. Editing a loaded subject
            // whose box showed "12345678" gives false, while a blank form (snapshot empty, box
            // "12345678") gives true.
            bool madeNew = _tmpTaxNumber != tbxTaxNumber.Text;

            TaxSubjectsCollection tsc = UIControler.TaxSubjectManager.GetTaxSubjectsByTaxNumber(tbxTaxNumber.Text.Trim(), 1);



            // Applies only when a new or changed tax number already exists. If one of its premises
            // has the same registration number, Yes continues with the overwrite, and No returns
            // without saving and stays in edit mode. If no premises matches, the save goes ahead
            // without a prompt.
            if (madeNew && tsc.Count > 0)
            {
                NaturalTaxSubject tsBase = (NaturalTaxSubject)tsc[0];

                foreach (var act in tsBase.TaxSubjectActivities)
                {
                    if (act.ImmatriculationNumber == tbxImmatriculationNumber.Text.Trim())
                    {
                        if (DialogResult.No != MessageBox.Show(string.Format("Zavezanec z davčno številko {0} in matično številko {1} že obstaja. Ali želite prepisati obstoječege podatke?", tbxTaxNumber.Text.Trim(), tbxImmatriculationNumber.Text.Trim()), "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            break;
                        }
                        else
                            return;
                    }
                }
            }
            {
                NaturalTaxSubject ts = null;
                // Reusing tsc[0] means the name and address typed here replace the stored
                // subject's values for all of its premises.
                if (tsc.Count > 0)
                    ts = (NaturalTaxSubject)tsc[0];
                else
                    ts = new NaturalTaxSubject();

                ts.TaxNumber = tbxTaxNumber.Text.Trim();
                ts.Name = tbxName.Text.Trim();
                ts.Address = tbxAddress.Text.Trim();

                NaturalTaxSubjectActivity tsAct = null;
                //get current activity
                foreach (var act in ts.TaxSubjectActivities)
                {
                    if (act.ImmatriculationNumber == tbxImmatriculationNumber.Text.Trim())
                    {
                        tsAct = act;
                        // The item is removed just before break, so enumeration never continues
                        // over the changed list.
                        ts.TaxSubjectActivities.Remove(act);
                        break;
                    }
                }

                if (tsAct == null)
                    tsAct = new NaturalTaxSubjectActivity();

                tsAct.ImmatriculationNumber = tbxImmatriculationNumber.Text.Trim();
                tsAct.PeriodStart = (DateTime?)dtePeriodStart.Value;
                tsAct.PeriodEnd = (DateTime?)dtePeriodEnd.Value;
                // Convert.ToString turns a missing selection into an empty string rather than
                // null. Validation normally requires these combos to be set.
                tsAct.TaxOfficeBranchCode = Convert.ToString(cbxTaxOfficeBranch.SelectedValue);
                // History is replaced, not extended: after every save the premises holds exactly
                // one entry whose period copies the premises period.
                tsAct.TaxSubjectActivityHistory = new List<NaturalTaxSubjectActivityHistory>();

                NaturalTaxSubjectActivityHistory tsActH = new NaturalTaxSubjectActivityHistory();

                // The string casts yield null when a combo has no selection. Validation allows
                // that only for the older activity code when the start date is after the cutoff.
                tsActH.ActivityCodeOld = (string)cbxActivityOld.SelectedValue;
                tsActH.ActivityCode = (string)cbxActivity.SelectedValue;
                tsActH.PeriodStart = tsAct.PeriodStart;
                tsActH.PeriodEnd = tsAct.PeriodEnd;
                tsActH.Name = tbxActivityName.Text.Trim();
                tsActH.Address = tbxActivityAddress.Text.Trim();
                tsActH.Community = Convert.ToString(cbxCommunity.SelectedValue);
                tsActH.AssessmentType = Classes.Common.Enumerators.AssessmentTypeEnum.PartPayement;

                tsAct.TaxSubjectActivityHistory.Add(tsActH);

                ts.TaxSubjectActivities.Add(tsAct);

                // EndEdit runs only after the manager call returns. If saving throws, bSave_Click
                // reports the error and the form stays in edit mode with the typed data.
                UIControler.TaxSubjectManager.SaveTaxSubject(ts);
                EndEdit();
            }
        }

        /// <summary>
        /// Deletes the whole subject by tax number, with all its premises, as the prompt warns,
        /// then blanks the form and leaves edit mode.
        /// </summary>
        private void DeleteTaxSubject(string taxNumber)
        {
            UIControler.TaxSubjectManager.DeleteTaxSubject(taxNumber);
            ClearTaxSubject();
            EndEdit();
        }
        #endregion

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prepares the requested mode before showing the form modally. New starts an empty edit,
        /// Open runs the search dialog first, and any other mode shows the form as constructed. A
        /// null owner shows it without one.
        /// </summary>
        public void ShowDialogInMode(IWin32Window sender, NaturalTaxSubjectsShowModeEnum mode)
        {
            if (mode == NaturalTaxSubjectsShowModeEnum.New)
            {
                bNew_Click(this, new EventArgs());
                tbxTaxNumber.Focus();
            }
            else if (mode == NaturalTaxSubjectsShowModeEnum.Open)
            {
                bFindTaxSubject_Click(this, new EventArgs());
            }

            if (sender != null)
                base.ShowDialog(sender);
            else
                base.ShowDialog();
        }

        /// <summary>
        /// Enters edit mode and only then writes the base class's tax number into the box. Because
        /// BeginEdit saw an empty box, the box stays editable and the snapshot is empty, so a later
        /// save takes the new-record path.
        /// </summary>
        public override void EditTaxSubject()
        {
            base.EditTaxSubject();
            BeginEdit();
            tbxTaxNumber.Text = base.TaxNumber;
        }

        private void FrmNaturalTaxSubject_Load(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// More than seven characters in the tax number box is taken as a filled-in number, so
        /// focus skips to the name. Otherwise the cursor starts in the tax number box.
        /// </summary>
        private void FrmNaturalTaxSubject_Shown(object sender, EventArgs e)
        {
            if (tbxTaxNumber.Text.Length > 7)
                tbxName.Focus();
            else
                tbxTaxNumber.Focus();
        }

        /// <summary>
        /// Rejects any keystroke that is neither a number character nor a control key such as
        /// Backspace, by marking it handled so the box never receives it.
        /// </summary>
        private void tbxTaxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Same keystroke filter for the registration number box.
        /// </summary>
        private void tbxImmatriculationNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }
    }
}
