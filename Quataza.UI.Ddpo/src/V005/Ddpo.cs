/*
 * Edits one corporate income tax return, the DOD_DDPO body of a V005 Root, in a Windows Forms
 * control, with an embedded DdpoTable that shares the same Root. Root must be set before
 * BindControls runs, because BindControls, Document, Check61Values and FillAssessmentOfTaxStatus
 * all cast it to the V005 Root type. BindControls fills the combo lists, points the binding
 * sources at parts of the envelope, and ticks checkbox groups from enum fields. The CheckedChanged
 * handlers keep each group to a single ticked box and write the choice back into the same objects.
 * EndEdit commits every binding source and the table.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common;
using System.Collections;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Common.Registers;
using Quataza.Classes.Ddpo.V005;
using Quataza.Validation.Common;
using Quataza.Common;
using Quataza.Classes.Common.Enumerators;
using Infragistics.Win.UltraWinEditors;

namespace Quataza.UI.Ddpo.V005
{
	public partial class Ddpo : Quataza.UI.Common.BaseFormControl, IDocumentContainerControl
	{
		/// <summary>
		/// Created in the constructor and placed in panelForTable. BindControls gives it this
		/// form's Root before binding it, and EndEdit commits it along with the form's own sources.
		/// </summary>
		private DdpoTable _ddpoTable;
        /// <summary>
        /// Tracks whether cbTypeOfDocument_ValueChanged is attached to SelectionChanged.
        /// BindControls detaches the handler and clears this flag, and cbTypeOfDocument_Enter
        /// attaches it again only while the flag is false, so there is never more than one
        /// subscription.
        /// </summary>
        private bool _isComboEventAdded;

		/// <summary>
		/// True only while BindControls is running; the finally block there resets it even when
		/// binding throws.
		/// </summary>
		private bool _binding;

		private bool _changingResident;
		private bool _changingAssessmentOfTax;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound to the DOD_DDPO body in BindControls. It is committed in EndEdit, and also when
        /// the user keeps a document type that was asked about.
        /// </summary>
        private SilBindingSource ddpoBS;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilCheckBox silCheckBox7;
        private SilBindingSource assOfTaxGroupBS;
        private SilCheckBox silCheckBox3;
        private SilCheckBox silCheckBox4;
        private SilCheckBox silCheckBox5;
        private SilCheckBox silCheckBox6;
        private SilCheckBox silCheckBox8;
        private SilCheckBox silCheckBox9;
        private SilLabel silLabel24;
        private SilTextBox silTextBox11;
        private SilLabel silLabel25;
        private SilLabel silLabel1127;
        private SilLabel silLabel28;
        private SilLabel silLabel2;
        private SilBindingSource taxpayerBS;
        private SilTextBox silTextBox13;
        private SilLabel silLabel36;
        private SilTextBox silTextBox14;
        private SilLabel silLabel37;
        private SilTextBox silTextBox15;
        private SilLabel silLabel38;
        private SilTextBox silTextBox16;
        private SilLabel silLabel39;
        private SilBindingSource taxSubjectExtBS;
        private SilLabel silLabel40;
        private SilFlowLayoutPanel silFlowLayoutPanel2;
        private SilFlowLayoutPanel silFlowLayoutPanel3;
        private SilCheckBox silCheckBox2;
        private SilFlowLayoutPanel silFlowLayoutPanel6;
        private SilFlowLayoutPanel silFlowLayoutPanel5;
        private SilFlowLayoutPanel silFlowLayoutPanel4;
        private SilLabel silLabel42;
        private SilTextBox silTextBox17;
        private SilLabel silLabel43;
        private SilDateTimeEditor silDateTimeEditor3;
        private SilTaxOfficeControl silTaxOfficeControl1;
        private SilLabel silLabel45;
        private SilBindingSource assOfTaxGroup200BS;
        private SilLabel silLabel14;
        private SilEmptyLine silEmptyLine1;
        private SilLabel silLabel12;
        private SilDateTimeEditor silDateTimeEditor1;
        private SilEmptyLine silEmptyLine3;
        private SilLabel silLabel18;
        private SilTextBox silTextBoxPolje17;
        private SilComboBox silActivityControl1;
        private SilComboBox silActivityControl2;
        private SilDateTimeEditor sildteRecievedOn;
        private SilBindingSource metadataBS;
        private System.Windows.Forms.Label lblRecievedOn;
        private SilLabel silLabel26;
        private SilLabel silLabel19;
        private SilTextBox silTextBoxPolje17Per;
        private SilLabel silLabel20;
        private SilCheckBox silCheckBox10;
        private SilCheckBox silCheckBox11;
        private SilLabel silLabel4;
        private SilLabel silLabel5;
        private SilLabel silLabel6;
        private SilLabel silLabel7;
        private SilTaxOfficeBranchControl silTaxOfficeBranchControl1;
        private SilCommunityComboBox silCommunityComboBox1;
        private SilEmptyLine silEmptyLine4;
        private SilEmptyLine silEmptyLine2;
        private SilLabel silLabel8;
        private System.Windows.Forms.CheckBox cbRiskCapital;
        private System.Windows.Forms.CheckBox cbInsuranceBenefitsScheme;
        private System.Windows.Forms.CheckBox cbPensionFund;
        private System.Windows.Forms.CheckBox cbInvestmenetFund;
        private SilFlowLayoutPanel silFlowLayoutPanel10;
        private SilFlowLayoutPanel silFlowLayoutPanel11;
        private SilComboBox cbTypeOfDocument;
        private System.Windows.Forms.Label lbTypeOfDocument;
        /// <summary>
        /// Host for the DdpoTable that the constructor adds at position 0,0.
        /// </summary>
        public SilPanel panelForTable;
        private SilFlowLayoutPanel silFlowLayoutPanellTonnage;
        private SilLabel silLabel9;
        private System.Windows.Forms.CheckBox cbTonnageZDDPO;
        private System.Windows.Forms.CheckBox cbTonnageZDT;
        private SilCheckBox silCheckBox1;
        private SilBindingSource assOfTaxStatusDataBS;
        private SilBindingSource statusChangeDataBS;
        private SilFlowLayoutPanel silFlowLayoutPanel7;
        private SilLabel silLabel58;
        private SilCheckBox cbRdo;
        private SilLabel silLabel1;
        private SilCheckBox cbZaKoledarskoLeto;
        private SilLabel silLabel3;
        private SilCheckBox cbZaPoslovnoLeto;
        private SilLabel silLabel11;
        private SilCheckBox cbZaPredhodnoObdobje;
        private SilCheckBox cbDoss;
        private SilLabel silLabel10;
        private SilTableLayoutPanel tlpStatusChange;
        private SilDateTimeEditor dtRegister;
        private SilDateTimeEditor dtObracunskiDan;
        private SilLabel silLabel21;
        private SilLabel silLabel22;
        private SilLabel silLabel15;
        private SilCheckBox cbPrevzeteDruzbe;
        private SilCheckBox cbPrevzemnaDruzba;
        private SilCheckBox cbDozppp;
        private SilCheckBox cbDoppdz;
        private SilLabel silLabel23;
        private SilCheckBox cbPrenehanjeStecaj;
        private SilLabel silLabel27;
        private SilCheckBox cbPrenehanjeLikvidacija;
        private SilLabel silLabel29;
        private SilCheckBox cbPrenehanjeKrajse;
        private SilLabel silLabel30;
        private SilCheckBox cbPrenehanjaDrugi;
        private SilCheckBox cbZdruzitve;
        private SilLabel silLabel13;
        private SilCheckBox cbRazdelitve;
        private SilLabel silLabel31;
        private SilCheckBox cbOddelitve;
        private SilLabel silLabel16;
        private SilEmptyLine silEmptyLine5;
        private SilEmptyLine silEmptyLine7;
        private SilEmptyLine silEmptyLine6;
        private SilEmptyLine silEmptyLine8;
        private SilLabel silLabel17;
        private SilCheckBox cbDanPredStecaj;
        private SilLabel silLabel33;
        private SilCheckBox cbVCasuPostopkaStecaja;
        private SilLabel silLabel32;
        private SilCheckBox cbObKoncuStecaja;
        private SilLabel silLabel34;
        private SilCheckBox cbDanPredLikvidacijo;
        private SilLabel silLabel35;
        private SilCheckBox cbVCasuLikvidacije;
        private SilLabel silLabel41;
        private SilCheckBox cbObZakljuckuLikvidacije;
        private SilEmptyLine silEmptyLine9;
        private SilEmptyLine silEmptyLine10;
        private SilEmptyLine silEmptyLine11;
        private SilEmptyLine silEmptyLine12;
        private SilEmptyLine silEmptyLine13;
	
		#region Windows Form Designer generated code
		
		/// <summary>
		/// InitializeComponent must run first, because the rest of the constructor uses
		/// panelForTable, the received-on controls and the back-end controls that it creates.
		/// </summary>
		public Ddpo()
		{
			InitializeComponent();
            _ddpoTable = new DdpoTable();
            this._ddpoTable.Location = new System.Drawing.Point(0, 0);
            this.panelForTable.Controls.Add(this._ddpoTable);
            // The front end hides the received-on date. A flow break after silTextBox13 keeps the
            // layout from closing up into the gap.
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                this.lblRecievedOn.Visible = false;
                this.sildteRecievedOn.Visible = false;
                this.silFlowLayoutPanel2.SetFlowBreak(this.silTextBox13, true);
            }
            // Only the back end enables these two labels, the tax office branch control and the
            // community combo; in every other case their designer state stays as it was.
            if (Config.AppType == AppTypeEnum.BackEnd)
            {
                this.silLabel6.Enabled = true;
                this.silLabel7.Enabled = true;
                this.silTaxOfficeBranchControl1.Enabled = true;
                this.silCommunityComboBox1.Enabled = true;
            }
		}
        #endregion

        #region IDocumentContainerControl Members

        /// <summary>
        /// Casts Root to the V005 Root, so this throws InvalidCastException when a Root of another
        /// type is set.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Quataza.Classes.Ddpo.V005.Root)this.Root).Envelope.Body.DOD_DDPO; }
        }

        /// <summary>
        /// The period is printed as two short dates taken from Root.GetPeriodStart and
        /// Root.GetPeriodEnd, in the current culture's short date format.
        /// </summary>
        public override string PrintTitle
        {
            get
            {
                return string.Format("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\nZa obdobje od {0} do {1}", Root.GetPeriodStart().ToShortDateString(), Root.GetPeriodEnd().ToShortDateString());
            }
        }
                
        public override IPrintHandler GetPrintHandler()
        {
            // The leading spaces pad the two title lines. The {0} and {1} placeholders are left
            // unfilled here and go to the handler as they are.
            string title = "                                    OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\n                                                Za obdobje od {0} do {1}";
			
			// Passes the three control names, typeof(AttList) and the raw title to
			// MainFormPrintHandler; the false flag is handed on unchanged.
			return new MainFormPrintHandler(false, new string[] {"silTableLayoutPanel1", "silTableProperty45","silTableProperty81"}, typeof(AttList), title);
		}

		/// <summary>
		/// Commits pending edits in the base first, then in each binding source and in the embedded
		/// table, so the Root objects hold what is on screen before anything reads them.
		/// </summary>
		public override void EndEdit()
		{
			base.EndEdit();
			ddpoBS.EndEdit();
            this.assOfTaxGroup200BS.EndEdit();
            this.assOfTaxGroupBS.EndEdit();
            this.taxpayerBS.EndEdit();
            this.taxSubjectExtBS.EndEdit();
            this.metadataBS.EndEdit();
            this._ddpoTable.EndEdit();
            this.assOfTaxStatusDataBS.EndEdit(); 
            this.statusChangeDataBS.EndEdit(); 
		}

		/// <summary>
		/// Binds the form to the current Root. It fills the combos, attaches the data sources,
		/// ticks the fund, tonnage and status boxes from the return, and sets which fields are
		/// editable for the economic zone.
		/// </summary>
		public override void BindControls()
		{
			// Set before anything else and cleared in finally, so the flag is true for the whole
			// binding, including when an exception escapes.
			_binding = true;
			try
			{
                this.silActivityControl1.Size = new System.Drawing.Size(400, 22);
                this.silActivityControl1.MaxDropDownItems = 15;
                this.silActivityControl1.ValueMember = "Code";
                this.silActivityControl1.DisplayMember = "Description";

                this.silActivityControl2.Size = new System.Drawing.Size(400, 22);
                this.silActivityControl2.MaxDropDownItems = 15;
                this.silActivityControl2.ValueMember = "Code";
                this.silActivityControl2.DisplayMember = "Description";

                // Periods ending before 2008 use the old activity register and later ones use the
                // new list. For example, a period ending 31 December 2007 gets
                // Registers.Activities, and one ending 31 December 2008 gets
                // ActivityNewLoader.Activities.
                if (Root.GetPeriodEnd().Year < 2008)
                {
                    // Each combo gets its own new ArrayList, so the two controls never share one
                    // list object as their DataSource.
                    silActivityControl1.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.Registers.Activities);
                    silActivityControl2.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.Registers.Activities);
                }
                else
                {
                    this.silActivityControl1.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.ActivityNewLoader.Activities);
                    this.silActivityControl2.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.ActivityNewLoader.Activities);
                }

                // Throws InvalidCastException if Root is not the V005 Root. Nothing has been bound
                // yet at this point, apart from the activity combos.
                Quataza.Classes.Ddpo.V005.Root root = (Quataza.Classes.Ddpo.V005.Root)this.Root;
                
                this.cbTypeOfDocument.Size = new System.Drawing.Size(450, 21);
                this.cbTypeOfDocument.MaxDropDownItems = 15;
                this.cbTypeOfDocument.ValueMember = "Code";
                this.cbTypeOfDocument.DisplayMember = "Name";
                
                // The list depends on the period end and a reference date. The date is today
                // unless this is the back end and ReceivedOn is set. For example, a back-end
                // return received on 10 March uses 10 March, and a front-end one always uses
                // today. PeriodEnd.Value requires the period end to be present.
                this.cbTypeOfDocument.DataSource = TypeOfDocumentLoader.GetTypeOfDocumentThis(root.Envelope.Body.DOD_DDPO.PeriodEnd.Value, (Config.AppType != AppTypeEnum.BackEnd || root.MetaData.ReceivedOn == null) ? DateTime.Today : root.MetaData.ReceivedOn.Value).ToArray(); 

                //take out combo events
                this.cbTypeOfDocument.SelectionChanged -= new EventHandler(cbTypeOfDocument_ValueChanged); 
                // The handler was detached just above, so the flag is cleared to let the next
                // Enter attach it again. Until then, programmatic changes to the combo show no
                // confirmation dialog.
                _isComboEventAdded = false; 

                // The table needs Root before its own BindControls runs, because it binds against
                // that Root.
                _ddpoTable.Root = Root;
			    _ddpoTable.BindControls();
                
				// Each source gets its part of the envelope. statusChangeDataBS reads
				// StatusChangeDetails through AssessmentOfTaxStatus, so both objects must exist or
				// this throws NullReferenceException.
				ddpoBS.DataSource = root.Envelope.Body.DOD_DDPO;
				taxpayerBS.DataSource = root.Envelope.Header.taxpayer;
				taxSubjectExtBS.DataSource = root.Envelope.Body.DOD_DDPO.TaxSubjectExt;
                metadataBS.DataSource = root.MetaData;
                this.assOfTaxStatusDataBS.DataSource = root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
                this.statusChangeDataBS.DataSource = root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails; 

                RemoveComboEvents(); 

                // All four fund boxes are cleared between RemoveComboEvents and AddComboEvents,
                // and only then is the box matching Tax61Article ticked below.
                cbInvestmenetFund.Checked = false; 
                cbPensionFund.Checked = false;
                cbInsuranceBenefitsScheme.Checked = false;
                cbRiskCapital.Checked = false;

                AddComboEvents();

                // At most one box is ticked, because Tax61Article holds a single value. None, or
                // any other value, leaves all four clear.
                if (root.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
                {
                    cbInvestmenetFund.Checked = true;
                }
                if (root.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.PensionFund)
                {
                    cbPensionFund.Checked = true;
                }
                if (root.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
                {
                    cbInsuranceBenefitsScheme.Checked = true;
                }
                if (root.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.RiskCapital)
                {
                    cbRiskCapital.Checked = true;
                }

                // Each tonnage checkbox is set explicitly in both branches, so a value other than
                // TonnageZDDPO or TonnageZDT clears both.
                if (root.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
                {
                    this.cbTonnageZDDPO.Checked = true;
                }
                else
                {
                    this.cbTonnageZDDPO.Checked = false;
                }

                if (root.Envelope.Body.DOD_DDPO.TonnageTax == DOD_DDPO.TonnageTaxEnum.TonnageZDT)
                {
                    this.cbTonnageZDT.Checked = true;
                }
                else
                {
                    this.cbTonnageZDT.Checked = false;
                }

                // Read once and used for both editability rules below.
                EconomicZoneEnum x = root.GetEconomicZone();

                // The Summa zone makes silTextBoxPolje17 editable and silTextBoxPolje17Per
                // read-only, and every other zone swaps the two. EndInit follows each ReadOnly
                // change in both branches.
                if (x == EconomicZoneEnum.Summa)
                {
                    this.silTextBoxPolje17.ReadOnly = false;
                    this.silTextBoxPolje17.EndInit();
                    this.silTextBoxPolje17Per.ReadOnly = true;
                    this.silTextBoxPolje17Per.EndInit();               
                }
                else
                {
                    this.silTextBoxPolje17.ReadOnly = true;
                    this.silTextBoxPolje17.EndInit();
                    this.silTextBoxPolje17Per.ReadOnly = false;
                    this.silTextBoxPolje17Per.EndInit();               
                }

                // NoZone disables the text box, date editor and tax office control, and every
                // other zone enables them.
                if (x == EconomicZoneEnum.NoZone)
                {
                    this.silTextBox17.Enabled = false;
                    this.silDateTimeEditor3.Enabled = false;
                    this.silTaxOfficeControl1.Enabled = false;
                }
                else
                {
                    this.silTextBox17.Enabled = true;
                    this.silDateTimeEditor3.Enabled = true;
                    this.silTaxOfficeControl1.Enabled = true;
                }
            
                // Runs last, after the binding sources are attached, so the status boxes are
                // ticked against the same AssessmentOfTaxStatus that assOfTaxStatusDataBS shows.
                FillAssessmentOfTaxStatus(); 
			}
			finally
			{
				// Reset in finally so that a failed binding does not leave the flag stuck at true.
				_binding = false;
			}
		}

		#endregion

        /// <summary>
        /// Runs on SelectionChanged only after cbTypeOfDocument_Enter has attached it. It confirms
        /// the chosen return type with the user and either commits it to the DOD_DDPO body or
        /// resets the text to "O".
        /// </summary>
        private void cbTypeOfDocument_ValueChanged(object sender, EventArgs e)
        {
            // A cleared selection only shows a message; nothing is committed and the combo is not
            // closed.
            if (cbTypeOfDocument.SelectedItem == null)
            {
                MessageBox.Show("Izberite vrsto dokumenta", "Napaka", MessageBoxButtons.OK);
                return;
            }

            try
            {
                // SelectedValue is the Code member of the chosen item.
                string selectedValue = cbTypeOfDocument.SelectedValue.ToString();
                TypeOfDocument tod = TypeOfDocumentLoader.GetTypeOfDocument(selectedValue);

                // "O", an empty value and a single space are taken without asking; every other
                // type shows its description and asks for confirmation.
                DialogResult dialogResult = DialogResult.Yes;
                if (selectedValue != "O" && selectedValue != "" && selectedValue != " ")
                    dialogResult = MessageBox.Show(tod.Description + "\r\n\r\nŽelite obdržati to vrsto obračuna?", "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Answering No sets the text back to "O". Yes, and the types that are not asked
                // about, commit the value through ddpoBS.EndEdit.
                if (dialogResult == DialogResult.No)
                    cbTypeOfDocument.Text = "O";
                else
                    this.ddpoBS.EndEdit();

                // Closes the drop-down in both outcomes, once the answer has been applied.
                cbTypeOfDocument.CloseUp();
            }
            catch (Exception ex)
            {
                // Any exception in the try block ends here, whether from the loader, from reading
                // tod.Description or from committing. The message includes the exception text, and
                // nothing else is undone.
                MessageBox.Show("Izberite pravilno vrsto dokumenta. Napaka:" + ex, "Napaka", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Attaches the confirmation handler on the first entry after each BindControls. The flag
        /// stops repeated focus from adding a second subscription, which would run the handler, and
        /// its dialog, once per subscription.
        /// </summary>
        private void cbTypeOfDocument_Enter(object sender, EventArgs e)
        {
            if (!this._isComboEventAdded)
            {
                cbTypeOfDocument.SelectionChanged += new EventHandler(this.cbTypeOfDocument_ValueChanged);
                this._isComboEventAdded = true;
            }
        }

        /// <summary>
        /// Ticking one tonnage box clears the other, so at most one stays ticked. Unticking leaves
        /// the other as it is. CheckTonnageValues runs in every case.
        /// </summary>
        private void cbTonnageZDDPO_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTonnageZDDPO.Checked)
                cbTonnageZDT.Checked = false;
            CheckTonnageValues();
        }

        private void cbTonnageZDT_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTonnageZDT.Checked)
                cbTonnageZDDPO.Checked = false;
            CheckTonnageValues();
        }

        private void silActivityControl1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The four fund boxes exclude one another; none ticked is allowed.
        /// </summary>
        private void cbInvestmenetFund_CheckedChanged(object sender, EventArgs e)
        {
            if (cbInvestmenetFund.Checked)
                cbPensionFund.Checked = cbInsuranceBenefitsScheme.Checked = cbRiskCapital.Checked = false;
            Check61Values();
        }

        private void cbPensionFund_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPensionFund.Checked)
                cbInvestmenetFund.Checked = cbInsuranceBenefitsScheme.Checked = cbRiskCapital.Checked = false;
            Check61Values();
        }

        private void cbInsuranceBenefitsScheme_CheckedChanged(object sender, EventArgs e)
        {
            if (cbInsuranceBenefitsScheme.Checked)
                cbInvestmenetFund.Checked = cbPensionFund.Checked = cbRiskCapital.Checked = false;
            Check61Values();
        }

        private void cbRiskCapital_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRiskCapital.Checked)
                cbInvestmenetFund.Checked = cbPensionFund.Checked = cbInsuranceBenefitsScheme.Checked = false;
            Check61Values();
        }

        /// <summary>
        /// Writes the fund choice into Tax61Article. The boxes are tested in order: investment
        /// fund, pension fund, insurance benefits scheme, risk capital. The first ticked box wins,
        /// and none ticked gives None. For example, ticking pension fund while investment fund is
        /// ticked clears investment fund, and both resulting calls store PensionFund.
        /// </summary>
        private void Check61Values()
        {
            try
            {
                Quataza.Classes.Ddpo.V005.Root root = (Quataza.Classes.Ddpo.V005.Root)this.Root;
                if (cbInvestmenetFund.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V005.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund;
                else if (cbPensionFund.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V005.DOD_DDPO.Tax61ArticleEnum.PensionFund;
                else if (cbInsuranceBenefitsScheme.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V005.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme;
                else if (cbRiskCapital.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V005.DOD_DDPO.Tax61ArticleEnum.RiskCapital;
                else
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V005.DOD_DDPO.Tax61ArticleEnum.None;
            }
            catch (Exception ex)
            {
                // Errors go to the shared UI error handler instead of escaping into the checkbox
                // event.
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri obračuna po 61. členu ZDDPO-2.", ex);
            }
        }

        /// <summary>
        /// Ticks the status boxes from the return's AssessmentOfTaxStatus. The values are read
        /// first, because each tick runs its handler, which writes back into the same object; the
        /// top-level boxes go first, so clearing one of them cannot undo a detail set after it.
        /// </summary>
        private void FillAssessmentOfTaxStatus()
        {
            // Reads through AssessmentOfTaxStatus, StatusChangeDetails and
            // DissolvingCorporationDetails, so all three must be non-null or this throws
            // NullReferenceException.
            var status = ((Quataza.Classes.Ddpo.V005.Root)this.Root).Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
            bool regular = status.IsAssessmentOfTaxRegular;
            bool statusChange = status.IsStatusChange;
            bool debtEnforcement = status.IsDebtEnforcement;
            bool dissolving = status.IsDissolvingCorporation;
            var regularDetails = status.AssessmentOfTaxRegularDetails;
            var change1 = status.StatusChangeDetails.StatusChangeType1;
            var change2 = status.StatusChangeDetails.StatusChangeType2;
            var bankruptcy = status.DissolvingCorporationDetails.Bankruptcy;
            var liquidation = status.DissolvingCorporationDetails.Liquidation;
            bool reduction = status.DissolvingCorporationDetails.ReductionProcess;
            bool otherTermination = status.DissolvingCorporationDetails.OtherTermination;

            cbRdo.Checked = regular;
            cbDoss.Checked = statusChange;
            cbDozppp.Checked = debtEnforcement;
            cbDoppdz.Checked = dissolving;

            // Each detail box is ticked only when its enum value matches. A value that matches no
            // box in the group, such as an unset one, clears every box in that group.
            cbZaKoledarskoLeto.Checked = regularDetails == Quataza.Classes.Ddpo.V005.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear;
            cbZaPoslovnoLeto.Checked = regularDetails == Quataza.Classes.Ddpo.V005.DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear;
            cbZaPredhodnoObdobje.Checked = regularDetails == Quataza.Classes.Ddpo.V005.DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod;

            cbZdruzitve.Checked = change1 == Quataza.Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum1.Join;
            cbRazdelitve.Checked = change1 == Quataza.Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum1.Divide;
            cbOddelitve.Checked = change1 == Quataza.Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum1.SpinOff;
            cbPrevzeteDruzbe.Checked = change2 == Quataza.Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum2.Transmission;
            cbPrevzemnaDruzba.Checked = change2 == Quataza.Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum2.Acquiring;

            // These two are plain booleans copied straight to their boxes. Bankruptcy and
            // liquidation each map one enum onto three boxes, Before, During and After.
            cbPrenehanjeKrajse.Checked = reduction;
            cbPrenehanjaDrugi.Checked = otherTermination;
            cbDanPredStecaj.Checked = bankruptcy == Quataza.Classes.Ddpo.V005.DOD_DDPO.BankruptcyEnum.Before;
            cbVCasuPostopkaStecaja.Checked = bankruptcy == Quataza.Classes.Ddpo.V005.DOD_DDPO.BankruptcyEnum.During;
            cbObKoncuStecaja.Checked = bankruptcy == Quataza.Classes.Ddpo.V005.DOD_DDPO.BankruptcyEnum.After;
            cbDanPredLikvidacijo.Checked = liquidation == Quataza.Classes.Ddpo.V005.DOD_DDPO.LiquidationEnum.Before;
            cbVCasuLikvidacije.Checked = liquidation == Quataza.Classes.Ddpo.V005.DOD_DDPO.LiquidationEnum.During;
            cbObZakljuckuLikvidacije.Checked = liquidation == Quataza.Classes.Ddpo.V005.DOD_DDPO.LiquidationEnum.After;
        }
}
}
