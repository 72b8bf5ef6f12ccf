/*
 * Shows a dialog that looks up taxpayers by one of three mutually exclusive criteria and lists
 * them in a grid bound to a typed DataSet through _bsTaxSubject. Find runs a fresh search; the
 * next and previous buttons page with FindTaxSubjects, which remembers the last direction and page
 * size to realign before reading. ShowResults fills the grid rows, tagging each with its index in
 * _results so bChoose_Click can map the selected row back to the object. For the app type that
 * hides paging, Locate jumps to the nearest row instead. TaxSubjectManager is opened on Load and
 * closed on FormClosed, so every search must happen between the two.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Quataza.BLL.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;

using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Enumerators;

namespace Quataza.UI.Common.Forms
{
	/// <summary>
	/// Callers read ChosenTaxSubject and ChosenNaturalTaxSubjectActivity after the dialog returns
	/// DialogResult.OK; on Cancel both keep their previous values.
	/// </summary>
	public class FrmSearchTaxSubjects : Quataza.UI.Common.Forms.FrmBase
	{
        private enum SearchDirection { noPaging = 0, nextPage = 1, prevPage = 2 };
        /// <summary>
        /// Direction of the last FindTaxSubjects call; a page read in the opposite direction needs
        /// an extra realigning call first.
        /// </summary>
        private SearchDirection previousSearchDirection;
        /// <summary>
        /// Number of subjects the last FindTaxSubjects call returned, used to size the realigning
        /// call when the paging direction flips.
        /// </summary>
        private int previousCount;
		
        public TaxSubjectBaseClass ChosenTaxSubject;
		public NaturalTaxSubjectActivity ChosenNaturalTaxSubjectActivity;
		/// <summary>
		/// Result collection of the last search; grid rows point into it through their
		/// NumberInCollection column.
		/// </summary>
		private TaxSubjectsCollection _results;
		
        /// <summary>
        /// Re-entrancy guard for the three TextChanged handlers; clearing one box fires the others'
        /// handlers, which would otherwise clear the box just typed in.
        /// </summary>
        private bool _deletingText;
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox tbxTaxNumber;
		private System.Windows.Forms.TextBox tbxImmatriculationNumber;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Button bFind;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdResults;
        private System.Windows.Forms.Button bPrevious;
        private System.Windows.Forms.Button bNext;
        private System.Windows.Forms.BindingSource _bsTaxSubject;
        private System.Windows.Forms.Button bChoose;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.GroupBox gbxCriteria;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblImmatriculationNumber;
        private System.Windows.Forms.Label lblDS;
        private System.Windows.Forms.GroupBox gbxResults;
        private TaxSubjectsSearchResultsDS _taxSubjectsSearchResultsDS;
        private System.Windows.Forms.DateTimePicker dtpPeriodTo;
        private System.Windows.Forms.DateTimePicker dtpPeriodFrom;
        private System.Windows.Forms.CheckBox cbxShowOnlyInPeriod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CheckBox cbNaloziObrazec;

        private HelpButton helpButton1;
        /// <summary>
        /// Reflects the checkbox state that is saved to and restored from the user settings.
        /// </summary>
        public bool NaloziObrazec
        {
            get
            {
                return this.cbNaloziObrazec.Checked;
            }
        }
        public FrmFindTaxSubjectsEntryTypeEnum EntryType
        {
            get
            {
                return _entryType;
            }
            set
            {
                // The checkbox can only be changed when the dialog is opened with the FindForm
                // entry type.
                _entryType = value;
                this.cbNaloziObrazec.Enabled = (_entryType == FrmFindTaxSubjectsEntryTypeEnum.FindForm);
            }
        }
        /// <summary>
        /// Carries the last immatriculation number placed first by VrniStringDejavnosti across the
        /// subjects of one result set; Find resets it but paging does not.
        /// </summary>
        private string lastImmatriculationNumber =""; 

        private FrmFindTaxSubjectsEntryTypeEnum _entryType;

        /// <summary>
        /// Page size passed to the manager for each search and paging call.
        /// </summary>
        private int _maxHits = 14;

        public FrmSearchTaxSubjects(string taxNo)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(taxNo))
            {
                // Setting the text here, before the dialog is shown, lets the Shown handler start
                // a search at once in the BackEnd app type.
                tbxTaxNumber.Text = taxNo;
            }
            Initialize();
        }
        private void Initialize()
        {
            EntryType = FrmFindTaxSubjectsEntryTypeEnum.FindForm;
            // Defaults the period to the whole previous calendar year: in year N the range is
            // January 1 to December 31 of N - 1.
            dtpPeriodFrom.Value = new DateTime(DateTime.Now.Year - 1, 1, 1);
            dtpPeriodTo.Value = new DateTime(DateTime.Now.Year - 1, 12, 31);
        }

		public FrmSearchTaxSubjects()
        {
			InitializeComponent();
            Initialize();
		}

        public FrmSearchTaxSubjects(FrmFindTaxSubjectsEntryTypeEnum entryType)
        {
            // 
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Initialize forces FindForm, so the requested entry type must be assigned after it to
            // take effect.
            Initialize();
            EntryType = entryType;
        }

        private void FrmFindTaxSubjects_Load(object sender, System.EventArgs e)
        {
            // Must be paired with the Close in FormClosed; all searches in this dialog go through
            // this opened manager.
            UIControler.TaxSubjectManager.Open();

            if (Config.AppType==AppTypeEnum.FrontEnd)
            {
                // This app type loads the full list at once, so paging buttons are hidden, the
                // period filter checkbox is shown and Enter selects the active row.
                this.bPrevious.Visible = false;
                this.bNext.Visible = false;
                this.cbxShowOnlyInPeriod.Visible = true;
                this.AcceptButton = this.bChoose;
            }


            if (this.grdResults.DisplayLayout.Bands[0].Columns.Contains("ImmatriculationNumber"))
            {
                // The immatriculation column stays in the band but is hidden for the
                // Ddd form type.
                this.grdResults.DisplayLayout.Bands[0].Columns["ImmatriculationNumber"].Hidden =
                 (Config.FormType == FormTypeEnum.Ddd);
            }
        }

        private void FrmFindTaxSubjects_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            UIControler.TaxSubjectManager.Close();
        }

        private void bFind_Click(object sender, System.EventArgs e)
        {
            Find();

            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                // Locate runs after Find because it positions on rows Find has just loaded.
                Locate();
            }
        }

        private void Locate()
        {
            // The filter runs on the DataSet's IsInPeriod column, so only rows with a document in
            // the chosen period remain when the box is checked.
            if (this.cbxShowOnlyInPeriod.Checked)
                this._bsTaxSubject.Filter = "IsInPeriod = 'True'";
            else
                this._bsTaxSubject.Filter = "";

            int i = 0;

            // The scan below stops at the first row whose value is not less than the typed value,
            // using culture-sensitive string comparison; that is the nearest match only when rows
            // are in ascending order of that column. Example: rows 100, 205, 310 and typed 200
            // give i = 1, so row 205 becomes active.
            if (this.grdResults.DisplayLayout.Rows.Count > 0)
            {
                // Only one criterion box can be non-empty, so the first non-empty one decides
                // which column is sorted and scanned; with none filled the tax number column is
                // used.
                if (this.tbxImmatriculationNumber.Text.Length > 0)
                {
                    this.grdResults.DisplayLayout.Bands[0].Columns["Name"].SortIndicator = SortIndicator.None;
                    this.grdResults.DisplayLayout.Bands[0].Columns["TaxNumber"].SortIndicator = SortIndicator.None;
                    this.grdResults.DisplayLayout.Bands[0].Columns["ImmatriculationNumber"].SortIndicator = SortIndicator.Ascending;

                    while (i < this.grdResults.DisplayLayout.Rows.Count && string.Compare(this.grdResults.DisplayLayout.Rows[i].Cells["ImmatriculationNumber"].Value.ToString(), this.tbxImmatriculationNumber.Text) < 0)
                        i++;
                }
                else if (this.tbxName.Text.Length > 0)
                {
                    this.grdResults.DisplayLayout.Bands[0].Columns["ImmatriculationNumber"].SortIndicator = SortIndicator.None;
                    this.grdResults.DisplayLayout.Bands[0].Columns["TaxNumber"].SortIndicator = SortIndicator.None;
                    this.grdResults.DisplayLayout.Bands[0].Columns["Name"].SortIndicator = SortIndicator.Ascending;

                    while (i < this.grdResults.DisplayLayout.Rows.Count && string.Compare(this.grdResults.DisplayLayout.Rows[i].Cells["Name"].Value.ToString(), this.tbxName.Text) < 0)
                        i++;
                }
                else
                {
                    this.grdResults.DisplayLayout.Bands[0].Columns["Name"].SortIndicator = SortIndicator.None;
                    this.grdResults.DisplayLayout.Bands[0].Columns["ImmatriculationNumber"].SortIndicator = SortIndicator.None;
                    this.grdResults.DisplayLayout.Bands[0].Columns["TaxNumber"].SortIndicator = SortIndicator.Ascending;

                    while (i < this.grdResults.DisplayLayout.Rows.Count && string.Compare(this.grdResults.DisplayLayout.Rows[i].Cells["TaxNumber"].Value.ToString(), this.tbxTaxNumber.Text) < 0)
                        i++;
                }

                // i equals Rows.Count when every row compares lower than the typed value; the last
                // row is then chosen.
                if (i < this.grdResults.DisplayLayout.Rows.Count)
                {
                    //najde tocno ujemanje
                    this.grdResults.ActiveRow = this.grdResults.DisplayLayout.Rows[i];
                }
                else
                {
                    //najde najblizje
                    this.grdResults.ActiveRow = this.grdResults.DisplayLayout.Rows[this.grdResults.DisplayLayout.Rows.Count - 1];
                }
            }

            // Enabled state follows the unfiltered result collection, so the button can be enabled
            // while the filter hides every row.
            bChoose.Enabled = (this._results.Count > 0);
        }

        private void Find()
        {
            Progress.StartProgress(this, "Iščem podatke");
            // A new search starts without a remembered immatriculation number, so
            // VrniStringDejavnosti picks from the lowest available one again.
            lastImmatriculationNumber = "";
            try
            {
                this.FindTaxSubjects(string.Empty, SearchDirection.noPaging);
                this.bNext.Enabled = true;
                // Paging back is disabled after an immatriculation search for the Ddpo form
                // type; in every other case both directions start enabled.
                this.bPrevious.Enabled = (this.tbxImmatriculationNumber.Text == "" || Config.FormType != FormTypeEnum.Ddpo);
                this.grdResults.Focus();

            }
            catch (Exception ex)
            {
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri iskanju", ex);
            }
            finally
            {
                Progress.StopProgress();
            }
        }

        private void bChoose_Click(object sender, System.EventArgs e)
		{
			if (this.grdResults.ActiveRow != null)
			{	
				if (this._bsTaxSubject.Current != null)
				{
					// NumberInCollection holds the loop index ShowResults used, so this reads the
					// original object; several grid rows may share one index when one row per
					// activity is shown.
					TaxSubjectBaseClass taxSubject = this._results[((TaxSubjectsSearchResultsDS.TSSerachResultsRow) ((DataRowView) this._bsTaxSubject.Current).Row).NumberInCollection];

                    if (taxSubject.TaxNumber.Trim() == "")
                    {
                        MessageBox.Show("Zavezanca ni mogoče izbrati. Manjka davčna številka!");
                        return;
                    }
					
					this.ChosenTaxSubject = taxSubject;
					this.ChosenNaturalTaxSubjectActivity = null;
					
					if (this.ChosenTaxSubject is NaturalTaxSubject)
					{
						NaturalTaxSubject ts = (NaturalTaxSubject) this.ChosenTaxSubject;
						// The displayed column can hold several numbers joined by
						// VrniStringDejavnosti; only the first one is matched to an activity.
						string immNumber = ((TaxSubjectsSearchResultsDS.TSSerachResultsRow) ((DataRowView) this._bsTaxSubject.Current).Row).ImmatriculationNumber;
						//odstrani morebitno vejico in koncaje, ki nastopi ob prikazu. npr: 0903020401, 0903020202, 0903020403
						immNumber = immNumber.Split(new char[] { ',' })[0];
						
						// If no activity carries that number, ChosenNaturalTaxSubjectActivity
						// stays null while the dialog still returns OK.
						foreach (NaturalTaxSubjectActivity tsa in ts.TaxSubjectActivities)
						{
							if (tsa.ImmatriculationNumber == immNumber)
							{
								this.ChosenNaturalTaxSubjectActivity = tsa;
								break;
							}
						}
					}

					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
		}

		private void bCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void tbxTaxNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (!this._deletingText)
			{
				this._deletingText = true;
				// Clearing the other boxes keeps at most one criterion set, and disabling paging
				// stops next and previous from running with criteria that differ from the last
				// Find.
				this.tbxImmatriculationNumber.Text = "";
				this.tbxName.Text = "";
				this.bNext.Enabled = false;
				this.bPrevious.Enabled = false;
				this._deletingText = false;
			}
		}

		private void tbxImmatriculationNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (!this._deletingText)
			{
				this._deletingText = true;
				this.tbxTaxNumber.Text = "";
				this.tbxName.Text = "";
				this.bNext.Enabled = false;
				this.bPrevious.Enabled = false;
				this._deletingText = false;
			}
		}

		private void tbxName_TextChanged(object sender, System.EventArgs e)
		{
			if (!this._deletingText)
			{
				this._deletingText = true;
				this.tbxTaxNumber.Text = "";
				this.tbxImmatriculationNumber.Text = "";
				this.bNext.Enabled = false;
				this.bPrevious.Enabled = false;
				this._deletingText = false;
			}
		}

		private void bNext_Click(object sender, System.EventArgs e)
		{
			Progress.StartProgress(this, "Iščem podatke");
			try
			{
				// Passes a null search value and relies on the manager's position from the
				// preceding search, so a search must have run first.
				this.FindTaxSubjects(string.Empty, SearchDirection.nextPage);
			}
			catch (Exception ex)
			{
				Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri iskanju", ex);
			}
			finally
			{
				Progress.StopProgress();
			}
		}

		private void bPrevious_Click(object sender, System.EventArgs e)
		{
			Progress.StartProgress(this, "Iščem podatke");
			try
			{
                this.FindTaxSubjects(string.Empty, SearchDirection.prevPage);
			}
			catch (Exception ex)
			{
				Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("ErrorUI", "Napaka pri iskanju", ex);
			}
			finally
			{
				Progress.StopProgress();
			}
		}

        /// <summary>
        /// Picks the search method from whichever criterion box holds text and pages with a null
        /// key and a signed count, positive for the next page and negative for the previous. When
        /// the direction flips, an extra call with previousCount - 1 is made first and its result
        /// discarded, so only its effect inside the manager matters. Example: after a previous page
        /// of 14, a next click calls with 13, then with 14. The sort argument is always overwritten
        /// except when no branch matches.
        /// </summary>
        private void FindTaxSubjects(string sort, SearchDirection direction)
        {
            this._taxSubjectsSearchResultsDS.Clear();

            TaxSubjectsCollection results;
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                // This app type reloads all subjects and asks for them with an empty key and a
                // count of 0, then sorts by tax number.
                UIControler.TaxSubjectManager.LoadTaxSubjects();
                results = UIControler.TaxSubjectManager.GetTaxSubjectsByTaxNumber("", 0);
                sort = "TaxNumber";
            }
            else if (this.tbxTaxNumber.Text.Length > 0 || (this.tbxTaxNumber.Text.Length == 0 && this.tbxImmatriculationNumber.Text.Length == 0 && this.tbxName.Text.Length == 0))
            {
                if (direction == SearchDirection.noPaging)
                {
                    results = UIControler.TaxSubjectManager.GetTaxSubjectsByTaxNumber(this.tbxTaxNumber.Text.Trim(), this._maxHits);
                }
                else if (direction == SearchDirection.nextPage)
                {
                    if (previousSearchDirection == SearchDirection.prevPage)
                    {
                        // With previousCount of 0 this count becomes -1, so the realigning call
                        // moves the opposite way from the page that follows.
                        UIControler.TaxSubjectManager.GetTaxSubjectsByTaxNumber(null, (previousCount - 1));
                    }

                    results = UIControler.TaxSubjectManager.GetTaxSubjectsByTaxNumber(null, this._maxHits);
                }
                else
                {
                    if (previousSearchDirection != SearchDirection.prevPage)
                    {
                        UIControler.TaxSubjectManager.GetTaxSubjectsByTaxNumber(null, (-1 * (previousCount - 1)));
                    }

                    results = UIControler.TaxSubjectManager.GetTaxSubjectsByTaxNumber(null, -1 * (this._maxHits));
                }
                sort = "TaxNumber";
            }
            else if (this.tbxImmatriculationNumber.Text.Length > 0)
            {
                if (direction == SearchDirection.noPaging)
                {
                    results = UIControler.TaxSubjectManager.GetTaxSubjectsByImmatriculationNumber(this.tbxImmatriculationNumber.Text.Trim(), this._maxHits);
                }
                else if (direction == SearchDirection.nextPage)
                {
                    if (previousSearchDirection == SearchDirection.prevPage)
                    {
                        UIControler.TaxSubjectManager.GetTaxSubjectsByImmatriculationNumber(null, (previousCount - 1));
                    }

                    results = UIControler.TaxSubjectManager.GetTaxSubjectsByImmatriculationNumber(null, this._maxHits);
                }
                else
                {
                    if (previousSearchDirection != SearchDirection.prevPage)
                    {
                        UIControler.TaxSubjectManager.GetTaxSubjectsByImmatriculationNumber(null, (-1 * (previousCount - 1)));
                    }

                    results = UIControler.TaxSubjectManager.GetTaxSubjectsByImmatriculationNumber(null, -1 * (this._maxHits));
                }
                sort = "ImmatriculationNumber";
            }
            else if (this.tbxName.Text.Length > 0)
            {
                if (direction == SearchDirection.noPaging)
                {
                    results = UIControler.TaxSubjectManager.GetTaxSubjectsByName(this.tbxName.Text.Trim(), this._maxHits);
                }
                else if (direction == SearchDirection.nextPage)
                {
                    if (previousSearchDirection == SearchDirection.prevPage)
                    {
                        UIControler.TaxSubjectManager.GetTaxSubjectsByName(null, (previousCount - 1));
                    }

                    results = UIControler.TaxSubjectManager.GetTaxSubjectsByName(null, this._maxHits);
                }
                else
                {
                    if (previousSearchDirection != SearchDirection.prevPage)
                    {
                        UIControler.TaxSubjectManager.GetTaxSubjectsByName(null, (-1 * (previousCount - 1)));
                    }

                    results = UIControler.TaxSubjectManager.GetTaxSubjectsByName(null, -1 * (this._maxHits));
                }
                sort = "Name";
            }
            else
            {
                // Reached only when a paging call finds all boxes empty after text was typed and
                // removed; the grid is then cleared and sort stays empty, which removes the
                // binding sort.
                results = new TaxSubjectsCollection();
            }

            this._results = results;

            this.ShowResults(sort, results, null);

            this.bChoose.Enabled = (this._results.Count > 0);
            // Both values are saved only after a successful load; if a manager call throws, they
            // keep describing the previous page.
            this.previousSearchDirection = direction;
            this.previousCount = results.Count;
        }

        /// <summary>
        /// Adds grid rows for the subject type that matches the configured form type and silently
        /// skips the others. Each row asks DocumentManager whether the subject has a document in
        /// the picked period, so one query runs per row. The binding source sort and period filter
        /// are reapplied afterwards because the DataSet was cleared.
        /// </summary>
        private void ShowResults(string sort, TaxSubjectsCollection results, DateTime? dtActivity)
        {
            //Pravna oseba
            if (Config.FormType == FormTypeEnum.Ddpo)
            {
                for (int i = 0; i < results.Count; i++)
                {
                    TaxSubjectBaseClass taxSubject = results[i];

                    if (taxSubject is CorporateTaxSubject)
                    {
                        CorporateTaxSubject ts = (CorporateTaxSubject)taxSubject;

                        this._taxSubjectsSearchResultsDS.TSSerachResults.AddTSSerachResultsRow(
                            ts.TaxNumber, ts.ImmatriculationNumber, ts.Name, ts.Address,this.IsDocumentInPeriod(ts.TaxNumber), i);
                    }
                }
            }
            //fizicna oseba
            else
            {
                for (int i = 0; i < results.Count; i++)
                {
                    TaxSubjectBaseClass taxSubject = results[i];

                    if (taxSubject is NaturalTaxSubject)
                    {
                        NaturalTaxSubject ts = (NaturalTaxSubject)taxSubject;
                        if (Config.AppType == AppTypeEnum.FrontEnd)
                        {
                            // One row per activity is added here, so a subject with three
                            // activities appears three times with the same NumberInCollection.
                            foreach (NaturalTaxSubjectActivity ta in ts.TaxSubjectActivities)
                            {
                                this._taxSubjectsSearchResultsDS.TSSerachResults.AddTSSerachResultsRow(
                                    ts.TaxNumber, ta.ImmatriculationNumber, taxSubject.Name, taxSubject.Address, this.IsDocumentInPeriod(ts.TaxNumber), i);
                            }
                        }
                        else
                        {
                            this._taxSubjectsSearchResultsDS.TSSerachResults.AddTSSerachResultsRow(
                                ts.TaxNumber, VrniStringDejavnosti(ts), taxSubject.Name, taxSubject.Address,
                                                        this.IsDocumentInPeriod(ts.TaxNumber), i);
                        }
                    }
                }
            }

            this._bsTaxSubject.Sort = sort;

            if (this.cbxShowOnlyInPeriod.Checked)
                this._bsTaxSubject.Filter = "IsInPeriod = 'True'";
            else
                this._bsTaxSubject.Filter = "";
        }

        /// <summary>
        /// Prikaze 1. razpolozljivo matcno stevilko in jo postavi na zadnje polje v seznamu immatriculationNumber, ce niso takoj na tem, ce tbxImmatriculationNumber.Text != ""
        /// </summary>
        private string VrniStringDejavnosti(NaturalTaxSubject nts)
        {
            // A single activity is returned as is and becomes the remembered number; an empty
            // activity list falls through and yields an empty string.
            if (nts.TaxSubjectActivities.Count == 1)
            {
                lastImmatriculationNumber = nts.TaxSubjectActivities[0].ImmatriculationNumber;
                return nts.TaxSubjectActivities[0].ImmatriculationNumber;
            }

            SortedList<DateTime, string> sl = new SortedList<DateTime, string>();

            int i = 0;
            foreach (NaturalTaxSubjectActivity tsa in nts.TaxSubjectActivities)
            {
                // Activities without a start go first; adding i seconds keeps keys unique, because
                // SortedList.Add throws on a duplicate key.
                DateTime PeriodStart = tsa.PeriodStart != null ? (DateTime)tsa.PeriodStart : DateTime.MinValue;
                PeriodStart = PeriodStart.AddSeconds(i++);
                sl.Add(PeriodStart, tsa.ImmatriculationNumber);
            }
            string sb ="";
            string firstImNumberAh = "9999999";
            // Values come out in ascending start order and each is inserted at the front, so the
            // latest start ends up first. Example: starts 2010 (A), 2015 (B) and none (C) build C,
            // then A, C, then B, A, C.
            foreach (string imn in sl.Values)
            {
                // Tracks the smallest number, by string comparison, that is greater than the
                // remembered one; the seven-nines value is the marker for none found.
                if (string.Compare(firstImNumberAh, imn) > 0 && string.Compare(imn, lastImmatriculationNumber) > 0)
                {
                    firstImNumberAh = imn;
                }
                sb = sb.Insert(0,imn+(sb==""?"":", "));
            }

            // Only for immatriculation searches is that number moved to the front, and it is then
            // remembered so the next subject in the list starts from a higher one. Example: with
            // nothing remembered and numbers 300, 200, 100, the value 100 is moved first and
            // remembered.
            if (firstImNumberAh != "9999999" && this.tbxImmatriculationNumber.Text.Length > 0 && !sb.StartsWith(firstImNumberAh))
            {
                sb = sb.Replace(", " + firstImNumberAh, "");
                sb = firstImNumberAh + ", " + sb;
                lastImmatriculationNumber = firstImNumberAh;
            }

            return sb;
        }

		private bool IsDocumentInPeriod(string taxNumber)
		{
			// Both picker values are passed as they stand, including their time parts; no check
			// that the start precedes the end is made here.
			return UIControler.DocumentManager.IsExistingDocumentInPeriod(taxNumber, this.dtpPeriodFrom.Value, this.dtpPeriodTo.Value);
        }

        private void grdResults_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking a row acts exactly as the choose button, including its checks.
            this.bChoose.PerformClick();
        }

        private void FrmFindTaxSubjects_Shown(object sender, EventArgs e)
        {
            // Restoring here fires CheckedChanged, which writes the same value back to the
            // settings.
            this.cbNaloziObrazec.Checked = Quataza.Common.UserSettings.UserSettingsManager.UserSettings.FrmFindTaxSubjectsUserSettings.CbNaloziObrazec_Checked;
            // Only the BackEnd app type searches automatically when a tax number was supplied; the
            // no-paging app type always loads the list and positions only when a number is
            // present.
            if (!string.IsNullOrEmpty(this.tbxTaxNumber.Text) && Config.AppType == AppTypeEnum.BackEnd)
            {
                this.Find();
                this.grdResults.Focus();
            }
            else if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                Find();
                if (!string.IsNullOrEmpty(this.tbxTaxNumber.Text))
                {
                    Locate();
                    this.grdResults.Focus();
                }
                else
                {
                    this.tbxTaxNumber.Focus();
                }
            }
            else
            {
                this.tbxTaxNumber.Focus();
            }

        }

        private void cbNaloziObrazec_CheckedChanged(object sender, EventArgs e)
        {
            // Every change is written straight to the user settings object, so the choice persists
            // even when the dialog is cancelled.
            Quataza.Common.UserSettings.UserSettingsManager.UserSettings.FrmFindTaxSubjectsUserSettings.CbNaloziObrazec_Checked = this.cbNaloziObrazec.Checked;
        }

        private void helpButton1_Load(object sender, EventArgs e)
        {

        }

        private void gbxCriteria_Enter(object sender, EventArgs e)
        {

        }

        private void tbxTaxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits and control characters such as backspace; any other typed character is
            // swallowed.
            if (! (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void tbxImmatriculationNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid band's column keys must match the TSSerachResults table's column names, since
        /// Locate, bChoose_Click and the binding sort read them by key. NumberInCollection is
        /// hidden but needed to map rows back to _results. The choose and paging buttons start
        /// disabled until a search enables them, and the checkbox for the NaloziObrazec property
        /// starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TSSerachResults", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImmatriculationNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInPeriod");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberInCollection");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSearchTaxSubjects));
            this.tbxTaxNumber = new System.Windows.Forms.TextBox();
            this.tbxImmatriculationNumber = new System.Windows.Forms.TextBox();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.bFind = new System.Windows.Forms.Button();
            this.grdResults = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._bsTaxSubject = new System.Windows.Forms.BindingSource(this.components);
            this._taxSubjectsSearchResultsDS = new TaxSubjectsSearchResultsDS();
            this.bPrevious = new System.Windows.Forms.Button();
            this.bNext = new System.Windows.Forms.Button();
            this.bChoose = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.gbxCriteria = new System.Windows.Forms.GroupBox();
            this.helpButton1 = new Quataza.UI.Common.Controls.HelpButton();
            this.cbxShowOnlyInPeriod = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpPeriodTo = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodFrom = new System.Windows.Forms.DateTimePicker();
            this.lblName = new System.Windows.Forms.Label();
            this.lblImmatriculationNumber = new System.Windows.Forms.Label();
            this.lblDS = new System.Windows.Forms.Label();
            this.gbxResults = new System.Windows.Forms.GroupBox();
            this.cbNaloziObrazec = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bsTaxSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._taxSubjectsSearchResultsDS)).BeginInit();
            this.gbxCriteria.SuspendLayout();
            this.gbxResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbxTaxNumber
            // 
            this.tbxTaxNumber.Location = new System.Drawing.Point(83, 19);
            this.tbxTaxNumber.Name = "tbxTaxNumber";
            this.tbxTaxNumber.Size = new System.Drawing.Size(100, 20);
            this.tbxTaxNumber.TabIndex = 0;
            this.tbxTaxNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTaxNumber_KeyPress);
            this.tbxTaxNumber.TextChanged += new System.EventHandler(this.tbxTaxNumber_TextChanged);
            // 
            // tbxImmatriculationNumber
            // 
            this.tbxImmatriculationNumber.Location = new System.Drawing.Point(83, 45);
            this.tbxImmatriculationNumber.Name = "tbxImmatriculationNumber";
            this.tbxImmatriculationNumber.Size = new System.Drawing.Size(100, 20);
            this.tbxImmatriculationNumber.TabIndex = 1;
            this.tbxImmatriculationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxImmatriculationNumber_KeyPress);
            this.tbxImmatriculationNumber.TextChanged += new System.EventHandler(this.tbxImmatriculationNumber_TextChanged);
            // 
            // tbxName
            // 
            this.tbxName.Location = new System.Drawing.Point(83, 71);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(265, 20);
            this.tbxName.TabIndex = 2;
            this.tbxName.TextChanged += new System.EventHandler(this.tbxName_TextChanged);
            // 
            // bFind
            // 
            this.bFind.Location = new System.Drawing.Point(83, 115);
            this.bFind.Name = "bFind";
            this.bFind.Size = new System.Drawing.Size(107, 27);
            this.bFind.TabIndex = 3;
            this.bFind.Text = "Poišči";
            this.bFind.UseVisualStyleBackColor = true;
            this.bFind.Click += new System.EventHandler(this.bFind_Click);
            // 
            // grdResults
            // 
            this.grdResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdResults.DataSource = this._bsTaxSubject;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdResults.DisplayLayout.Appearance = appearance1;
            this.grdResults.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.Caption = "Davčna št.";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 63;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.Caption = "Matična št.";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.Caption = "Ime/Naziv";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 159;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.Caption = "Naslov";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 169;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn5.Header.Appearance = appearance2;
            ultraGridColumn5.Header.Caption = "Obračun";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 74;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 101;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.grdResults.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdResults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.grdResults.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.grdResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdResults.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.grdResults.DisplayLayout.MaxColScrollRegions = 1;
            this.grdResults.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdResults.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdResults.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.grdResults.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdResults.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdResults.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdResults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdResults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.grdResults.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdResults.DisplayLayout.Override.CellAppearance = appearance9;
            this.grdResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdResults.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.grdResults.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.grdResults.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.grdResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.grdResults.DisplayLayout.Override.RowAppearance = appearance12;
            this.grdResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdResults.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.grdResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grdResults.Location = new System.Drawing.Point(6, 19);
            this.grdResults.Name = "grdResults";
            this.grdResults.Size = new System.Drawing.Size(547, 275);
            this.grdResults.TabIndex = 0;
            this.grdResults.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdResults_DoubleClickRow);
            // 
            // _bsTaxSubject
            // 
            this._bsTaxSubject.DataMember = "TSSerachResults";
            this._bsTaxSubject.DataSource = this._taxSubjectsSearchResultsDS;
            // 
            // _taxSubjectsSearchResultsDS
            // 
            this._taxSubjectsSearchResultsDS.DataSetName = "TaxSubjectsSearchResultsDS";
            this._taxSubjectsSearchResultsDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bPrevious
            // 
            this.bPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bPrevious.Enabled = false;
            this.bPrevious.Image = ((System.Drawing.Image)(resources.GetObject("bPrevious.Image")));
            this.bPrevious.Location = new System.Drawing.Point(481, 115);
            this.bPrevious.Name = "bPrevious";
            this.bPrevious.Size = new System.Drawing.Size(33, 27);
            this.bPrevious.TabIndex = 8;
            this.bPrevious.TabStop = false;
            this.bPrevious.UseVisualStyleBackColor = true;
            this.bPrevious.Click += new System.EventHandler(this.bPrevious_Click);
            // 
            // bNext
            // 
            this.bNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bNext.Enabled = false;
            this.bNext.Image = ((System.Drawing.Image)(resources.GetObject("bNext.Image")));
            this.bNext.Location = new System.Drawing.Point(520, 115);
            this.bNext.Name = "bNext";
            this.bNext.Size = new System.Drawing.Size(33, 27);
            this.bNext.TabIndex = 9;
            this.bNext.TabStop = false;
            this.bNext.UseVisualStyleBackColor = true;
            this.bNext.Click += new System.EventHandler(this.bNext_Click);
            // 
            // bChoose
            // 
            this.bChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bChoose.Enabled = false;
            this.bChoose.Location = new System.Drawing.Point(351, 475);
            this.bChoose.Name = "bChoose";
            this.bChoose.Size = new System.Drawing.Size(107, 29);
            this.bChoose.TabIndex = 0;
            this.bChoose.Text = "Izberi";
            this.bChoose.UseVisualStyleBackColor = true;
            this.bChoose.Click += new System.EventHandler(this.bChoose_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(464, 475);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(107, 29);
            this.bCancel.TabIndex = 1;
            this.bCancel.Text = "Prekliči";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // gbxCriteria
            // 
            this.gbxCriteria.Controls.Add(this.helpButton1);
            this.gbxCriteria.Controls.Add(this.cbxShowOnlyInPeriod);
            this.gbxCriteria.Controls.Add(this.label2);
            this.gbxCriteria.Controls.Add(this.label1);
            this.gbxCriteria.Controls.Add(this.dtpPeriodTo);
            this.gbxCriteria.Controls.Add(this.dtpPeriodFrom);
            this.gbxCriteria.Controls.Add(this.lblName);
            this.gbxCriteria.Controls.Add(this.bNext);
            this.gbxCriteria.Controls.Add(this.bPrevious);
            this.gbxCriteria.Controls.Add(this.lblImmatriculationNumber);
            this.gbxCriteria.Controls.Add(this.lblDS);
            this.gbxCriteria.Controls.Add(this.tbxTaxNumber);
            this.gbxCriteria.Controls.Add(this.tbxImmatriculationNumber);
            this.gbxCriteria.Controls.Add(this.tbxName);
            this.gbxCriteria.Controls.Add(this.bFind);
            this.gbxCriteria.Location = new System.Drawing.Point(12, 12);
            this.gbxCriteria.Name = "gbxCriteria";
            this.gbxCriteria.Size = new System.Drawing.Size(559, 151);
            this.gbxCriteria.TabIndex = 0;
            this.gbxCriteria.TabStop = false;
            this.gbxCriteria.Text = "Kriteriji iskanja";
            this.gbxCriteria.Enter += new System.EventHandler(this.gbxCriteria_Enter);
            // 
            // helpButton1
            // 
            this.helpButton1.GenerateHelpProvider = true;
            this.helpButton1.HelpFile = "";
            this.helpButton1.HelpKeywordShortcut = "izbzav";
            this.helpButton1.Image = Quataza.UI.Common.Properties.Resources.help_21;
            this.helpButton1.Location = new System.Drawing.Point(18, 119);
            this.helpButton1.Name = "helpButton1";
            this.helpButton1.Size = new System.Drawing.Size(22, 23);
            this.helpButton1.TabIndex = 14;
            // 
            // cbxShowOnlyInPeriod
            // 
            this.cbxShowOnlyInPeriod.Location = new System.Drawing.Point(377, 64);
            this.cbxShowOnlyInPeriod.Name = "cbxShowOnlyInPeriod";
            this.cbxShowOnlyInPeriod.Size = new System.Drawing.Size(169, 45);
            this.cbxShowOnlyInPeriod.TabIndex = 7;
            this.cbxShowOnlyInPeriod.TabStop = false;
            this.cbxShowOnlyInPeriod.Text = "Prikaži le rezultate z vnesenim obračunom v obdobju";
            this.cbxShowOnlyInPeriod.UseVisualStyleBackColor = true;
            this.cbxShowOnlyInPeriod.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(374, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Obdobje do:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(374, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Obdobje od:";
            // 
            // dtpPeriodTo
            // 
            this.dtpPeriodTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodTo.Location = new System.Drawing.Point(445, 44);
            this.dtpPeriodTo.Name = "dtpPeriodTo";
            this.dtpPeriodTo.Size = new System.Drawing.Size(101, 20);
            this.dtpPeriodTo.TabIndex = 4;
            this.dtpPeriodTo.TabStop = false;
            // 
            // dtpPeriodFrom
            // 
            this.dtpPeriodFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodFrom.Location = new System.Drawing.Point(445, 18);
            this.dtpPeriodFrom.Name = "dtpPeriodFrom";
            this.dtpPeriodFrom.Size = new System.Drawing.Size(101, 20);
            this.dtpPeriodFrom.TabIndex = 3;
            this.dtpPeriodFrom.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(15, 74);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 13);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Ime/Naziv:";
            // 
            // lblImmatriculationNumber
            // 
            this.lblImmatriculationNumber.AutoSize = true;
            this.lblImmatriculationNumber.Location = new System.Drawing.Point(15, 48);
            this.lblImmatriculationNumber.Name = "lblImmatriculationNumber";
            this.lblImmatriculationNumber.Size = new System.Drawing.Size(62, 13);
            this.lblImmatriculationNumber.TabIndex = 1;
            this.lblImmatriculationNumber.Text = "Matična št.:";
            // 
            // lblDS
            // 
            this.lblDS.AutoSize = true;
            this.lblDS.Location = new System.Drawing.Point(15, 22);
            this.lblDS.Name = "lblDS";
            this.lblDS.Size = new System.Drawing.Size(62, 13);
            this.lblDS.TabIndex = 0;
            this.lblDS.Text = "Davčna št.:";
            // 
            // gbxResults
            // 
            this.gbxResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxResults.Controls.Add(this.grdResults);
            this.gbxResults.Location = new System.Drawing.Point(12, 169);
            this.gbxResults.Name = "gbxResults";
            this.gbxResults.Size = new System.Drawing.Size(559, 300);
            this.gbxResults.TabIndex = 1;
            this.gbxResults.TabStop = false;
            this.gbxResults.Text = "Rezultati";
            // 
            // cbNaloziObrazec
            // 
            this.cbNaloziObrazec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbNaloziObrazec.AutoSize = true;
            this.cbNaloziObrazec.Location = new System.Drawing.Point(18, 482);
            this.cbNaloziObrazec.Name = "cbNaloziObrazec";
            this.cbNaloziObrazec.Size = new System.Drawing.Size(187, 17);
            this.cbNaloziObrazec.TabIndex = 1;
            this.cbNaloziObrazec.TabStop = false;
            this.cbNaloziObrazec.Text = "Po izbiri samodejno naloži obrazec";
            this.cbNaloziObrazec.UseVisualStyleBackColor = true;
            this.cbNaloziObrazec.Visible = false;
            this.cbNaloziObrazec.CheckedChanged += new System.EventHandler(this.cbNaloziObrazec_CheckedChanged);
            // 
            // FrmSearchTaxSubjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 516);
            this.ControlBox = false;
            this.Controls.Add(this.cbNaloziObrazec);
            this.Controls.Add(this.gbxResults);
            this.Controls.Add(this.gbxCriteria);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bChoose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(591, 443);
            this.Name = "FrmSearchTaxSubjects";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Izbira zavezanca";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmFindTaxSubjects_FormClosed);
            this.Shown += new System.EventHandler(this.FrmFindTaxSubjects_Shown);
            this.Load += new System.EventHandler(this.FrmFindTaxSubjects_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bsTaxSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._taxSubjectsSearchResultsDS)).EndInit();
            this.gbxCriteria.ResumeLayout(false);
            this.gbxCriteria.PerformLayout();
            this.gbxResults.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
     
	}
}
