/*
 * Shows one DOD_DDPO tax return document on the designer-built form and hosts a DdpoTable inside
 * panelForTable. BindControls fills the two activity combo boxes, passes Root to the table, points
 * each binding source at its part of the document, and then syncs the unbound checkbox pairs and
 * the editable state from document values. The two checkbox pairs (group assessment and
 * return/compensation) are not data-bound: their handlers write an enum value into the document,
 * then call a Configure method that sets both boxes back from that value. The _changing flags stop
 * those Checked assignments from re-entering the handlers. EndEdit pushes pending edits from every
 * binding source and from the table into the document.
 */
using System;
using Quataza.Classes.Ddpo.V002;

namespace Quataza.UI.Ddpo.V002
{
    public partial class Ddpo : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        /// <summary>
        /// Created in the constructor and placed in panelForTable; BindControls and EndEdit forward
        /// to it, so it must exist before either is called.
        /// </summary>
        private DdpoTable _ddpoTable;
        /// <summary>
        /// True only while BindControls runs, including when it fails, because the finally block
        /// resets it. ConfigureTaxAssessmentControls reads it to keep the AssessmentOfTax data
        /// loaded from the document instead of replacing it.
        /// </summary>
        private bool _binding;
        /// <summary>
        /// Set for the whole run of ConfigureTaxAssessmentControls. The CheckedValueChanged
        /// handlers raised by its own Checked assignments then return at once instead of rewriting
        /// AssessmentOfTaxType a second time.
        /// </summary>
        private bool _changingAssessmentOfTax = false;
        /// <summary>
        /// Same guard for ConfigureReturnOfAdvanceControls and the cbReturn/cbCompensation
        /// handlers.
        /// </summary>
        private bool _changingReturnOfAdvancePayment = false;

        public Ddpo()
        {
            InitializeComponent();

            // Created after InitializeComponent because panelForTable must already exist to
            // receive it.
            _ddpoTable = new DdpoTable();
            _ddpoTable.Location = new System.Drawing.Point(0, 0);
            panelForTable.Controls.Add(_ddpoTable);

            // In the front-end app the received-on label and editor are hidden. The flow break
            // that sildteRecievedOn carried moves to silTextBox13, so the address row still starts
            // on a new line.
            if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
            {
                lblRecievedOn.Visible = false;
                sildteRecievedOn.Visible = false;
                silFlowLayoutPanel2.SetFlowBreak(silTextBox13, true);
            }

            // The branch and community selectors and their labels are enabled explicitly only in
            // the front-end app; other app types keep whatever Enabled state the base class or
            // designer gives them.
            if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
            {
                silLabel6.Enabled = true;
                silLabel7.Enabled = true;
                silTaxOfficeBranchControl1.Enabled = true;
                silCommunityComboBox1.Enabled = true;
            }
        }

        /// <summary>
        /// Both dates come from Root and are formatted with ToShortDateString, so their look
        /// follows the current culture.
        /// </summary>
        public override string PrintTitle
        {
            get
            {
                return string.Format(
                     "OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\nZa obdobje od {0} do {1}",
                     Root.GetPeriodStart().ToShortDateString(),
                     Root.GetPeriodEnd().ToShortDateString());
            }
        }

        /// <summary>
        /// mainFormLabel is passed with its {0} and {1} placeholders still unfilled, unlike
        /// PrintTitle, which formats them itself.
        /// </summary>
        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            string mainFormLabel =
                "                                    OBRAČUN DAVKA OD DOHODKOV PRAVNIH OSEB\r\n" +
                "                                                Za obdobje od {0} do {1}";

