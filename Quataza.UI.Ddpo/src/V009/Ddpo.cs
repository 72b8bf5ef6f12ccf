/*
 * A WinForms form control that edits a DOD_DDPO return held in Root. The constructor places a
 * DdpoTable in panelForTable and shows or enables a few controls according to Config.AppType.
 * BindControls needs Root to be set first; it fills the activity and document-type combos, points
 * every binding source and the table at the current return, and sets the checkbox groups from enum
 * fields of the return. While it runs, it sets the shared _binding flag. Later, the fund checkbox
 * handlers write the user's choice back into Tax61Article, and EndEdit commits pending edits from
 * all the sources and the table.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common.Registers;
using Quataza.UI.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V009
{
    public partial class Ddpo : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        #region Ddpo table
        /// <summary>
        /// The page-3 table is built in the constructor rather than by the designer. BindControls
        /// and EndEdit pass their work on to it, so it follows the same bind and commit cycle as
        /// the binding sources.
        /// </summary>
        private DdpoTable _ddpoTable;
        #endregion

        /// <summary>
        /// This records whether cbTypeOfDocument_ValueChanged is attached to the combo.
        /// BindControls clears it when it detaches the handler, so other code can tell whether the
        /// handler needs attaching again.
        /// </summary>
        private bool _isComboEventAdded;
        private bool _changingResident;
        private bool _changingAssessmentOfTax;

        #region Controls
        private System.ComponentModel.IContainer components;
        private SilBindingSource ddpoBS;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilCheckBox silCheckBox7;
        private SilBindingSource assOfTaxGroupBS;
        private SilCheckBox silCheckBox3;
        private SilCheckBox silCheckBox4;
        private SilCheckBox silCheckBox5;
        private SilCheckBox silCheckBox6;
        private SilCheckBox silCheckBox8;
        private SilLabel silLabel1127;
        private SilLabel silLabel28;
        private SilBindingSource taxpayerBS;
        private SilBindingSource taxSubjectExtBS;
        private SilFlowLayoutPanel silFlowLayoutPanel3;
        private SilCheckBox silCheckBox2;
        private SilFlowLayoutPanel silFlowLayoutPanel6;
        private SilFlowLayoutPanel silFlowLayoutPanel5;
        private SilFlowLayoutPanel silFlowLayoutPanel4;
        private SilLabel silLabel45;
        private SilBindingSource assOfTaxGroup200BS;
        private SilLabel silLabel14;
        private SilEmptyLine silEmptyLine1;
        private SilLabel silLabel12;
        private SilDateTimeEditor silDateTimeEditor1;
        private SilEmptyLine silEmptyLine3;
        private SilLabel silLabel18;
        private SilTextBox silTextBoxPolje17;
        private SilBindingSource metadataBS;
        private SilLabel silLabel26;
        private SilLabel silLabel19;
        private SilTextBox silTextBoxPolje17Per;
        private SilLabel silLabel20;
        private SilCheckBox silCheckBox10;
        private SilCheckBox silCheckBox11;
        private SilLabel silLabel4;
        private SilLabel silLabel5;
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
        private SilCheckBox cbIzclenitve;
        private SilLabel silLabel44;
        private SilLabel silLabel46;
        private SilCheckBox cbPrenosPremozenja;
        private SilPanel silPanel1;
        private SilBindingSource companiesDataBS;
        private SilGrid gridCompaniesData;
        private SilDeleteGridLine silDeleteGridLine1;
        private SilLabel silLabel47;
        private Quataza.UI.Common.Controls.HelpButton helpButton1;
        private System.Windows.Forms.Label label1;
        private SilFlowLayoutPanel silFlowLayoutPanel8;
        private SilFlowLayoutPanel silFlowLayoutPanel2;
        private SilLabel silLabel2;
        private SilTextBox silTextBox13;
        private System.Windows.Forms.Label lblRecievedOn;
        private SilDateTimeEditor sildteRecievedOn;
        private SilLabel silLabel36;
        private SilTextBox silTextBox14;
        private SilLabel silLabel37;
        private SilTextBox silTextBox15;
        private SilLabel silLabel38;
        private SilTextBox silTextBox16;
        private SilLabel silLabel39;
        private SilComboBox silActivityControl2;
        private SilLabel silLabel40;
        private SilComboBox silActivityControl1;
        private SilLabel silLabel6;
        private SilTaxOfficeBranchControl silTaxOfficeBranchControl1;
        private SilLabel silLabel7;
        private SilCommunityComboBox silCommunityComboBox1;
        private SilLabel silLabel52;
        private SilLabel silLabel48;
        private SilLabel silLabel50;
        private SilRadioButton rbRedni;
        private SilLabel silLabel49;
        private SilRadioButton rbNorm;
        private SilLabel silLabel53;
        private SilBindingSource vrstaOdhodkovBS;
        private SilCheckBox cbNormNextYear;
        private SilCheckBox cbNotNormNextYear;
        private SilCheckBox silCheckBox9;
        private System.Windows.Forms.Label label2;
        private Quataza.UI.Common.Controls.HelpButton helpButton2;
        #endregion

        public Ddpo()
        {
            // Every designer control, including panelForTable and the app-type dependent labels,
            // exists only after this call. All the steps below must therefore come after it.
            InitializeComponent();
            // The table is created in code and placed in panelForTable at its top-left corner.
            _ddpoTable = new DdpoTable();
            _ddpoTable.Location = new System.Drawing.Point(0, 0);
            panelForTable.Controls.Add(_ddpoTable);
            // The standalone build has no received date, so that label and editor are hidden and a
            // flow break follows silTextBox13 to close the line.
            if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
            {
                lblRecievedOn.Visible = false;
                sildteRecievedOn.Visible = false;
                silFlowLayoutPanel2.SetFlowBreak(silTextBox13, true);
            }
            // Only the HTTP build lets the tax office branch and community be edited.
            if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.BackEnd)
            {
                // In any AppType other than BackEnd, these four controls keep whatever Enabled
                // state InitializeComponent gave them.
                silLabel6.Enabled = true;
                silLabel7.Enabled = true;
                silTaxOfficeBranchControl1.Enabled = true;
                silCommunityComboBox1.Enabled = true;
            }
        }

        #region IDocumentContainerControl

        /// <summary>
        /// The cast assumes Root is a V009 Root. A root of another type makes this getter throw
        /// InvalidCastException.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO; }
        }

        /// <summary>
        /// The result is two lines joined by CRLF. For example, a period from 1.1.2023 to
        /// 31.12.2023 prints those dates in the current culture's short format on the second line.
        /// </summary>
        public override string PrintTitle
        {
            get
            {
                // The title shows the period start and end in the short date format of the current
                // culture.
                return string.Format("OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB" +
					"\r\nZa obdobje od {0} do {1}",
                    Root.GetPeriodStart().ToShortDateString(),
                    Root.GetPeriodEnd().ToShortDateString());
            }
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {

            // Unlike PrintTitle, the header passed here keeps {0} and {1} as unfilled
            // placeholders. The leading spaces pad both lines of the template.
            return new Quataza.UI.Common.PrintHandlers.MainFormPrintHandler(false,
                new string[]{ 
                "silTableLayoutPanel1",
"silTableProperty45"
, "silTableProperty81"
                },
                typeof(AttList),
                "                                    OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB" +
                "\r\n                                                " +
                "Za obdobje od {0} do {1}");
        }
        #endregion

        /// <summary>
        /// Every binding source and the page-3 table commit pending edits, so the return is up to
        /// date before it is read or saved.
        /// </summary>
        public override void EndEdit()
        {
            // The base class commits first. After that, each source of this form and the child
            // table commits its own pending edits.
            base.EndEdit();

            ddpoBS.EndEdit();

            assOfTaxGroup200BS.EndEdit();
            assOfTaxGroupBS.EndEdit();

            taxpayerBS.EndEdit();
            taxSubjectExtBS.EndEdit();

            metadataBS.EndEdit();

            // The table is a separate control with its own bindings. Without this call, a value
            // still being typed in it would not reach the return.
            _ddpoTable.EndEdit();

            #region NoneDetailTax
            assOfTaxStatusDataBS.EndEdit();
            statusChangeDataBS.EndEdit();
            companiesDataBS.EndEdit();
            #endregion

            vrstaOdhodkovBS.EndEdit();
        }

        #region BindControls
        /// <summary>
        /// The flag is set only for the duration of BindControls and cleared in its finally block.
        /// </summary>
        private bool _binding;
        public override void BindControls()
        {
            // While this flag is set, changes raised by the binding steps below can be told apart
            // from edits made by the user.
            _binding = true;

            try
            {
                // Both activity combos get the same size, list length and Code/Description
                // members. Only their data sources differ by year.
                silActivityControl1.Size = new System.Drawing.Size(400, 22);
                silActivityControl1.MaxDropDownItems = 15;
                silActivityControl1.ValueMember = "Code";
                silActivityControl1.DisplayMember = "Description";
                silActivityControl2.Size = new System.Drawing.Size(400, 22);
                silActivityControl2.MaxDropDownItems = 15;
                silActivityControl2.ValueMember = "Code";
                silActivityControl2.DisplayMember = "Description";
                // tipi dejavnosti:
                if (Root.GetPeriodEnd().Year < 2008)
                {
                    // The list is chosen from the year of the period end. A period ending
                    // 31.12.2007 uses Registers.Activities, and one ending 31.12.2008 uses
                    // ActivityNewLoader.Activities. Each combo gets its own ArrayList copy, so the
                    // two combos do not share one list's current position, as they would when
                    // bound to the same list in one binding context.
                    silActivityControl1.DataSource = new ArrayList(Quataza.Common.Registers.Registers.Activities);
                    silActivityControl2.DataSource = new ArrayList(Quataza.Common.Registers.Registers.Activities);
                }
                else
                {
                    silActivityControl1.DataSource = new ArrayList(ActivityNewLoader.Activities);
                    silActivityControl2.DataSource = new ArrayList(ActivityNewLoader.Activities);
                }

                // This is the same cast as in Document. Every later step reads the return through
                // r.
                Root r = (Root)Root;

                // vrste dokumenta
                cbTypeOfDocument.Size = new System.Drawing.Size(450, 21);
                // The combo shows Name but stores Code. The "I" entry is renamed below, so its
                // displayed text comes from this method rather than from the loader.
                cbTypeOfDocument.MaxDropDownItems = 15;
                cbTypeOfDocument.ValueMember = "Code";
                cbTypeOfDocument.DisplayMember = "Name";
                // This assumes PeriodEnd has a value; reading Value on an empty one throws.
                DateTime periodEnd = r.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
                // In the HTTP build the received date drives which document types apply; it falls
                // back to today when none is recorded or in any other build, so the list can
                // differ from day to day.
                DateTime receivedDate = (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.BackEnd && r.MetaData.ReceivedOn != null) ?
                    r.MetaData.ReceivedOn.Value : DateTime.Today;
                // The entries returned here are edited in place below, so the "I" type gets the
                // longer name and description shown in this combo.
                List<TypeOfDocument> qtQT = TypeOfDocumentLoader.GetTypeOfDocumentThis(periodEnd, receivedDate);
                // Only entries with Code "I" are changed. A list without one is bound unchanged.
                foreach (TypeOfDocument type in qtQT)
                    if (type.Code == "I")
                    {
                        type.Name = "Obračun na podlagi samoprijave ali v postopku DIN (55. ali 140.a člen ZDavP-2)";
                        type.Description = "Zavezanec z izbiro te vrste dokumenta lahko predloži:\r\n" +
                            "- Samoprijavo (v skladu s 55. členom ZDavP-2)" +
                            " kot prvi dokument (original) ali kot popravek, ki sledi originalu; obračunu po 52. čl. ZDavP-2;" +
                            " popravku obračuna po 53. čl. ZDavP-2; popravku s povečanjem obveznosti; popravku do 12 mesecev z znižanjem obveznosti" +
                            " po 54. čl. ZDavP-2; analitičnemu popravku;\r\nali\r\n- Obračun v postopku davčnega inšpekcijskega nadzora - DIN" +
                            " (v skladu s 140.a členom ZDavP-2) kot prvi dokument (original) ali kot popravek obračuna v roku 20 dni po vročitvi" +
                            " zapisnika iz DIN, če se zavezanec strinja z ugotovitvami tega zapisnika.\r\n\r\nOb izbiri te vrste dokumenta je obvezna" +
                            " predložitev Obrazca Samoprijava-1 v kateri se dodatno označi predložitev obračuna po 55.ali po 140.a členu ZDavP-2!";
                    }
                // The combo receives an array copy of the list. Adding or removing entries in qtQT
                // after this line would not reach it, though the renamed objects are shared.
                cbTypeOfDocument.DataSource = qtQT.ToArray();
                // The handler is detached and the flag cleared, so assigning a new data source
                // does not count as a user change; it has to be attached again elsewhere once
                // binding is over.
                cbTypeOfDocument.SelectionChanged -= new System.EventHandler(this.cbTypeOfDocument_ValueChanged);
                // Setting DataSource can raise a selection change. With the handler detached just
                // before, that change does not reach cbTypeOfDocument_ValueChanged during binding.
                _isComboEventAdded = false;

                // podtabela za 3. stran
				_ddpoTable.Root = Root;
				// Root is given to the table before its own BindControls call, and the table is
				// bound before this form's sources are pointed at the return.
				_ddpoTable.BindControls();

                // BS:
                ddpoBS.DataSource = r.Envelope.Body.DOD_DDPO;
                taxpayerBS.DataSource = r.Envelope.Header.taxpayer;
                taxSubjectExtBS.DataSource = r.Envelope.Body.DOD_DDPO.TaxSubjectExt;
                metadataBS.DataSource = r.MetaData;

                #region NoneDetailItems
                // These three sources walk one object chain, so a null AssessmentOfTaxStatus or
                // StatusChangeDetails throws here. The finally block still clears _binding.
                assOfTaxStatusDataBS.DataSource = r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
                statusChangeDataBS.DataSource = r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails;
                companiesDataBS.DataSource = r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails;
                #endregion

                // UgotavljanjeNorm is bound here, and the two next-year boxes are also read from
                // it at the end of the method.
                vrstaOdhodkovBS.DataSource = r.Envelope.Body.DOD_DDPO.UgotavljanjeNorm;

                // 61. Člen:
                RemoveComboEvents();
                // The four fund boxes are cleared between these two calls. Ticking one of them
                // below starts from a state where none is checked.
                cbInvestmenetFund.Checked = false;
                cbPensionFund.Checked = false;
                cbInsuranceBenefitsScheme.Checked = false;
                cbRiskCapital.Checked = false;
                AddComboEvents();
                // At most one fund box ends up checked, because Tax61Article holds a single value;
                // any other value leaves all four unchecked.
                if (r.Envelope.Body.DOD_DDPO.Tax61Article == Quataza.Classes.Ddpo.V009.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund)
                    cbInvestmenetFund.Checked = true;
                if (r.Envelope.Body.DOD_DDPO.Tax61Article == Quataza.Classes.Ddpo.V009.DOD_DDPO.Tax61ArticleEnum.PensionFund)
                    cbPensionFund.Checked = true;
                if (r.Envelope.Body.DOD_DDPO.Tax61Article == Quataza.Classes.Ddpo.V009.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
                    cbInsuranceBenefitsScheme.Checked = true;
                if (r.Envelope.Body.DOD_DDPO.Tax61Article == Quataza.Classes.Ddpo.V009.DOD_DDPO.Tax61ArticleEnum.RiskCapital)
                    cbRiskCapital.Checked = true;

                // Each tonnage box is set in both branches, so a value left from an earlier
                // binding never lingers; any TonnageTax other than ZDDPO or ZDT leaves both
                // unchecked.
                if (r.Envelope.Body.DOD_DDPO.TonnageTax == Quataza.Classes.Ddpo.V009.DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)
                    cbTonnageZDDPO.Checked = true;
                else
                    cbTonnageZDDPO.Checked = false;

                // The two tonnage boxes are set independently of each other. Nothing in this
                // method stops both from being shown, though one enum value can match only one of
                // them.
                if (r.Envelope.Body.DOD_DDPO.TonnageTax == Quataza.Classes.Ddpo.V009.DOD_DDPO.TonnageTaxEnum.TonnageZDT)
                    cbTonnageZDT.Checked = true;
                else
                    cbTonnageZDT.Checked = false;

                // locitev po gospodarskem obmocju
                Quataza.Classes.Common.Enumerators.EconomicZoneEnum zona = r.GetEconomicZone();
                // Exactly one of the two field 17 boxes is editable: the plain field for the
                // ABROAD zone, the percentage field for every other zone.
                if (zona == Quataza.Classes.Common.Enumerators.EconomicZoneEnum.Summa)
                {
                    // The two branches are mirror images. For Summa, silTextBoxPolje17 is writable
                    // and silTextBoxPolje17Per is read-only. For any other zone it is the other
                    // way round.
                    silTextBoxPolje17.ReadOnly = false;
                    // EndInit follows every ReadOnly change, so the control applies the new state
                    // at once.
                    silTextBoxPolje17.EndInit();
                    silTextBoxPolje17Per.ReadOnly = true;
                    silTextBoxPolje17Per.EndInit();
                }
                else
                {
                    silTextBoxPolje17.ReadOnly = true;
                    silTextBoxPolje17.EndInit();
                    silTextBoxPolje17Per.ReadOnly = false;
                    silTextBoxPolje17Per.EndInit();
                }

                // The status boxes are filled only after all binding sources point at the current
                // return, since they read the status-change data bound above.
                FillAssessmentOfTaxStatus();
                // The next-year norm boxes are set directly from UgotavljanjeNorm rather than
                // through a binding, so they are written last, over any earlier state.
                cbNotNormNextYear.Checked = r.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNotNormNextYear;
                // The two flags are copied as they are. If both are true in the data, both boxes
                // end up checked.
                cbNormNextYear.Checked = r.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNormNextYear;
            }
            finally
            {
                // The flag is cleared in finally, so a failed bind does not leave the form
                // ignoring later user changes.
                _binding = false;
            }
        }
        #endregion

        private void silActivityControl1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The four fund boxes exclude one another; none ticked is allowed.
        /// </summary>
        private void cbInvestmenetFund_CheckedChanged(object sender, EventArgs e)
        {
            // When the other boxes are cleared, their own CheckedChanged handlers may run
            // Check61Values first if they are attached. This call comes last, so Tax61Article
            // matches the final state. Unticking a box leaves the others as they are.
            if (cbInvestmenetFund.Checked)
                cbPensionFund.Checked = cbInsuranceBenefitsScheme.Checked = cbRiskCapital.Checked = false;
            Check61Values();
        }

        private void cbPensionFund_CheckedChanged(object sender, EventArgs e)
        {
            // This follows the same pattern as the investment fund handler, with the pension fund
            // as the box kept.
            if (cbPensionFund.Checked)
                cbInvestmenetFund.Checked = cbInsuranceBenefitsScheme.Checked = cbRiskCapital.Checked = false;
            Check61Values();
        }

        private void cbInsuranceBenefitsScheme_CheckedChanged(object sender, EventArgs e)
        {
            // This follows the same pattern, with the insurance benefits scheme as the box kept.
            if (cbInsuranceBenefitsScheme.Checked)
                cbInvestmenetFund.Checked = cbPensionFund.Checked = cbRiskCapital.Checked = false;
            Check61Values();
        }

        private void cbRiskCapital_CheckedChanged(object sender, EventArgs e)
        {
            // This follows the same pattern, with risk capital as the box kept.
            if (cbRiskCapital.Checked)
                cbInvestmenetFund.Checked = cbPensionFund.Checked = cbInsuranceBenefitsScheme.Checked = false;
            Check61Values();
        }

        /// <summary>
        /// The boxes are tested in a fixed order, and the first checked one wins. If investment
        /// fund and pension fund were both checked, InvestmenetFund is stored. If none is checked,
        /// None is stored.
        /// </summary>
        private void Check61Values()
        {
            try
            {
                Quataza.Classes.Ddpo.V009.Root root = (Quataza.Classes.Ddpo.V009.Root)this.Root;
                if (cbInvestmenetFund.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V009.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund;
                else if (cbPensionFund.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V009.DOD_DDPO.Tax61ArticleEnum.PensionFund;
                else if (cbInsuranceBenefitsScheme.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V009.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme;
                else if (cbRiskCapital.Checked)
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V009.DOD_DDPO.Tax61ArticleEnum.RiskCapital;
                else
                    root.Envelope.Body.DOD_DDPO.Tax61Article = Quataza.Classes.Ddpo.V009.DOD_DDPO.Tax61ArticleEnum.None;
            }
            catch (Exception ex)
            {
                // The exception is reported through ErrorHandlerUI and not rethrown, so the
                // checkbox event that called this method still completes.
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
            // The whole status object is read through Root. A null StatusChangeDetails or
            // DissolvingCorporationDetails throws in the reads below, before any box changes.
            var status = ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus;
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

            // The four top-level boxes are plain copies of four booleans. Any combination of them
            // can be shown.
            cbRdo.Checked = regular;
            cbDoss.Checked = statusChange;
            cbDozppp.Checked = debtEnforcement;
            cbDoppdz.Checked = dissolving;

            // Each of these three boxes is ticked only when regularDetails equals its enum value.
            // A value matching none of the three leaves all of them unchecked.
            cbZaKoledarskoLeto.Checked = regularDetails == Quataza.Classes.Ddpo.V009.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear;
            cbZaPoslovnoLeto.Checked = regularDetails == Quataza.Classes.Ddpo.V009.DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear;
            cbZaPredhodnoObdobje.Checked = regularDetails == Quataza.Classes.Ddpo.V009.DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod;

            // change1 and change2 are separate fields. One box from the five change1 boxes and one
            // from the two change2 boxes can be ticked together.
            cbZdruzitve.Checked = change1 == Quataza.Classes.Ddpo.V009.DOD_DDPO.StatusChangeTypeEnum1.Join;
            cbRazdelitve.Checked = change1 == Quataza.Classes.Ddpo.V009.DOD_DDPO.StatusChangeTypeEnum1.Divide;
            cbOddelitve.Checked = change1 == Quataza.Classes.Ddpo.V009.DOD_DDPO.StatusChangeTypeEnum1.SpinOff;
            cbIzclenitve.Checked = change1 == Quataza.Classes.Ddpo.V009.DOD_DDPO.StatusChangeTypeEnum1.SpinOut;
            cbPrenosPremozenja.Checked = change1 == Quataza.Classes.Ddpo.V009.DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer;
            cbPrevzeteDruzbe.Checked = change2 == Quataza.Classes.Ddpo.V009.DOD_DDPO.StatusChangeTypeEnum2.Transmission;
            cbPrevzemnaDruzba.Checked = change2 == Quataza.Classes.Ddpo.V009.DOD_DDPO.StatusChangeTypeEnum2.Acquiring;

            // The shortened-process and other-termination boxes are copied directly from booleans,
            // independent of the bankruptcy and liquidation values below.
            cbPrenehanjeKrajse.Checked = reduction;
            cbPrenehanjaDrugi.Checked = otherTermination;
            // Bankruptcy and liquidation each drive three boxes, for Before, During and After. Any
            // other value of either leaves its three boxes unchecked, while the two groups can
            // each show one tick at the same time.
            cbDanPredStecaj.Checked = bankruptcy == Quataza.Classes.Ddpo.V009.DOD_DDPO.BankruptcyEnum.Before;
            cbVCasuPostopkaStecaja.Checked = bankruptcy == Quataza.Classes.Ddpo.V009.DOD_DDPO.BankruptcyEnum.During;
            cbObKoncuStecaja.Checked = bankruptcy == Quataza.Classes.Ddpo.V009.DOD_DDPO.BankruptcyEnum.After;
            cbDanPredLikvidacijo.Checked = liquidation == Quataza.Classes.Ddpo.V009.DOD_DDPO.LiquidationEnum.Before;
            cbVCasuLikvidacije.Checked = liquidation == Quataza.Classes.Ddpo.V009.DOD_DDPO.LiquidationEnum.During;
            cbObZakljuckuLikvidacije.Checked = liquidation == Quataza.Classes.Ddpo.V009.DOD_DDPO.LiquidationEnum.After;
        }
}
}
