/*
 * Implements a panel that finds a taxpayer by tax number and then creates or opens that taxpayer's
 * return for a chosen period and economic zone. Entering a full tax number, or picking one in the
 * search dialog, sets TaxSubject. That setter rebuilds the period choices (RefreshControlEnable)
 * and the list of existing documents (DisplayTaxSubjectData). The load button reads the Period and
 * EconomicZone getters and passes them on. Application events re-run these refreshes when the UI
 * returns to Idle, so saves and deletes done elsewhere show up here.
 */
namespace Quataza.UI.Common.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Quataza.Common;
	using Quataza.BLL.Common;
	using Classes = Quataza.Classes;
	using Quataza.Common.Util;
	using Quataza.UI.Common.Helpers;
	using Quataza.UI.Common.Forms;

	public class DocumentSelectBaseControl : BannerControl, Quataza.UI.Common.Interfaces.IDocumentSelectControl
	{
		#region Variables

		/// <summary>
		/// Set by the DocumentSaved handler and cleared only in UIControler_StateChanged, so a save
		/// made while the UI is busy triggers one period refresh once it is Idle again.
		/// </summary>
		private bool _documentSaved = false;
		/// <summary>
		/// Counterpart of _documentSaved, set by the DocumentDeleted handler. Either flag being set
		/// makes the next DocumentSelect state change rebuild the period list, because a deleted
		/// document can free its period.
		/// </summary>
		private bool _documentDeleted = false;
		/// <summary>
		/// Backing store for EconomicZoneEnabled. The enabled state of gbEconomicZone itself is
		/// driven by the user setting, in RefreshControlEnable and UserSettings_SettingsChanged.
		/// </summary>
		private bool _economicZoneEnabled = false;

		/// <summary>
		/// The subject currently shown, or null when none is chosen. Write it through the
		/// TaxSubject property so that the period and document refreshes run.
		/// </summary>
		Quataza.Common.TaxSubjectBaseClass _taxSubject;
		/// <summary>
		/// Replaced as a whole by each RefreshControlEnable call, with existing periods and
		/// possibly one new suggested period, newest first.
		/// </summary>
		PeriodExtCollection _suggestedPeriods;

	    // this variable suspends instant execution of events inside adding/editing process

        bool _suspendTaxSubjectChangeEvents;
		#endregion

		#region Designer Generated Variables

		/// <summary>
		/// Owns periodBS and documentInfoBS, which are created with this container in
		/// InitializeComponent and released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button bFindTS;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Feeds cbSuggestedPeriods; the SuggestedPeriods setter replaces its DataSource with each
		/// new collection.
		/// </summary>
		private System.Windows.Forms.BindingSource periodBS;
		private System.Windows.Forms.Label lblTaxSubjectData;

		#endregion

		#region Properties

		/// <summary>
		/// A public flag kept in the field above.
		/// </summary>
		public bool EconomicZoneEnabled
		{
			get{return _economicZoneEnabled;}
			set{ _economicZoneEnabled = value;}
		}

		/// <summary>
		/// Assigning a new collection also picks the radio button. A non-empty list checks
		/// "suggested" and an empty one checks "new period", so the suggested branch of Period
		/// normally has items to read.
		/// </summary>
		private PeriodExtCollection SuggestedPeriods
		{
			get{ return _suggestedPeriods; }
			set
			{ 
				_suggestedPeriods = value; 
				// Rebinding the combo to the new collection resets the binding position to its
				// first item, or to -1 when the collection is empty.
				periodBS.DataSource = _suggestedPeriods;
				// Keeps the combo in step with the binding position. With three periods, index 0
				// is the newest because the list is sorted descending; with none, -1 leaves the
				// combo without a selection.
				this.cbSuggestedPeriods.SelectedIndex = periodBS.Position;

				// The getter returns the value just stored, so this setter must not receive null;
				// its only caller, RefreshControlEnable, passes a newly built collection.
				if (this.SuggestedPeriods.Count > 0)
				{
					this.rbSuggestedPeriods.Checked = true;
				}
				else
				{
					this.rbNewPeriod.Checked = true;
				}

                // Called explicitly because setting Checked to a value it already has raises no
                // CheckedChanged event.
                RefreshPeriodControlEnable();
			}
		}

		/// <summary>
		/// The only path that changes the current subject, used by the text box handler, the load
		/// button and the search dialog.
		/// </summary>
		private Quataza.Common.TaxSubjectBaseClass TaxSubject
		{
			get{ return _taxSubject; }
			// Every assignment, including null, runs both refreshes. The progress window is shown
			// only for a non-null subject, since only then are periods and documents loaded; the
			// finally block closes it even if loading throws.
			set
			{ 
				// Stored before the refreshes, because RefreshControlEnable and
				// DisplayTaxSubjectData both read the property, not a parameter.
				_taxSubject = value; 

				bool progressStarted = false;

				if (this.TaxSubject != null)
				{
					// The progress window is owned by the main form, so it stays over the
					// application while periods and documents are read.
					Progress.StartProgress(UIControler.MainForm, "Branje podatkov");
				    progressStarted = true;
				}

				try
				{
					RefreshControlEnable();
					DisplayTaxSubjectData();
				}
				finally
				{
					if (progressStarted) Progress.StopProgress();
				}
			}
		}

		/// <summary>
		/// With no subject, this clears the label and hides the list. Otherwise it fills the grid
		/// with the subject's existing documents and clears selection and the active row, so the
		/// open button starts disabled until the user picks a row.
		/// </summary>
		private void DisplayTaxSubjectData()
		{
			if (this.TaxSubject == null)
			{
				this.lblTaxSubjectData.Text = "";
				gbList.Visible = false;
				return;
			}

			// Two lines, the subject's name then its address, fill the label beside the tax number
			// box.
			this.lblTaxSubjectData.Text = "Naziv: " + this.TaxSubject.Name + "\r\n"			
				+ "Naslov: " + this.TaxSubject.Address;

			// Only the length of the returned array and its rows are used: an empty result hides
			// the list group.
			Quataza.Common.DocumentInfo[] dis = UIControler.DocumentManager.GetDocumentInfos(this.TaxSubject.TaxNumber, true, true, false);

			if (dis.Length > 0)
			{
				this.gbList.Visible = true;

				// The array replaces the designer's documentInfoBS binding, so each row's
				// ListObject is a DocumentInfo.
				this.gridList.DataSource = dis;
				this.gridList.Selected.Rows.Clear();
				this.gridList.ActiveRow = null;
				// With the selection and active row just cleared, this disables the open button
				// until a row is activated or selected.
				ConfigListOpenButton();
			}
			else
			{
				gbList.Visible = false;
			}
		}

		/// <summary>
		/// Returns null when no suggested period is selected, or "new period" is checked and either
		/// date editor is empty;
		/// bLoadForm_Click treats null as "no period chosen".
		/// </summary>
		private Quataza.Common.Period Period
		{
			get
			{ 
				Quataza.Common.Period periodToReturn = null;
				if (rbSuggestedPeriods.Checked)
				{
					// Items in the combo are PeriodExt, since the SuggestedPeriods collection is
					// built only from PeriodExt objects.
					PeriodExt selectedPeriod = (PeriodExt)this.cbSuggestedPeriods.SelectedItem;
					if (selectedPeriod != null)
						periodToReturn = new Quataza.Common.Period(selectedPeriod.PeriodStart, selectedPeriod.PeriodEnd);
				}
				else if (this.dtPeriodStart.Value != null && this.dtPeriodEnd.Value != null)
				{
					// Both editors are known to hold a value here, so the casts to DateTime take
					// the dates typed or filled in by RefreshControlEnable.
					periodToReturn = new Quataza.Common.Period((DateTime)this.dtPeriodStart.Value, (DateTime)this.dtPeriodEnd.Value);
				}

				return periodToReturn; 
			}
		}

		/// <summary>
		/// The four radio buttons are tested in a fixed order and the first one checked decides the
		/// zone.
		/// </summary>
		private Quataza.Classes.Common.Enumerators.EconomicZoneEnum EconomicZone
		{
			get
			{
				if (rbNoEconomicZone.Checked) return Quataza.Classes.Common.Enumerators.EconomicZoneEnum.NoZone;
				if (rbEconomicZone1.Checked) return Quataza.Classes.Common.Enumerators.EconomicZoneEnum.Zone1;
				if (rbEconomicZone2.Checked) return Quataza.Classes.Common.Enumerators.EconomicZoneEnum.Zone2;
				if (rbEconomicZoneSumma.Checked) return Quataza.Classes.Common.Enumerators.EconomicZoneEnum.Summa;

				// Normally unreachable, because RefreshControlEnable and the designer both check
				// rbNoEconomicZone.
				throw new ApplicationException("Ni izbrana ekonomska cona.");
			}
		}

		/// <summary>
		/// Rebuilds all period state for the current subject. The dates are cleared first, so the
		/// null test near the end can tell whether a new suggested period already filled them in.
		/// Existing periods go into the list newest first. A suggested period that is new is marked
		/// "(Novo)", added to the list and copied into the dates. If nothing filled the dates,
		/// GetSuggestedNewPeriod supplies them. Finally the zone is reset to none.
		/// </summary>
		private void RefreshControlEnable()
		{
			this.dtPeriodStart.Value = null;
			this.dtPeriodEnd.Value = null;

			if (this.TaxSubject == null)
			{
				gbEconomicZone.Enabled = false;
				gbPeriod.Enabled = false;
				return;
			}

			// The zone group follows the user setting, while the period group is always enabled
			// once a subject exists.
			gbEconomicZone.Enabled = Quataza.Common.UserSettings.UserSettingsManager.UserSettings.CbEnableEconomicZoneSelection_Checked;
			gbPeriod.Enabled = true;

			PeriodExtCollection pc = new PeriodExtCollection();

			// Periods that already have documents for this tax number; the same array is passed on
			// to both suggestion calls below.
			Quataza.Common.Period [] existentPeriods = UIControler.GetExistentPeriods(this.TaxSubject.TaxNumber);

			foreach (Quataza.Common.Period p in existentPeriods)
			{
				PeriodExt pe = new PeriodExt();
				pe.PeriodStart = p.PeriodStart;
				pe.PeriodEnd = p.PeriodEnd;

				pc.InsertSortedDesc(pe);
			}

			bool suggestedPeriodIsNew = false;
			// GetSuggestedPeriod reports through the ref flag whether its period is missing from
			// existentPeriods; a null result adds nothing.
			Quataza.Common.Period suggestedPeriod = this.TaxSubject.GetSuggestedPeriod(ref suggestedPeriodIsNew, existentPeriods);

			if (suggestedPeriod != null)
			{
				PeriodExt sp = new PeriodExt();
				sp.PeriodStart = suggestedPeriod.PeriodStart;
				sp.PeriodEnd = suggestedPeriod.PeriodEnd;

				// A suggested period that already exists is not added again, because the loop
				// above has already listed every existing period.
				if (suggestedPeriodIsNew)
				{
					sp.Comment = "(Novo)";
					this.dtPeriodStart.Value = sp.PeriodStart;
					this.dtPeriodEnd.Value = sp.PeriodEnd;
			
					pc.InsertSortedDesc(sp);
				}
			}

			// Assigning through the property rebinds the combo and checks "suggested" when pc has
			// any item, otherwise "new period".
			this.SuggestedPeriods = pc;

			// Dates are still empty only when no new suggested period was found, so
			// GetSuggestedNewPeriod runs as a fallback; if it also returns null the editors stay
			// empty and Period returns null in "new period" mode.
			if (this.dtPeriodStart.Value == null && this.dtPeriodEnd.Value == null)
			{
				Quataza.Common.Period suggestedNewPeriod = this.TaxSubject.GetSuggestedNewPeriod(existentPeriods);
				if (suggestedNewPeriod != null)
				{
					this.dtPeriodStart.Value = suggestedNewPeriod.PeriodStart;
					this.dtPeriodEnd.Value = suggestedNewPeriod.PeriodEnd;
				}
			}

			// Resetting to "none" after each rebuild keeps exactly one zone button checked, so the
			// EconomicZone getter has an answer.
			rbNoEconomicZone.Checked = true;
		}

		#endregion

		#region Form Events

		/// <summary>
		/// Binds the hidden enum combos used as grid column editors, hides columns by application
		/// and form type, and attaches the UI state listener.
		/// </summary>
		public DocumentSelectBaseControl()
		{
			// This call is required by the Windows.Forms Designer.

			InitializeComponent();
			
			// These hidden combo editors serve as EditorControl for grid columns, so each cell's
			// enum value is shown as its "Text" entry rather than the raw value.
			this.uceEconomicZone.DataSource = EnumUtil.GetList(typeof(Classes.Common.Enumerators.EconomicZoneEnum));
			this.uceEconomicZone.DisplayMember = "Text";
			this.uceEconomicZone.ValueMember = "Value";

			this.uceDocStatus.DataSource = EnumUtil.GetList(typeof(Classes.Common.Enumerators.DocStatusEnum));
			this.uceDocStatus.DisplayMember = "Text";
			this.uceDocStatus.ValueMember = "Value";

			this.uceProcessingType.DataSource = EnumUtil.GetList(typeof(Classes.Common.Enumerators.ProcessingTypeEnum));
			this.uceProcessingType.DisplayMember = "Text";
			this.uceProcessingType.ValueMember = "Value";

			this.uceCreationOrigin.DataSource = EnumUtil.GetList(typeof(Classes.Common.Enumerators.OrginEnum));
			this.uceCreationOrigin.DisplayMember = "Text";
			this.uceCreationOrigin.ValueMember = "Value";

			// vnos
			if (Quataza.Common.Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
			{
				// The keys must match the designer column keys exactly, including the spelling
				// "CreationOrgin".
				this.gridList.DisplayLayout.Bands[0].Columns["ProcessingType"].Hidden = true;
				this.gridList.DisplayLayout.Bands[0].Columns["CreationOrgin"].Hidden = true;
				this.gridList.DisplayLayout.Bands[0].Columns["ModifiedOn"].Hidden = true;
				this.gridList.DisplayLayout.Bands[0].Columns["ModifiedBy"].Hidden = true;
				this.gridList.DisplayLayout.Bands[0].Columns["ReceivedOn"].Hidden = true;
				this.gridList.DisplayLayout.Bands[0].Columns["SentOn"].Hidden = true;
			}

			if (Quataza.Common.Config.FormType == Classes.Common.Enumerators.FormTypeEnum.Ddpo)
			{
				// The Ddpo form type has no zone column in the list.
				this.gridList.DisplayLayout.Bands[0].Columns["EconomicZone"].Hidden = true;
			}

			// When the UI returns to Idle, only the document list is reloaded;
			// UIControler_StateChanged handles the periods separately.
			UIControler.UIStateChanged += new SimpleEventHandler(UIControler_UIStateChanged);
		}

		/// <summary>
		/// Attached in the constructor, while the other application events are attached in
		/// DocumentSelectBaseControl_Load. It reloads only the grid, so the user's period and zone
		/// choices stay as they are.
		/// </summary>
		void UIControler_UIStateChanged()
		{
			// In any other UI state the panel is not the active screen, and the reload is skipped.
			if (UIControler.UIState  != UIStateEnum.DocumentSelect)
			{
				return;
			}

			// With no subject this only clears the label and hides the list.
			DisplayTaxSubjectData();
		}

		/// <summary>
		/// base.OnLoad raises the Load event first, so the handlers attached in
		/// DocumentSelectBaseControl_Load are in place before the first refresh.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// The designer has no running UIControler, so the refresh is skipped there.
			if (this.DesignMode) return;

			// With no subject yet, this empties the dates and disables both the period and zone
			// groups.
			RefreshControlEnable();
		}

		/// <summary>
		/// Together with MaxLength 8 and the digit-only KeyPress filter, a lookup runs only once
		/// the eighth character is typed. Example: "1234567" sets TaxSubject to null, and adding
		/// "8" looks the subject up.
		/// </summary>
		private void tbTaxNo_TextChanged(object sender, System.EventArgs e)
		{
			// Set only by OpenTaxSubjectDialog while it writes the chosen number, which keeps the
			// lookup from running a second time.
			if (_suspendTaxSubjectChangeEvents)
			{
			    return;
			}
			
            // Only a full eight-character number triggers a lookup; any shorter text clears the
            // subject in the else branch.
            if (tbTaxNo.Text != null && tbTaxNo.Text.Trim().Length == 8)
			{
				TaxSubject = UIControler.GetTaxSubjectByTaxNumber(tbTaxNo.Text);

				if (tbTaxNo.Text == null)
				{
					if (DoYouWantToAddTaxSubject())
					{
						TaxSubject = UIControler.GetTaxSubjectByTaxNumber(tbTaxNo.Text);						
					}
				}
			}
			else
			{
				// Clearing through the property also disables the period and zone groups and hides
				// the document list.
				TaxSubject = null;
				this.lblTaxSubjectData.Text = "";
			}
		}

		/// <summary>
		/// Resolves the subject, checks the period, then hands period, zone and subject to
		/// UIControler.CreateOrOpenDocument.
		/// </summary>
		private void bLoadForm_Click(object sender, System.EventArgs e)
		{
			// The button stays disabled until the finally block runs, so a second click cannot
			// start a second create or open while one is in progress.
			this.bLoadForm.Enabled = false;
			try
			{
				if (TaxSubject == null)
				{
					// A typed but unknown number offers to add the subject, while a blank box only
					// asks for a tax number.
					if (this.tbTaxNo.Text != null && this.tbTaxNo.Text.Trim() != "")
					{
						if (DoYouWantToAddTaxSubject())
						{						
							TaxSubject = UIControler.GetTaxSubjectByTaxNumber(tbTaxNo.Text);
						}
					}
					else
					{
						MessageBox.Show(string.Format("Vnesite davčno številko zavezanca."), "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}

				// Stops here if the subject is still unknown, for example when the user declined
				// to add it.
				if (TaxSubject == null) return;

				if (this.Period == null)
				{
					MessageBox.Show(string.Format("Določite obdobje."), "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// Period is read again here, so a fresh Period object is built for this call.
				UIControler.CreateOrOpenDocument(this.Period, this.EconomicZone, TaxSubject);
			}
			finally
			{
				this.bLoadForm.Enabled = true;
			}
		}

		/// <summary>
		/// Returns true only in the Entry application type after the user agrees and the edit
		/// dialog has closed. The caller then looks the subject up again, since the dialog may have
		/// added it. All other application types show an error and return false.
		/// </summary>
		private bool DoYouWantToAddTaxSubject()
		{
			// Only the FrontEnd application type may add subjects from this panel.
			if (Quataza.Common.Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
			{
				DialogResult dr = MessageBox.Show(string.Format("Zavezanec z davčno številko '{0}' ne obstaja v vaši bazi.\r\nGa želite dodati?", tbTaxNo.Text), "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				
				if (dr == DialogResult.Yes)
				{
					// OpenEditTaxSubjectDialog handles its own errors, so true is returned
					// whenever the user answered Yes, whether or not a subject was saved.
					OpenEditTaxSubjectDialog();
					return true;
				}
			}
			else
			{
				MessageBox.Show(string.Format("Zavezanec z davčno številko '{0}' ne obstaja.", tbTaxNo.Text), "Quataza", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return false;
		}

		private void bFindTS_Click(object sender, System.EventArgs e)
		{
			OpenTaxSubjectDialog();
		}

		/// <summary>
		/// Public so that callers outside the panel can open the search. The current text is passed
		/// in as the starting search value.
		/// </summary>
		public void OpenTaxSubjectDialog()
		{
			FrmSearchTaxSubjects frm = new FrmSearchTaxSubjects(tbTaxNo.Text);
			frm.ShowDialog();
			// A cancelled dialog leaves the subject and text box unchanged.
			if (frm.DialogResult == DialogResult.OK)
			{
				// Picking the number already in the box changes nothing, and the current subject
				// and its period choices stay as they are.
				if (tbTaxNo.Text == frm.ChosenTaxSubject.TaxNumber)
				{
					return;
				}

				if (frm.ChosenTaxSubject == null)
				{
					this.lblTaxSubjectData.Text = "";
				}
				else
				{
					this.lblTaxSubjectData.Text = "Naziv: " + frm.ChosenTaxSubject.Name + "\r\n"			
						+ "Naslov: " + frm.ChosenTaxSubject.Address;
				}
                
                // The flag is raised before the text is written, so TextChanged skips its lookup;
                // the subject from the dialog is then assigned directly. The finally block makes
                // sure the flag cannot stay set after an exception.
                _suspendTaxSubjectChangeEvents = true;

                try
                {
                    tbTaxNo.Text = frm.ChosenTaxSubject.TaxNumber;
                    TaxSubject = frm.ChosenTaxSubject; // RefreshControlEnable is called from here
                }
                finally
                {
                    _suspendTaxSubjectChangeEvents = false;
                }

			}
		}

		/// <summary>
		/// CheckedChanged fires on both checking and unchecking, so this one handler also covers a
		/// change made through rbNewPeriod.
		/// </summary>
		private void rbSuggestedPeriods_CheckedChanged(object sender, System.EventArgs e)
		{
			RefreshPeriodControlEnable();
		}

		/// <summary>
		/// Exactly one input mode is usable at a time: the combo when "suggested" is checked,
		/// otherwise the two date editors and their labels.
		/// </summary>
		private void RefreshPeriodControlEnable()
		{

			// The combo is usable only in "suggested" mode; the date editors and their labels are
			// usable only in "new period" mode.
			this.cbSuggestedPeriods.Enabled = rbSuggestedPeriods.Checked;
			this.lbPeriodStart.Enabled = !rbSuggestedPeriods.Checked;
			this.dtPeriodStart.Enabled = !rbSuggestedPeriods.Checked;
			this.lblPeriodStart.Enabled = !rbSuggestedPeriods.Checked;
			this.dtPeriodEnd.Enabled = !rbSuggestedPeriods.Checked;

		}

		private void tbTaxNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Control characters pass the filter so that Backspace and similar keys still edit the
			// text.
			if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))) 
			{
				// Marking the key as handled keeps the character out of the text box.
				e.Handled = true;    
			}
		}

		#endregion

		/// <summary>
		/// The form type is named in configuration, created through reflection and cast to
		/// FrmTaxSubjectBase. A missing type name or a failed cast throws inside the try block and
		/// is reported through ErrorHandlerUI instead of reaching the caller.
		/// </summary>
		private void OpenEditTaxSubjectDialog()
		{
			try
			{
				FrmTaxSubjectBase dialog;
				
				System.Type dialogType = System.Type.GetType(Quataza.Common.Config.TaxSubjectForm);
				
				dialog = (FrmTaxSubjectBase)Activator.CreateInstance(dialogType);
				// The tax number is set and EditTaxSubject called before the modal dialog opens,
				// so the form shows the typed number when it appears.
				dialog.TaxNumber = this.tbTaxNo.Text;
				dialog.EditTaxSubject();					
				dialog.ShowDialog();
			}
			catch (Exception ex)
			{
				// Errors are reported here and not rethrown, so DoYouWantToAddTaxSubject still
				// returns true.
				ErrorHandlerUI.HandleError("UIError", "Napaka pri odpiranju maske za zavezance.",  ex);
			}
		}
		
		/// <summary>
		/// Attaches the settings and document events once the control loads outside the designer.
		/// </summary>
		private void DocumentSelectBaseControl_Load(object sender, System.EventArgs e)
		{
			if (this.DesignMode) return;
	
			Quataza.Common.UserSettings.UserSettingsManager.UserSettings.SettingsChanged += new SimpleEventHandler(UserSettings_SettingsChanged);
			UIControler.StateChanged += new SimpleEventHandler(UIControler_StateChanged);
			UIControler.DocumentSaved += new SimpleEventHandler(UIControler_DocumentSaved);
			UIControler.DocumentDeleted += new SimpleEventHandler(UIControler_DocumentDeleted);

		}

		/// <summary>
		/// Uses the same enable rule as RefreshControlEnable: the zone group is enabled only when a
		/// subject is chosen and the user setting allows zone selection.
		/// </summary>
		private void UserSettings_SettingsChanged()
		{
			// Without a subject the zone group stays disabled whatever the setting says.
			if (this.TaxSubject == null)
			{
				gbEconomicZone.Enabled = false;
				return;
			}

			gbEconomicZone.Enabled = Quataza.Common.UserSettings.UserSettingsManager.UserSettings.CbEnableEconomicZoneSelection_Checked;
		}

		/// <summary>
		/// Runs the period rebuild deferred by the save and delete handlers, only when the UI is in
		/// the DocumentSelect state.
		/// </summary>
		private void UIControler_StateChanged()
		{
			if (UIControler.UIState != UIStateEnum.DocumentSelect)
			{
				return;
			}

			// Example: a save raises DocumentSaved while the UI is busy. On the next Idle, the
			// periods are rebuilt, the zone returns to none and both flags are cleared, so a later
			// Idle without a save does not rebuild again.
			if (_documentSaved || _documentDeleted)
			{
				RefreshControlEnable();
			}

			// Both flags are cleared even when no refresh ran, so each save or delete causes at
			// most one rebuild.
			_documentSaved = false;
			_documentDeleted = false;
		}

		private void UIControler_DocumentSaved()
		{
			// Only recorded here; the rebuild itself waits for UIControler_StateChanged.
			_documentSaved = true;
		}

		private void UIControler_DocumentDeleted()
		{
			_documentDeleted = true;
		}

		#region Link Grid Section

		/// <summary>
		/// Selecting the active row first means that activating a row, by keyboard or by a click,
		/// is enough to enable the open button.
		/// </summary>
		private void ConfigListOpenButton()
		{
			// Selecting the active row turns activation into selection, and that selection is what
			// the count below tests.
			if (this.gridList.ActiveRow != null)
			{
				this.gridList.ActiveRow.Selected = true;
			}

			// Row selection is Single, so the count is 0 or 1 and the button follows it.
			if (this.gridList.Selected.Rows.Count > 0)
			{
				btnListOpen.Enabled = true;
			}
			else
			{
				btnListOpen.Enabled = false;
			}
		}

		private void gridList_AfterRowActivate(object sender, System.EventArgs e)
		{
			ConfigListOpenButton();
		}

		private void gridList_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			ConfigListOpenButton();
		}

		private void btnListOpen_Click(object sender, System.EventArgs e)
		{
			OpenDocumentFromList();
		}

		private void OpenDocumentFromList()
		{
			// Row selection is set to Single in the designer, so index 0 is the only selected row.
			if (this.gridList.Selected.Rows.Count > 0)
			{
				// ListObject is a DocumentInfo because DisplayTaxSubjectData binds the grid to a
				// DocumentInfo array.
				Quataza.Common.DocumentInfo di = (Quataza.Common.DocumentInfo)this.gridList.Selected.Rows[0].ListObject;
			
				// The key from the row is all UIControler.OpenDocument needs; period and zone
				// choices on the panel play no part here.
				Quataza.Common.DocumentKey dk = di.GetDocumentKey();
				UIControler.OpenDocument(dk);
			}

		}

		/// <summary>
		/// Double-clicking a row opens it like the open button; the click has already selected the
		/// row through RowSelect.
		/// </summary>
		private void gridList_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			OpenDocumentFromList();
		}

		#endregion

		#region Disposal

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container holds the two BindingSources; the child controls are
			// disposed by the base class.
			if( disposing )
			{
				// components is null only if InitializeComponent has not run.
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region Designer Generated Code
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DocumentInfo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxSubjectName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Period");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EconomicZone");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessingType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocStatus");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArchiveNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuatazaID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocChangedID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxOfficeCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxOfficeBranchCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowGuid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedOn");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstReceivedOn");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedBy");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedOn");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SentOn");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModifiedBy");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModifiedOn", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreationOrgin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EDavkiOrgin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModificationOrgin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VersionNumber");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			this.uceEconomicZone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceProcessingType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceDocStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceCreationOrigin = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.periodBS = new System.Windows.Forms.BindingSource(this.components);
			this.bLoadForm = new System.Windows.Forms.Button();
			this.bFindTS = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbTaxNo = new System.Windows.Forms.TextBox();
			this.lblTaxSubjectData = new System.Windows.Forms.Label();
			this.rbNoEconomicZone = new System.Windows.Forms.RadioButton();
			this.rbEconomicZone1 = new System.Windows.Forms.RadioButton();
			this.rbEconomicZone2 = new System.Windows.Forms.RadioButton();
			this.rbEconomicZoneSumma = new System.Windows.Forms.RadioButton();
			this.gbEconomicZone = new System.Windows.Forms.GroupBox();
			this.gbPeriod = new System.Windows.Forms.GroupBox();
			this.cbSuggestedPeriods = new System.Windows.Forms.ComboBox();
			this.dtPeriodEnd = new Quataza.UI.Common.SilDateTimeEditor();
			this.dtPeriodStart = new Quataza.UI.Common.SilDateTimeEditor();
			this.rbNewPeriod = new System.Windows.Forms.RadioButton();
			this.rbSuggestedPeriods = new System.Windows.Forms.RadioButton();
			this.lblPeriodStart = new System.Windows.Forms.Label();
			this.lbPeriodStart = new System.Windows.Forms.Label();
			this.gbList = new System.Windows.Forms.GroupBox();
			this.gridList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.documentInfoBS = new System.Windows.Forms.BindingSource(this.components);
			this.btnListOpen = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.uceEconomicZone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uceProcessingType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uceDocStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uceCreationOrigin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.periodBS)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.gbEconomicZone.SuspendLayout();
			this.gbPeriod.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtPeriodEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPeriodStart)).BeginInit();
			this.gbList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.documentInfoBS)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// uceEconomicZone
			// 
			this.uceEconomicZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.uceEconomicZone.Location = new System.Drawing.Point(358, 55);
			this.uceEconomicZone.Name = "uceEconomicZone";
			this.uceEconomicZone.Size = new System.Drawing.Size(144, 21);
			this.uceEconomicZone.TabIndex = 21;
			this.uceEconomicZone.Text = "uceEconomicZone";
			this.uceEconomicZone.Visible = false;
			// 
			// uceProcessingType
			// 
			this.uceProcessingType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.uceProcessingType.Location = new System.Drawing.Point(237, 55);
			this.uceProcessingType.Name = "uceProcessingType";
			this.uceProcessingType.Size = new System.Drawing.Size(144, 21);
			this.uceProcessingType.TabIndex = 22;
			this.uceProcessingType.Text = "uceProcessingType";
			this.uceProcessingType.Visible = false;
			// 
			// uceDocStatus
			// 
			this.uceDocStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.uceDocStatus.Location = new System.Drawing.Point(118, 55);
			this.uceDocStatus.Name = "uceDocStatus";
			this.uceDocStatus.Size = new System.Drawing.Size(144, 21);
			this.uceDocStatus.TabIndex = 20;
			this.uceDocStatus.Text = "uceDocStatus";
			this.uceDocStatus.Visible = false;
			// 
			// uceCreationOrigin
			// 
			this.uceCreationOrigin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.uceCreationOrigin.Location = new System.Drawing.Point(478, 55);
			this.uceCreationOrigin.Name = "uceCreationOrigin";
			this.uceCreationOrigin.Size = new System.Drawing.Size(144, 21);
			this.uceCreationOrigin.TabIndex = 21;
			this.uceCreationOrigin.Text = "uceCreationOrigin";
			this.uceCreationOrigin.Visible = false;
			// 
			// periodBS
			// 
			this.periodBS.DataSource = typeof(Quataza.Common.Period);
			// 
			// bLoadForm
			// 
			this.bLoadForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bLoadForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.bLoadForm.Location = new System.Drawing.Point(678, 207);
			this.bLoadForm.Name = "bLoadForm";
			this.bLoadForm.Size = new System.Drawing.Size(213, 23);
			this.bLoadForm.TabIndex = 2;
			this.bLoadForm.Text = "Naloži obrazec";
			this.bLoadForm.Click += new System.EventHandler(this.bLoadForm_Click);
			// 
			// bFindTS
			// 
			this.bFindTS.Location = new System.Drawing.Point(218, 19);
			this.bFindTS.Name = "bFindTS";
			this.bFindTS.Size = new System.Drawing.Size(115, 23);
			this.bFindTS.TabIndex = 2;
			this.bFindTS.Text = "Poišči zavezanca";
			this.bFindTS.UseVisualStyleBackColor = true;
			this.bFindTS.Click += new System.EventHandler(this.bFindTS_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(142, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Davčna številka zavezanca:";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.tbTaxNo);
			this.groupBox2.Controls.Add(this.lblTaxSubjectData);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.bFindTS);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox2.Location = new System.Drawing.Point(6, 19);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(876, 57);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Zavezanec";
			// 
			// tbTaxNo
			// 
			this.tbTaxNo.Location = new System.Drawing.Point(156, 21);
			this.tbTaxNo.MaxLength = 8;
			this.tbTaxNo.Name = "tbTaxNo";
			this.tbTaxNo.Size = new System.Drawing.Size(56, 20);
			this.tbTaxNo.TabIndex = 1;
			this.tbTaxNo.TextChanged += new System.EventHandler(this.tbTaxNo_TextChanged);
			this.tbTaxNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTaxNo_KeyPress);
			// 
			// lblTaxSubjectData
			// 
			this.lblTaxSubjectData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTaxSubjectData.Location = new System.Drawing.Point(349, 16);
			this.lblTaxSubjectData.Name = "lblTaxSubjectData";
			this.lblTaxSubjectData.Size = new System.Drawing.Size(521, 31);
			this.lblTaxSubjectData.TabIndex = 0;
			// 
			// rbNoEconomicZone
			// 
			this.rbNoEconomicZone.AutoSize = true;
			this.rbNoEconomicZone.Checked = true;
			this.rbNoEconomicZone.Location = new System.Drawing.Point(11, 19);
			this.rbNoEconomicZone.Name = "rbNoEconomicZone";
			this.rbNoEconomicZone.Size = new System.Drawing.Size(90, 17);
			this.rbNoEconomicZone.TabIndex = 0;
			this.rbNoEconomicZone.TabStop = true;
			this.rbNoEconomicZone.Text = "Ni zavezanec";
			this.rbNoEconomicZone.UseVisualStyleBackColor = true;
			// 
			// rbEconomicZone1
			// 
			this.rbEconomicZone1.AutoSize = true;
			this.rbEconomicZone1.Location = new System.Drawing.Point(170, 19);
			this.rbEconomicZone1.Name = "rbEconomicZone1";
			this.rbEconomicZone1.Size = new System.Drawing.Size(55, 17);
			this.rbEconomicZone1.TabIndex = 1;
			this.rbEconomicZone1.Text = "V coni";
			this.rbEconomicZone1.UseVisualStyleBackColor = true;
			// 
			// rbEconomicZone2
			// 
			this.rbEconomicZone2.AutoSize = true;
			this.rbEconomicZone2.Location = new System.Drawing.Point(170, 42);
			this.rbEconomicZone2.Name = "rbEconomicZone2";
			this.rbEconomicZone2.Size = new System.Drawing.Size(78, 17);
			this.rbEconomicZone2.TabIndex = 2;
			this.rbEconomicZone2.Text = "Izven cone";
			this.rbEconomicZone2.UseVisualStyleBackColor = true;
			// 
			// rbEconomicZoneSumma
			// 
			this.rbEconomicZoneSumma.AutoSize = true;
			this.rbEconomicZoneSumma.Location = new System.Drawing.Point(170, 65);
			this.rbEconomicZoneSumma.Name = "rbEconomicZoneSumma";
			this.rbEconomicZoneSumma.Size = new System.Drawing.Size(58, 17);
			this.rbEconomicZoneSumma.TabIndex = 3;
			this.rbEconomicZoneSumma.Text = "Skupaj";
			this.rbEconomicZoneSumma.UseVisualStyleBackColor = true;
			// 
			// gbEconomicZone
			// 
			this.gbEconomicZone.Controls.Add(this.rbEconomicZoneSumma);
			this.gbEconomicZone.Controls.Add(this.rbEconomicZone2);
			this.gbEconomicZone.Controls.Add(this.rbEconomicZone1);
			this.gbEconomicZone.Controls.Add(this.rbNoEconomicZone);
			this.gbEconomicZone.Enabled = false;
			this.gbEconomicZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gbEconomicZone.Location = new System.Drawing.Point(430, 82);
			this.gbEconomicZone.Name = "gbEconomicZone";
			this.gbEconomicZone.Size = new System.Drawing.Size(319, 119);
			this.gbEconomicZone.TabIndex = 1;
			this.gbEconomicZone.TabStop = false;
			this.gbEconomicZone.Text = "Ekonomska cona";
			// 
			// gbPeriod
			// 
			this.gbPeriod.Controls.Add(this.cbSuggestedPeriods);
			this.gbPeriod.Controls.Add(this.dtPeriodEnd);
			this.gbPeriod.Controls.Add(this.dtPeriodStart);
			this.gbPeriod.Controls.Add(this.rbNewPeriod);
			this.gbPeriod.Controls.Add(this.rbSuggestedPeriods);
			this.gbPeriod.Controls.Add(this.lblPeriodStart);
			this.gbPeriod.Controls.Add(this.lbPeriodStart);
			this.gbPeriod.Enabled = false;
			this.gbPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gbPeriod.Location = new System.Drawing.Point(6, 82);
			this.gbPeriod.Name = "gbPeriod";
			this.gbPeriod.Size = new System.Drawing.Size(418, 119);
			this.gbPeriod.TabIndex = 0;
			this.gbPeriod.TabStop = false;
			this.gbPeriod.Text = "Obdobje";
			// 
			// cbSuggestedPeriods
			// 
			this.cbSuggestedPeriods.DataSource = this.periodBS;
			this.cbSuggestedPeriods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSuggestedPeriods.FormattingEnabled = true;
			this.cbSuggestedPeriods.Location = new System.Drawing.Point(29, 43);
			this.cbSuggestedPeriods.Name = "cbSuggestedPeriods";
			this.cbSuggestedPeriods.Size = new System.Drawing.Size(261, 21);
			this.cbSuggestedPeriods.TabIndex = 2;
			// 
			// dtPeriodEnd
			// 
			this.dtPeriodEnd.Location = new System.Drawing.Point(302, 85);
			this.dtPeriodEnd.Name = "dtPeriodEnd";
			this.dtPeriodEnd.NotifyEdit = false;
			this.dtPeriodEnd.Size = new System.Drawing.Size(85, 21);
			this.dtPeriodEnd.TabIndex = 4;
			// 
			// dtPeriodStart
			// 
			this.dtPeriodStart.Location = new System.Drawing.Point(123, 85);
			this.dtPeriodStart.Name = "dtPeriodStart";
			this.dtPeriodStart.NotifyEdit = false;
			this.dtPeriodStart.Size = new System.Drawing.Size(85, 21);
			this.dtPeriodStart.TabIndex = 3;
			// 
			// rbNewPeriod
			// 
			this.rbNewPeriod.AutoSize = true;
			this.rbNewPeriod.Location = new System.Drawing.Point(11, 69);
			this.rbNewPeriod.Name = "rbNewPeriod";
			this.rbNewPeriod.Size = new System.Drawing.Size(92, 17);
			this.rbNewPeriod.TabIndex = 1;
			this.rbNewPeriod.TabStop = true;
			this.rbNewPeriod.Text = "Novo obdobje";
			this.rbNewPeriod.UseVisualStyleBackColor = true;
			// 
			// rbSuggestedPeriods
			// 
			this.rbSuggestedPeriods.AutoSize = true;
			this.rbSuggestedPeriods.Location = new System.Drawing.Point(11, 19);
			this.rbSuggestedPeriods.Name = "rbSuggestedPeriods";
			this.rbSuggestedPeriods.Size = new System.Drawing.Size(120, 17);
			this.rbSuggestedPeriods.TabIndex = 0;
			this.rbSuggestedPeriods.TabStop = true;
			this.rbSuggestedPeriods.Text = "Predlagana obdobja";
			this.rbSuggestedPeriods.UseVisualStyleBackColor = true;
			this.rbSuggestedPeriods.CheckedChanged += new System.EventHandler(this.rbSuggestedPeriods_CheckedChanged);
			// 
			// lblPeriodStart
			// 
			this.lblPeriodStart.AutoSize = true;
			this.lblPeriodStart.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPeriodStart.Location = new System.Drawing.Point(214, 89);
			this.lblPeriodStart.Name = "lblPeriodStart";
			this.lblPeriodStart.Size = new System.Drawing.Size(82, 13);
			this.lblPeriodStart.TabIndex = 11;
			this.lblPeriodStart.Text = "Konec obdobja:";
			// 
			// lbPeriodStart
			// 
			this.lbPeriodStart.AutoSize = true;
			this.lbPeriodStart.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lbPeriodStart.Location = new System.Drawing.Point(26, 89);
			this.lbPeriodStart.Name = "lbPeriodStart";
			this.lbPeriodStart.Size = new System.Drawing.Size(91, 13);
			this.lbPeriodStart.TabIndex = 10;
			this.lbPeriodStart.Text = "Začetek obdobja:";
			// 
			// gbList
			// 
			this.gbList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbList.Controls.Add(this.uceProcessingType);
			this.gbList.Controls.Add(this.uceCreationOrigin);
			this.gbList.Controls.Add(this.uceEconomicZone);
			this.gbList.Controls.Add(this.uceDocStatus);
			this.gbList.Controls.Add(this.gridList);
			this.gbList.Controls.Add(this.btnListOpen);
			this.gbList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gbList.Location = new System.Drawing.Point(8, 374);
			this.gbList.Name = "gbList";
			this.gbList.Size = new System.Drawing.Size(897, 183);
			this.gbList.TabIndex = 1;
			this.gbList.TabStop = false;
			this.gbList.Text = "Za izbranega zavezanca obstajo sledeči obrazci. Lahko ga izberete iz seznama.";
			this.gbList.Visible = false;
			// 
			// gridList
			// 
			this.gridList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridList.DataSource = this.documentInfoBS;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridList.DisplayLayout.Appearance = appearance2;
			this.gridList.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn1.Header.Caption = "Dav. št.";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.Width = 23;
			ultraGridColumn2.Header.VisiblePosition = 15;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.Width = 43;
			ultraGridColumn3.Header.Caption = "Obdobje";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 50;
			ultraGridColumn4.EditorControl = this.uceEconomicZone;
			ultraGridColumn4.Header.Caption = "Ekonomska cona";
			ultraGridColumn4.Header.VisiblePosition = 5;
			ultraGridColumn4.Width = 92;
			ultraGridColumn5.EditorControl = this.uceProcessingType;
			ultraGridColumn5.Header.Caption = "Stanje dokumenta";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Width = 87;
			ultraGridColumn6.EditorControl = this.uceDocStatus;
			ultraGridColumn6.Header.Caption = "Status dokumenta";
			ultraGridColumn6.Header.VisiblePosition = 3;
			ultraGridColumn6.Width = 135;
			ultraGridColumn7.Header.VisiblePosition = 13;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 19;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn8.Width = 54;
			ultraGridColumn9.Header.VisiblePosition = 20;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn9.Width = 55;
			ultraGridColumn10.Header.VisiblePosition = 18;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.Width = 52;
			ultraGridColumn11.Header.VisiblePosition = 21;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.Width = 56;
			ultraGridColumn12.Header.VisiblePosition = 1;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn12.Width = 48;
			ultraGridColumn13.Header.VisiblePosition = 23;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn13.Width = 66;
			appearance1.TextHAlignAsString = "Right";
			ultraGridColumn14.CellAppearance = appearance1;
			ultraGridColumn14.Format = "g";
			ultraGridColumn14.Header.Caption = "Datum dokumenta";
			ultraGridColumn14.Header.VisiblePosition = 10;
			ultraGridColumn14.Width = 76;
			ultraGridColumn15.Header.Caption = "Datum oddaje";
			ultraGridColumn15.Header.VisiblePosition = 9;
			ultraGridColumn15.Width = 76;
			ultraGridColumn16.Header.VisiblePosition = 14;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn16.Width = 38;
			ultraGridColumn17.Header.VisiblePosition = 16;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn17.Width = 32;
			appearance3.TextHAlignAsString = "Right";
			ultraGridColumn18.CellAppearance = appearance3;
			ultraGridColumn18.Format = "g";
			ultraGridColumn18.Header.Caption = "Poslano v DP";
			ultraGridColumn18.Header.VisiblePosition = 11;
			ultraGridColumn18.Width = 76;
			ultraGridColumn19.Header.Caption = "Shranil";
			ultraGridColumn19.Header.VisiblePosition = 8;
			ultraGridColumn19.Width = 63;
			appearance4.TextHAlignAsString = "Right";
			ultraGridColumn20.CellAppearance = appearance4;
			ultraGridColumn20.Format = "g";
			ultraGridColumn20.Header.Caption = "Zadnja sprememba";
			ultraGridColumn20.Header.VisiblePosition = 7;
			ultraGridColumn20.Width = 112;
			ultraGridColumn21.EditorControl = this.uceCreationOrigin;
			ultraGridColumn21.Header.Caption = "Izvor dokumenta";
			ultraGridColumn21.Header.VisiblePosition = 6;
			ultraGridColumn21.Width = 116;
			ultraGridColumn22.Header.VisiblePosition = 12;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn22.Width = 32;
			ultraGridColumn23.Header.VisiblePosition = 17;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn23.Width = 48;
			ultraGridColumn24.Header.VisiblePosition = 22;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn24.Width = 67;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
			this.gridList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.gridList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.BorderColor = System.Drawing.SystemColors.Window;
			this.gridList.DisplayLayout.GroupByBox.Appearance = appearance5;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
			this.gridList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance7.BackColor2 = System.Drawing.SystemColors.Control;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridList.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
			this.gridList.DisplayLayout.MaxColScrollRegions = 1;
			this.gridList.DisplayLayout.MaxRowScrollRegions = 1;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridList.DisplayLayout.Override.ActiveCellAppearance = appearance8;
			appearance9.BackColor = System.Drawing.SystemColors.Highlight;
			appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridList.DisplayLayout.Override.ActiveRowAppearance = appearance9;
			this.gridList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.gridList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.gridList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.gridList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			this.gridList.DisplayLayout.Override.CardAreaAppearance = appearance10;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridList.DisplayLayout.Override.CellAppearance = appearance11;
			this.gridList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.gridList.DisplayLayout.Override.CellPadding = 0;
			appearance12.BackColor = System.Drawing.SystemColors.Control;
			appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance12.BorderColor = System.Drawing.SystemColors.Window;
			this.gridList.DisplayLayout.Override.GroupByRowAppearance = appearance12;
			appearance13.TextHAlignAsString = "Left";
			this.gridList.DisplayLayout.Override.HeaderAppearance = appearance13;
			this.gridList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance14.BackColor = System.Drawing.SystemColors.Window;
			appearance14.BorderColor = System.Drawing.Color.Silver;
			this.gridList.DisplayLayout.Override.RowAppearance = appearance14;
			this.gridList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridList.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
			this.gridList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gridList.Location = new System.Drawing.Point(6, 19);
			this.gridList.Name = "gridList";
			this.gridList.Size = new System.Drawing.Size(885, 129);
			this.gridList.TabIndex = 0;
			this.gridList.Text = "ultraGrid2";
			this.gridList.AfterRowActivate += new System.EventHandler(this.gridList_AfterRowActivate);
			this.gridList.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.gridList_AfterSelectChange);
			this.gridList.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridList_DoubleClickRow);
			// 
			// documentInfoBS
			// 
			this.documentInfoBS.DataSource = typeof(Quataza.Common.DocumentInfo);
			// 
			// btnListOpen
			// 
			this.btnListOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnListOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnListOpen.Location = new System.Drawing.Point(678, 154);
			this.btnListOpen.Name = "btnListOpen";
			this.btnListOpen.Size = new System.Drawing.Size(213, 23);
			this.btnListOpen.TabIndex = 1;
			this.btnListOpen.Text = "Naloži izbrani obrazec v tabeli";
			this.btnListOpen.Click += new System.EventHandler(this.btnListOpen_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.groupBox2);
			this.groupBox3.Controls.Add(this.gbEconomicZone);
			this.groupBox3.Controls.Add(this.bLoadForm);
			this.groupBox3.Controls.Add(this.gbPeriod);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox3.Location = new System.Drawing.Point(8, 92);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(897, 237);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Hitro odpiranje novega ali obstoječega obrazca";
			// 
			// DocumentSelectBaseControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.gbList);
			this.Name = "DocumentSelectBaseControl";
			this.Size = new System.Drawing.Size(913, 560);
			this.Load += new System.EventHandler(this.DocumentSelectBaseControl_Load);
			this.Controls.SetChildIndex(this.gbList, 0);
			this.Controls.SetChildIndex(this.groupBox3, 0);
			((System.ComponentModel.ISupportInitialize)(this.uceEconomicZone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uceProcessingType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uceDocStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uceCreationOrigin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.periodBS)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.gbEconomicZone.ResumeLayout(false);
			this.gbEconomicZone.PerformLayout();
			this.gbPeriod.ResumeLayout(false);
			this.gbPeriod.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtPeriodEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPeriodStart)).EndInit();
			this.gbList.ResumeLayout(false);
			this.gbList.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.documentInfoBS)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		/// <summary>
		/// MaxLength 8 together with the KeyPress filter limits input to eight digits typed from
		/// the keyboard.
		/// </summary>
		private System.Windows.Forms.TextBox tbTaxNo;
		/// <summary>
		/// Hidden in the designer and shown by DisplayTaxSubjectData only when the subject has
		/// documents.
		/// </summary>
		private System.Windows.Forms.GroupBox gbList;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uceEconomicZone;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uceDocStatus;
		/// <summary>
		/// The grid's design-time binding, which DisplayTaxSubjectData replaces with a DocumentInfo
		/// array at runtime.
		/// </summary>
		private System.Windows.Forms.BindingSource documentInfoBS;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Disabled during its own click handler and enabled again in its finally block.
		/// </summary>
		private System.Windows.Forms.Button bLoadForm;
		private System.Windows.Forms.GroupBox gbPeriod;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Enabled by ConfigListOpenButton only while a grid row is selected.
		/// </summary>
		private System.Windows.Forms.Button btnListOpen;
		/// <summary>
		/// Protected so that derived panels can reach the zone group and the document grid.
		/// </summary>
		protected System.Windows.Forms.GroupBox gbEconomicZone;
		protected Infragistics.Win.UltraWinGrid.UltraGrid gridList;
		private System.Windows.Forms.RadioButton rbNoEconomicZone;
		private System.Windows.Forms.RadioButton rbEconomicZone1;
		private System.Windows.Forms.RadioButton rbEconomicZone2;
		private System.Windows.Forms.RadioButton rbEconomicZoneSumma;
		/// <summary>
		/// DropDownList style allows only items from periodBS to be chosen, with no typed text.
		/// </summary>
		private System.Windows.Forms.ComboBox cbSuggestedPeriods;
		private Quataza.UI.Common.SilDateTimeEditor dtPeriodEnd;
		private Quataza.UI.Common.SilDateTimeEditor dtPeriodStart;
		private System.Windows.Forms.RadioButton rbNewPeriod;
		private System.Windows.Forms.RadioButton rbSuggestedPeriods;
		/// <summary>
		/// Its text labels the end date editor, and it is enabled and disabled with the date
		/// editors.
		/// </summary>
		private System.Windows.Forms.Label lblPeriodStart;
		private System.Windows.Forms.Label lbPeriodStart;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uceProcessingType;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uceCreationOrigin;
	}
}