            return new Quataza.UI.Common.PrintHandlers.MainFormPrintHandler(
                false,
                new string[] { "silTableLayoutPanel1", "silTableProperty45", "silTableProperty81" },
                typeof(AttList),
                mainFormLabel);
        }

        /// <summary>
        /// Each source commits its own current edit, so every source must be listed here. A source
        /// left out would lose a value still pending in a control when the document is saved.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            ddpoBS.EndEdit();
            assOfTaxGroup200BS.EndEdit();
            assOfTaxGroupBS.EndEdit();
            taxpayerBS.EndEdit();
            taxSubjectExtBS.EndEdit();
            metadataBS.EndEdit();
            _ddpoTable.EndEdit();
        }

        public override void BindControls()
        {
            // Set before any data source changes so that the Configure calls below run in load
            // mode.
            _binding = true;
            try
            {
                #region ComboBox data binding

                // These values replace the designer settings (for example, the designer width of
                // 536) on every bind.
                silActivityControl1.Size = new System.Drawing.Size(400, 22);
                silActivityControl1.MaxDropDownItems = 15;
                silActivityControl1.ValueMember = "Code";
                silActivityControl1.DisplayMember = "Description";

                silActivityControl2.Size = new System.Drawing.Size(400, 22);
                silActivityControl2.MaxDropDownItems = 15;
                silActivityControl2.ValueMember = "Code";
                silActivityControl2.DisplayMember = "Description";

                // The register depends on the year of the period end. For example, a period ending
                // in 2007 uses Registers.Activities, and one ending in 2008 or later uses
                // ActivityNewLoader. Each combo gets its own ArrayList so the two do not share one
                // CurrencyManager; a shared list would make both combos follow the same selection.
                if (Root.GetPeriodEnd().Year < 2008)
                {
                    silActivityControl1.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.Registers.Activities);
                    silActivityControl2.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.Registers.Activities);
                }
                else
                {
                    silActivityControl1.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.ActivityNewLoader.Activities);
                    silActivityControl2.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.ActivityNewLoader.Activities);
                }

                #endregion

                // Throws InvalidCastException if Root is not the V002 Root type.
                Quataza.Classes.Ddpo.V002.Root doc = (Quataza.Classes.Ddpo.V002.Root)Root;
                // The table is given Root and bound before the form's own sources.
                _ddpoTable.Root = Root;
                _ddpoTable.BindControls();

                ddpoBS.DataSource = doc.Envelope.Body.DOD_DDPO;
                taxpayerBS.DataSource = doc.Envelope.Header.taxpayer;
                taxSubjectExtBS.DataSource = doc.Envelope.Body.DOD_DDPO.TaxSubjectExt;
                metadataBS.DataSource = doc.MetaData;

                // Called while _binding is true, so the AssessmentOfTax already in the document is
                // kept and shown in its panel.
                ConfigureTaxAssessmentControls();
                ConfigureReturnOfAdvanceControls();

                Quataza.Classes.Common.Enumerators.EconomicZoneEnum economicZoneEnum = doc.GetEconomicZone();

                // With the Summa zone, the field 17 amount can be edited and its percent is
                // read-only; every other zone value reverses this.
                if (economicZoneEnum == Classes.Common.Enumerators.EconomicZoneEnum.Summa)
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

                // With NoZone, the provision number, date and tax office for the economic zone are
                // disabled; any other value enables them.
                if (economicZoneEnum == Classes.Common.Enumerators.EconomicZoneEnum.NoZone)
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

        private void ConfigureTaxAssessmentControls()
        {
            // Returns without work when called again from inside its own run.
            if (_changingAssessmentOfTax)
            {
                return;
            }

            _changingAssessmentOfTax = true;
            try
            {
                try
                {
                    Quataza.Classes.Ddpo.V002.Root doc = (Quataza.Classes.Ddpo.V002.Root)Root;

                    switch (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxType)
                    {
                        // None unchecks both boxes and disables both detail panels. Both sources
                        // are bound to new, detached objects, so the panels show empty values and
                        // edits there never reach the document.
                        case DOD_DDPO.AssessmentOfTaxTypeEnum.None:
                            cbGroup63To67.Checked = false;
                            cbGroup200.Checked = false;
                            silFlowLayoutPanel8.Enabled = false;
                            silFlowLayoutPanel9.Enabled = false;
                            doc.Envelope.Body.DOD_DDPO.AssessmentOfTax = new Classes.Ddpo.V002.DOD_DDPO.AssessmentOfTaxData();
                            // On a user change, EndEdit first commits edits pending in the objects
                            // the sources still hold, before the document object is replaced.
                            if (!this._binding)
                            {
                                this.assOfTaxGroupBS.EndEdit();
                                this.assOfTaxGroup200BS.EndEdit();
                                doc.Envelope.Body.DOD_DDPO.AssessmentOfTax = new Classes.Ddpo.V002.DOD_DDPO.AssessmentOfTaxData();
                            }
                            this.assOfTaxGroupBS.DataSource = new DOD_DDPO.AssessmentOfTaxData();
                            this.assOfTaxGroup200BS.DataSource = new DOD_DDPO.AssessmentOfTaxData();

                            break;

                        case DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67:
                            cbGroup63To67.Checked = true;
                            cbGroup200.Checked = false;
                            // On a user change, the document gets a new empty AssessmentOfTax, so
                            // values typed under the other group variant do not carry over. On
                            // load the existing object is kept.
                            if (!this._binding)
                            {
                                this.assOfTaxGroupBS.EndEdit();
                                this.assOfTaxGroup200BS.EndEdit();
                                doc.Envelope.Body.DOD_DDPO.AssessmentOfTax = new Classes.Ddpo.V002.DOD_DDPO.AssessmentOfTaxData();
                            }
                            // Only the 63-to-67 panel is bound to the document object; the 200
                            // panel gets a detached placeholder.
                            this.assOfTaxGroupBS.DataSource = doc.Envelope.Body.DOD_DDPO.AssessmentOfTax;
                            this.assOfTaxGroup200BS.DataSource = new DOD_DDPO.AssessmentOfTaxData();
                            silFlowLayoutPanel8.Enabled = true;
                            silFlowLayoutPanel9.Enabled = false;
                            break;

                        case DOD_DDPO.AssessmentOfTaxTypeEnum.Group200:
                            cbGroup63To67.Checked = false;
                            cbGroup200.Checked = true;
                            if (!this._binding)
                            {
                                this.assOfTaxGroupBS.EndEdit();
                                this.assOfTaxGroup200BS.EndEdit();
                                doc.Envelope.Body.DOD_DDPO.AssessmentOfTax = new Classes.Ddpo.V002.DOD_DDPO.AssessmentOfTaxData();
                            }
                            // Mirror of the previous case: the 200 panel is bound to the document
                            // object and the 63-to-67 panel to a placeholder.
                            this.assOfTaxGroupBS.DataSource = new DOD_DDPO.AssessmentOfTaxData();
                            this.assOfTaxGroup200BS.DataSource = doc.Envelope.Body.DOD_DDPO.AssessmentOfTax;
                            silFlowLayoutPanel8.Enabled = false;
                            silFlowLayoutPanel9.Enabled = true;
                            break;

                        // Any other enum value leaves checkboxes, panels and sources as they are.
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are reported through ErrorHandlerUI and not rethrown, and the finally
                    // block still clears the guard.
                    Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa ocenjevanja davka.", ex);
                }
            }
            finally
            {
                _changingAssessmentOfTax = false;
            }
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Quataza.Classes.Ddpo.V002.Root)Root).Envelope.Body.DOD_DDPO; }
        }

        /// <summary>
        /// Unchecking a box sets None whatever the other box shows. Example: cbGroup200 is checked
        /// and the user checks cbGroup63To67. The type becomes Group63To67, and Configure sets
        /// cbGroup200 to false. Its handler returns at once because the guard is set, so the type
        /// stays Group63To67.
        /// </summary>
        private void cbGroup63To67_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingAssessmentOfTax)
            {
                return;
            }

            try
            {
                Quataza.Classes.Ddpo.V002.Root doc = (Quataza.Classes.Ddpo.V002.Root)Root;

                if (this.cbGroup63To67.Checked)
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67;
                }
                else
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.None;
                }

                ConfigureTaxAssessmentControls();
            }
            catch (Exception ex)
            {
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa ocenjevanja davka.", ex);
            }
        }

        private void cbGroup200_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingAssessmentOfTax)
            {
                return;
            }

            try
            {
                Quataza.Classes.Ddpo.V002.Root doc = (Quataza.Classes.Ddpo.V002.Root)Root;

                if (this.cbGroup200.Checked)
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group200;
                }
                else
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.None;
                }

                ConfigureTaxAssessmentControls();
            }
            catch (Exception ex)
            {
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa ocenjevanja davka.", ex);
            }
        }

        /// <summary>
        /// Same pattern for the return/compensation pair: checking cbReturn selects Return, and
        /// Configure unchecks cbCompensation.
        /// </summary>
        private void cbReturn_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingReturnOfAdvancePayment)
            {
                return;
            }

            try
            {
                Quataza.Classes.Ddpo.V002.Root doc = (Quataza.Classes.Ddpo.V002.Root)Root;

                if (this.cbReturn.Checked)
                {
                    doc.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return;
                }
                else
                {
                    doc.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None;
                }

                ConfigureReturnOfAdvanceControls();
            }
            catch (Exception ex)
            {
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa vračila davka.", ex);
            }
        }

        /// <summary>
        /// Only sets the two checkboxes; no data source changes. It has no catch, so an exception
        /// reaches the calling handler's catch, or BindControls.
        /// </summary>
        private void ConfigureReturnOfAdvanceControls()
        {
            if (_changingReturnOfAdvancePayment)
            {
                return;
            }

            _changingReturnOfAdvancePayment = true;
            try
            {
                Quataza.Classes.Ddpo.V002.Root doc = (Quataza.Classes.Ddpo.V002.Root)Root;

                switch (doc.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType)
                {
                    case DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None:
                        cbCompensation.Checked = false;
                        cbReturn.Checked = false;

                        break;

                    case DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return:
                        cbCompensation.Checked = false;
                        cbReturn.Checked = true;

                        break;

                    case DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation:
                        cbCompensation.Checked = true;
                        cbReturn.Checked = false;

                        break;

                    default:
                        break;
                }
            }
            finally
            {
                _changingReturnOfAdvancePayment = false;
            }
        }

        /// <summary>
        /// Checking selects Compensation, and the Configure call then unchecks cbReturn; unchecking
        /// sets None.
        /// </summary>
        private void cbCompensation_CheckedValueChanged(object sender, EventArgs e)
        {
            if (_changingReturnOfAdvancePayment)
            {
                return;
            }

            try
            {
                Quataza.Classes.Ddpo.V002.Root doc = (Quataza.Classes.Ddpo.V002.Root)Root;

                if (this.cbCompensation.Checked)
                {
                    doc.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation;
                }
                else
                {
                    doc.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.None;
                }

                ConfigureReturnOfAdvanceControls();
            }
            catch (Exception ex)
            {
                Quataza.UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri tipa vračila davka.", ex);
            }
        }

        private void silActivityControl1_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
