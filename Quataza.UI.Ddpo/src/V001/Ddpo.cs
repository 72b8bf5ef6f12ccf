/*
 * Windows Forms control for editing the DOD_DDPO document held in the Root object, binding six
 * binding sources to parts of that document, its header taxpayer and its metadata. BindControls
 * wires four sources, calls SetTaxAssessmentDataBindings for the other two, and then sets
 * read-only and enabled states from the document's economic zone. While BindControls runs it
 * raises the _binding flag, so SetTaxAssessmentDataBindings skips its commits and control clearing
 * during loading. The three assessment-type radio buttons all route to
 * SetTaxAssessmentDataBindings, which reads the type from the document and binds AssessmentOfTax
 * to one of two panels and a placeholder to the other. The EurCalculate handlers derive euro
 * values from E1030 and E1040, and EndEdit commits every source.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Quataza.Classes.Ddpo.V001;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V001
{
    public partial class Ddpo : BaseFormControl, IDocumentContainerControl
    {
        #region Properties

        /// <summary>
        /// True only while BindControls is running. SetTaxAssessmentDataBindings checks it to skip
        /// EndEdit calls and the clearing of the tax-office controls, so loading a document never
        /// commits or wipes anything.
        /// </summary>
        private bool _binding;
        /// <summary>
        /// Placeholder bound to whichever assessment binding source is not in use, so the inactive
        /// panel's controls have a data source without writing into the document. The Group and
        /// Group200 cases replace it with a fresh instance, which discards anything the inactive
        /// panel held; the Individual case reuses the current instance.
        /// </summary>
        private DOD_DDPO.AssessmentOfTaxData _emptyAssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
        public DocumentBaseClass Document
        {
            // Direct cast: an InvalidCastException is thrown if Root is not a Root instance. The
            // same cast is repeated in every method that reads the document.
            get { return ((Root)Root).Envelope.Body.DOD_DDPO; }
        }
        #endregion

        #region Controls

        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound in BindControls to the DOD_DDPO body object itself.
        /// </summary>
        private SilBindingSource ddpoBS;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilCheckBox silCheckBox1;
        private SilCheckBox silCheckBox7;
        private SilLabel silLabel10;
        /// <summary>
        /// This and the two other assessment radio buttons share one handler body, which rebinds
        /// the assessment panels.
        /// </summary>
        private SilRadioButton silrbGroupTaxAssessment;
        private SilRadioButton silrbIndividualTaxAssessment;
        /// <summary>
        /// Bound either to the document's AssessmentOfTax (Group type) or to the placeholder,
        /// depending on SetTaxAssessmentDataBindings.
        /// </summary>
        private SilBindingSource assOfTaxGroupBS;
        private SilCheckBox silCheckBox3;
        private SilCheckBox silCheckBox4;
        private SilCheckBox silCheckBox5;
        private SilCheckBox silCheckBox6;
        private SilCheckBox silCheckBox8;
        private SilCheckBox silCheckBox9;
        private SilRadioButton silrbGroup200TaxAssessment;
        private SilLabel silLabel24;
        private SilTextBox silTextBox11;
        private SilLabel silLabel25;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private SilTableProperty silTableProperty117;
        private SilTableProperty silTableProperty116;
        private SilTableProperty silTableProperty115;
        private SilTableProperty silTableProperty114;
        private SilTableProperty silTableProperty112;
        private SilTableProperty silTableProperty111;
        private SilTableProperty silTableProperty110;
        private SilTableProperty silTableProperty109;
        private SilTableProperty silTableProperty108;
        private SilTableProperty silTableProperty107;
        private SilTableProperty silTableProperty106;
        private SilTableProperty silTableProperty105;
        private SilTableProperty silTableProperty104;
        private SilTableProperty silTableProperty103;
        private SilTableProperty silTableProperty101;
        private SilTableProperty silTableProperty100;
        private SilTableProperty silTableProperty99;
        private SilTableProperty silTableProperty98;
        private SilTableProperty silTableProperty97;
        private SilTableProperty silTableProperty96;
        private SilTableProperty silTableProperty95;
        private SilTableProperty silTableProperty94;
        private SilTableProperty silTableProperty93;
        private SilTableProperty silTableProperty92;
        private SilTableProperty silTableProperty91;
        private SilTableProperty silTableProperty90;
        private SilTableProperty silTableProperty89;
        private SilTableProperty silTableProperty88;
        private SilTableProperty silTableProperty87;
        private SilTableProperty silTableProperty86;
        private SilTableProperty silTableProperty85;
        private SilTableProperty silTableProperty84;
        private SilTableProperty silTableProperty83;
        private SilTableProperty silTableProperty82;
        private SilTableProperty silTableProperty81;
        private SilTableProperty silTableProperty80;
        private SilTableProperty silTableProperty79;
        private SilTableProperty silTableProperty78;
        private SilTableProperty silTableProperty77;
        private SilTableProperty silTableProperty76;
        private SilTableProperty silTableProperty64;
        private SilTableProperty silTableProperty63;
        private SilTableProperty silTableProperty62;
        private SilTableProperty silTableProperty61;
        private SilTableProperty silTableProperty60;
        private SilTableProperty silTableProperty59;
        private SilTableProperty silTableProperty58;
        private SilTableProperty silTableProperty55;
        private SilTableProperty silTableProperty54;
        private SilTableProperty silTableProperty53;
        private SilTableProperty silTableProperty52;
        private SilTableProperty silTableProperty51;
        private SilTableProperty silTableProperty50;
        private SilTableProperty silTableProperty49;
        private SilTableProperty silTableProperty48;
        private SilTableProperty silTableProperty47;
        private SilTableProperty silTableProperty46;
        private SilTableProperty silTableProperty45;
        private SilTableProperty silTableProperty44;
        private SilTableProperty silTableProperty43;
        private SilTableProperty silTableProperty42;
        private SilTableProperty silTableProperty41;
        private SilTableProperty silTableProperty40;
        private SilTableProperty silTableProperty39;
        private SilTableProperty silTableProperty38;
        private SilTableProperty silTableProperty37;
        private SilTableProperty silTableProperty36;
        private SilTableProperty silTableProperty35;
        private SilTableProperty silTableProperty34;
        private SilTableProperty silTableProperty33;
        private SilTableProperty silTableProperty32;
        private SilTableProperty silTableProperty27;
        private SilTableProperty silTableProperty26;
        private SilTableProperty silTableProperty25;
        private SilTableProperty silTableProperty24;
        private SilLabel silLabel1127;
        private SilLabel silLabel28;
        private SilTableProperty silTableProperty2;
        private SilTableProperty silTableProperty1;
        private SilTableProperty silTableProperty3;
        private SilTableProperty silTableProperty4;
        private SilTableProperty silTableProperty7;
        private SilTableProperty silTableProperty6;
        private SilTableProperty silTableProperty8;
        private SilTableProperty silTableProperty9;
        private SilTableProperty silTableProperty10;
        private SilTableProperty silTableProperty11;
        private SilTableProperty silTableProperty12;
        private SilTableProperty silTableProperty13;
        private SilTableProperty silTableProperty5;
        private SilTableProperty silTableProperty14;
        private SilTableProperty silTableProperty15;
        private SilTableProperty silTableProperty17;
        private SilTableProperty silTableProperty16;
        private SilTableProperty silTableProperty18;
        private SilTableProperty silTableProperty19;
        private SilTableProperty silTableProperty20;
        private SilTableProperty silTableProperty21;
        private SilTableProperty silTableProperty22;
        private SilTableProperty silTableProperty23;
        private SilTableProperty silTableProperty30;
        private SilTableProperty silTableProperty28;
        private SilTableProperty silTableProperty31;
        private SilTableProperty silTableProperty29;
        private SilTableProperty silTableProperty57;
        private SilTableProperty silTableProperty56;
        private SilLabel silLabel30;
        private SilLabel silLabel2;
        /// <summary>
        /// Bound in BindControls to the envelope header's taxpayer, not to the body.
        /// </summary>
        private SilBindingSource taxpayerBS;
        private SilTextBox silTextBox13;
        private SilLabel silLabel36;
        private SilTextBox silTextBox14;
        private SilLabel silLabel37;
        private SilTextBox silTextBox15;
        private SilLabel silLabel38;
        private SilTextBox silTextBox16;
        private SilLabel silLabel39;
        /// <summary>
        /// Bound to the TaxSubjectExt object of the DOD_DDPO body.
        /// </summary>
        private SilBindingSource taxSubjectExtBS;
        private SilLabel silLabel40;
        private SilFlowLayoutPanel silFlowLayoutPanel2;
        private SilFlowLayoutPanel silFlowLayoutPanel3;
        private SilCheckBox silCheckBox2;
        private SilFlowLayoutPanel silFlowLayoutPanel6;
        private SilFlowLayoutPanel silFlowLayoutPanel5;
        private SilFlowLayoutPanel silFlowLayoutPanel4;
        private SilFlowLayoutPanel silFlowLayoutPanel7;
        private SilLabel silLabel42;
        private SilTextBox silTextBox17;
        private SilLabel silLabel43;
        private SilDateTimeEditor silDateTimeEditor3;
        private SilTaxOfficeControl silTaxOfficeControl1;
        private SilLabel silLabel45;
        private SilLabel silLabel44;
        private SilLabel silLabel57;
        private SilLabel silLabel58;
        private SilFlowLayoutPanel silFlowLayoutPanel9;
        private SilLabel silLabel50;
        /// <summary>
        /// Bound to the document's AssessmentOfTax only for the Group200 type; otherwise it is
        /// bound to the placeholder.
        /// </summary>
        private SilBindingSource assOfTaxGroup200BS;
        private SilTextBox silTextBox20;
        private SilLabel silLabel51;
        private SilDateTimeEditor silDateTimeEditor5;
        private SilLabel silLabel52;
        private SilTaxOfficeControl silTaxOfficeControl3;
        private SilLabel silLabel53;
        private SilTextBox silTextBox21;
        private SilLabel silLabel54;
        private SilLabel silLabel55;
        private SilTextBox silTextBox22;
        private SilLabel silLabel56;
        private SilLabel silLabel14;
        private SilEmptyLine silEmptyLine1;
        private SilLabel silLabel12;
        private SilDateTimeEditor silDateTimeEditor1;
        private SilLabel silLabel16;
        private SilRadioButton silRadioButton4;
        private SilRadioButton silRadioButton5;
        private SilEmptyLine silEmptyLine2;
        private SilEmptyLine silEmptyLine3;
        private SilEmptyLine silEmptyLine4;
        private SilLabel silLabel18;
        /// <summary>
        /// Editable only in the Summa economic zone; silTextBoxPolje17Per gets the opposite
        /// read-only state.
        /// </summary>
        private SilTextBox silTextBoxPolje17;
        private SilPanel silPanelPolje17;
        private SilFlowLayoutPanel silFlowLayoutPanel8;
        private SilLabel silLabel13;
        private SilTextBox silTextBox1;
        private SilLabel silLabel46;
        private SilDateTimeEditor silDateTimeEditor4;
        private SilLabel silLabel15;
        private SilTaxOfficeControl silTaxOfficeControl2;
        private SilLabel silLabel17;
        private SilTextBox silTextBox18;
        private SilLabel silLabel49;
        private SilLabel silLabel47;
        private SilTextBox silTextBox19;
        private SilLabel silLabel48;
        private SilActivityControl silActivityControl1;
        private SilActivityControl silActivityControl2;
        private SilDateTimeEditor sildteRecievedOn;
        /// <summary>
        /// Bound to the Root's MetaData rather than to the envelope.
        /// </summary>
        private SilBindingSource metadataBS;
        private System.Windows.Forms.Label lblRecievedOn;
        private SilLabel silLabel26;
        private System.Windows.Forms.Panel silTableProperty113;
        private SilLabel silLabel19;
        private SilTextBox silTextBoxPolje17Per;
        private SilLabel silLabel20;
        private SilTableProperty silTableProperty65;
        private SilCheckBox silCheckBox10;
        private SilLabel silLabel1;
        private SilTextBox silTextBox2;
        private SilLabel silLabel3;
        private SilTextBox silTextBox3;

        #endregion

        #region "Constructors..."

        public Ddpo()
        {
            // Must run first: every control field is null until the designer code creates it.
            InitializeComponent();

            //Addressing app.
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                // In the FrontEnd application type the received-on label and editor are hidden. A
                // flow break is then set after silTextBox13 so that the layout wraps at that point
                // instead of leaving room for the hidden pair.
                lblRecievedOn.Visible = false;
                sildteRecievedOn.Visible = false;
                silFlowLayoutPanel2.SetFlowBreak(silTextBox13, true);
            }
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            // Header format string with two placeholders, {0} and {1}, which the print handler
            // fills in. The leading spaces position the text and are part of the literal.
            string headerExtensionText = "                                    OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\n                                                Za obdobje od {0} do {1}";
            // Passes a literal control name together with the runtime Name of two table
            // properties, so renaming those two controls keeps the list in step while
            // "silEmptyLine1" must be kept in sync by hand.
            return new MainFormPrintHandler(false, new string[] { "silEmptyLine1", silTableProperty47.Name, silTableProperty108.Name}, typeof(AttList), headerExtensionText);
        }
        #endregion //Constructor..

        #region "Methods for Initialization of Form and Data binding"

        private void DdpoV001_Load(object sender, EventArgs e)
        {
        }

        public override void EndEdit()
        {
            // The base class commits first, then each of the six sources is committed in turn, so
            // pending edits in any bound control reach the document before it is read.
            base.EndEdit();

            ddpoBS.EndEdit();
            assOfTaxGroup200BS.EndEdit();
            assOfTaxGroupBS.EndEdit();
            taxpayerBS.EndEdit();
            taxSubjectExtBS.EndEdit();
            metadataBS.EndEdit();
        }

        public override void BindControls()
        {
            // Set before anything is bound; the finally block clears it again even if a cast or
            // binding throws.
            _binding = true;

            try
            {
                Root root = (Root)Root;
                ddpoBS.DataSource = root.Envelope.Body.DOD_DDPO;
                taxpayerBS.DataSource = root.Envelope.Header.taxpayer;
                taxSubjectExtBS.DataSource = root.Envelope.Body.DOD_DDPO.TaxSubjectExt;
                metadataBS.DataSource = root.MetaData;
                // Must come after the four DataSource assignments above, because it reads the same
                // document and fills the two remaining assessment sources.
                SetTaxAssessmentDataBindings();

                // The zone decides which field-17 box is editable: in the Summa zone
                // silTextBoxPolje17 is editable and silTextBoxPolje17Per is read-only, and every
                // other zone gets the reverse. EndInit is called after each ReadOnly change.
                EconomicZoneEnum economicZone = root.GetEconomicZone();
                if (economicZone == EconomicZoneEnum.Summa)
                {
                    silTextBoxPolje17.ReadOnly = false;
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
                // In the NoZone case, silTextBox17, silDateTimeEditor3 and silTaxOfficeControl1
                // are disabled together; any other zone enables all three again.
                if (economicZone == EconomicZoneEnum.NoZone)
                {
                    silTextBox17.Enabled = false;
                    silDateTimeEditor3.Enabled = false;
                    silTaxOfficeControl1.Enabled = false;
                }
                else
                {
                    silTextBox17.Enabled = true;
                    silDateTimeEditor3.Enabled = true;
                    silTaxOfficeControl1.Enabled = true;
                }
            }
            finally
            {
                _binding = false;
            }
        }

        #endregion "Methods..."

        #region Events.."




        private void silrbIndividualTaxAssessment_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The handler ignores which button raised the event. SetTaxAssessmentDataBindings
                // reads the type stored in the document, so the panels follow whatever the
                // document holds at that moment. Any exception is reported through ErrorHandlerUI
                // rather than allowed to escape the event.
                SetTaxAssessmentDataBindings();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError",@"Napaka pri izbiri tipa ocenjevanja davka.",ex);
            }
        }

        private void silrbGroupTaxAssessment_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same body as the individual-assessment handler; the choice of panel still comes
                // from the document's AssessmentOfTaxType.
                SetTaxAssessmentDataBindings();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", @"Napaka pri izbiri tipa ocenjevanja davka.", ex);
            }
        }

        private void silrbGroup200TaxAssessment_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same body as the other two handlers, with the same error message on failure.
                SetTaxAssessmentDataBindings();
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", @"Napaka pri izbiri tipa ocenjevanja davka.", ex);
            }
        }

        /// <summary>
        /// Keeps one rule: at most one of silFlowLayoutPanel8 and silFlowLayoutPanel9 is enabled,
        /// and only the enabled panel's source points at the document's AssessmentOfTax. The other
        /// source points at _emptyAssessmentOfTax. A type value outside the three cases matches no
        /// case and leaves bindings and panels unchanged.
        /// </summary>
        private void SetTaxAssessmentDataBindings()
        {
            Root root = (Root)Root;

            switch (root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType)
            {
                case DOD_DDPO.AssessmentOfTaxTypeEnum.Individual:
                    silFlowLayoutPanel8.Enabled = false;
                    silFlowLayoutPanel9.Enabled = false;
                    // The Individual case replaces the document's AssessmentOfTax with a new empty
                    // object, so any group data is dropped. This also happens during BindControls,
                    // when a loaded document already has the Individual type.
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
                    if (!_binding)
                    {
                        // Outside binding, pending edits are committed into the objects currently
                        // bound before the sources are pointed elsewhere.
                        assOfTaxGroupBS.EndEdit();
                        assOfTaxGroup200BS.EndEdit();
                    }
                    assOfTaxGroupBS.DataSource = _emptyAssessmentOfTax;
                    assOfTaxGroup200BS.DataSource = _emptyAssessmentOfTax;
                    if (!_binding)
                    {
                        // Clears both tax-office controls, whose displayed selection is not reset
                        // just by changing their data source. This is skipped during binding so
                        // that a loaded document's values are not blanked.
                        this.silTaxOfficeControl2.Text = null;
                        this.silTaxOfficeControl2.SelectedIndex = -1;
                        this.silTaxOfficeControl3.Text = null;
                        this.silTaxOfficeControl3.SelectedIndex = -1;
                    }
                    break;
                case DOD_DDPO.AssessmentOfTaxTypeEnum.Group:
                    // A new placeholder replaces the old one before it is bound to the inactive
                    // Group200 source, so values typed there earlier do not reappear.
                    _emptyAssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
                    if (!_binding)
                    {
                        assOfTaxGroupBS.EndEdit();
                        assOfTaxGroup200BS.EndEdit();
                    }
                    // The Group panel edits the document's own AssessmentOfTax object. This is the
                    // same instance the Group200 case would bind, so switching between the two
                    // group types keeps the entered values.
                    assOfTaxGroupBS.DataSource = root.Envelope.Body.DOD_DDPO.AssessmentOfTax;
                    assOfTaxGroup200BS.DataSource = _emptyAssessmentOfTax;
                    silFlowLayoutPanel8.Enabled = true;
                    silFlowLayoutPanel9.Enabled = false;
                    if (!_binding)
                    {

                        // Only the inactive Group200 tax-office control is cleared; the active one
                        // keeps its selection.
                        this.silTaxOfficeControl3.Text = null;
                        this.silTaxOfficeControl3.SelectedIndex = -1;
                    }
                    break;
                case DOD_DDPO.AssessmentOfTaxTypeEnum.Group200:
                    _emptyAssessmentOfTax = new DOD_DDPO.AssessmentOfTaxData();
                    if (!_binding)
                    {
                        assOfTaxGroupBS.EndEdit();
                        assOfTaxGroup200BS.EndEdit();
                    }
                    assOfTaxGroupBS.DataSource = _emptyAssessmentOfTax;
                    // The Group200 case mirrors Group with the two sources swapped: the document
                    // object goes to assOfTaxGroup200BS and a fresh placeholder goes to
                    // assOfTaxGroupBS.
                    assOfTaxGroup200BS.DataSource = root.Envelope.Body.DOD_DDPO.AssessmentOfTax;
                    silFlowLayoutPanel8.Enabled = false;
                    silFlowLayoutPanel9.Enabled = true;
                    if (!_binding)
                    {

                        // Clears the now-inactive Group tax-office control, and only when not
                        // binding.
                        this.silTaxOfficeControl2.Text = null;
                        this.silTaxOfficeControl2.SelectedIndex = -1;
                    }
                    break;
            }
        }

        private void silTaxOfficeControl2_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        private void silCheckBox10_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void silTableProperty61_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)Root;
            // A null E1030 stays null. Otherwise the value is divided by 239.64; for example,
            // 47928 gives 200.
            if (root.Envelope.Body.DOD_DDPO.E1030 == null)
                e.Eur = null;
            else
                e.Eur = root.Envelope.Body.DOD_DDPO.E1030 / 239.64M;
        }

        private void silTableProperty62_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)Root;
            // The same conversion applied to E1040. A null value gives a null result.
            if (root.Envelope.Body.DOD_DDPO.E1040 == null)
                e.Eur = null;
            else
                e.Eur = root.Envelope.Body.DOD_DDPO.E1040 / 239.64M;
        }

        private void silTableProperty63_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)Root;
            if (root.Envelope.Body.DOD_DDPO.E1040 == null)
                e.Eur = null;
            else
            {
                // When the converted E1040 exceeds 400, a twelfth of it is returned; otherwise the
                // result is 0. For example, E1040 = 119820 gives 500 and then about 41.67, while
                // exactly 95856 gives 400, which is not above 400, so the result is 0.
                decimal ePolicy = root.Envelope.Body.DOD_DDPO.E1040.Value / 239.64M;
                if (ePolicy > 400)
                    e.Eur = ePolicy / 12;
                else
                    e.Eur = 0.0M;
            }
        }

        private void silTableProperty64_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)Root;
            if (root.Envelope.Body.DOD_DDPO.E1040 == null)
                e.Eur = null;
            else
            {
                // The complement of the silTableProperty63 handler. Above 400 the result is 0;
                // otherwise a quarter of the converted value is returned. For example, E1040 =
                // 47928 gives 200 and then 50, while 119820 gives 500 and so 0. A zero or negative
                // E1040 falls into the quarter branch.
                decimal ePolicy = root.Envelope.Body.DOD_DDPO.E1040.Value / 239.64M;
                if (ePolicy > 400)
                    e.Eur = 0.0M;
                else
                    e.Eur = ePolicy / 4;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose; the base class
            // disposes in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
