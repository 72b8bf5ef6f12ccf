/*
 * Edits one advance income tax return on a Windows Forms control. BindControls points six binding
 * sources at parts of the return's Root (taxpayer header, body, tax rows, accounting type,
 * extended subject data and metadata), fills the activity combo, and then sets each dependent
 * field's enabled state while the _binding flag is raised. The Root setter moves a ListChanged
 * subscription from the old tax-row list to the new one, so the grid rebinds whenever rows change.
 * Checkbox handlers that run after binding also blank the dependent fields and commit them through
 * EndEdit. EurCalculate handlers derive euro values from the body amounts E860 and E870.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddd.V003
{
    public partial class Ddd : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Builds the designer controls first, because the visibility changes below need those
        /// fields to exist.
        /// </summary>
        public Ddd()
        {
            InitializeComponent();
            // For the AT_GPRO application type, the received-on date editor and its label are
            // hidden. Their binding is left in place.
            if (Quataza.Common.Config.AppType == AppTypeEnum.FrontEnd)
            {
                this.sildteRecievedOn.Visible = false;
                this.lblRecievedOn.Visible= false;
            }
        }

        /// <summary>
        /// Builds a title of two fixed lines plus a period line, with Root's period start and end
        /// dates formatted as short dates in the current culture.
        /// </summary>
        public override string PrintTitle
        {
            get { return string.Format("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA,\r\n" +
                    "DOSEŽENEGA Z OPRAVLJANJEM DEJAVNOSTI\r\nza obdobje od {0} do {1}", Root.GetPeriodStart().ToShortDateString(), Root.GetPeriodEnd().ToShortDateString()); }
        }

        /// <summary>
        /// The template text is passed on with its {0} and {1} placeholders still unfilled,
        /// together with three control names and the AttList type. The handler is therefore tied to
        /// the designer names silEmptyLine2, silTableProperty43 and silTableProperty60, so renaming
        /// those controls affects printing.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            string msg = @"                            DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA,
                                        DOSEŽENEGA Z OPRAVLJANJEM DEJAVNOSTI
                                               za obdobje od {0} do {1}";
            return new MainFormPrintHandler(false, new string[] { "silEmptyLine2","silTableProperty43", "silTableProperty60" }, typeof(AttList), msg);
        }

        /// <summary>
        /// Commits pending edits on every binding source of the form after the base commit, so the
        /// return objects hold what is on screen before anyone reads or saves them.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            this.TaxSubjectExtData.EndEdit();
            this.AttDddBS.EndEdit();
            this.AttDddTaxData.EndEdit();
            this.AttDddTypeEnum.EndEdit();
            this.BSEdpCommon.EndEdit();
            this.metadataBS.EndEdit();
        }

        /// <summary>
        /// Starts as true, so any checkbox event raised before the first BindControls only toggles
        /// Enabled and never clears values. During BindControls it stays true, so the Config
        /// methods can restore stored data without wiping it.
        /// </summary>
        bool _binding = true;
        /// <summary>
        /// Expects Root to be set already. The cast below throws InvalidCastException if Root is
        /// not a V003 Root, and the finally block still lowers _binding when that happens.
        /// </summary>
        public override void BindControls()
        {
            _binding = true;
            try
            {
                this.silActivityControl1.Size = new System.Drawing.Size(400, 22);
                this.silActivityControl1.MaxDropDownItems = 15;
                this.silActivityControl1.ValueMember = "Code";
                this.silActivityControl1.DisplayMember = "Description";
                // The period end year chooses the activity list: earlier periods use
                // Registers.Activities, later ones use ActivityNewLoader.Activities. Each list is
                // copied into a new ArrayList before binding, and the combo shows Description
                // while storing Code.
                if (Root.GetPeriodEnd().Year < 2008)
                {
                    this.silActivityControl1.DataSource = new System.Collections.ArrayList(Registers.Activities);
                }
                else
                {
                    this.silActivityControl1.DataSource = new System.Collections.ArrayList(ActivityNewLoader.Activities);
                }
                Classes.Ddd.V003.Root root = (Classes.Ddd.V003.Root)this.Root;
                // The tax-row, accounting-type and extended-subject sources all hang off the same
                // DDD_DDD body object that AttDddBS shows, so they edit parts of one document. The
                // taxpayer fields come from the envelope header instead.
                this.AttDddBS.DataSource = root.Envelope.Body.DDD_DDD;
                this.AttDddTaxData.DataSource = root.Envelope.Body.DDD_DDD.AdvanceIncomeTax;
                this.AttDddTypeEnum.DataSource = root.Envelope.Body.DDD_DDD.AccountingType;
                this.BSEdpCommon.DataSource = root.Envelope.Header.taxpayer;
                this.metadataBS.DataSource = root.MetaData;
                this.TaxSubjectExtData.DataSource = root.Envelope.Body.DDD_DDD.TaxSubjectExt;

                // Runs after the data sources are set, so each checkbox already shows its stored
                // value. With _binding true, these calls only enable or disable the dependent
                // controls.
                ConfigControlsResident();
                ConfigControlsSocialSecurityType1();
                ConfigControlsSocialSecurityType3();
                ConfigControlsBenefitZDoh1Type1();
                ConfigControlsBenefitZDoh1Type2();
            }
            finally
            {
                _binding = false;
            }
        }

        public  override IRoot Root
        {
            get
            {
                return base.Root;
            }
            set
            {
                Classes.Ddd.V003.Root root;
                // Detaches from the previous root's tax-row list before switching. Without this,
                // an old list would keep calling into this form, and setting the same root twice
                // would rebind the grid twice for every change.
                if (Root != null)
                {
                    root = (Classes.Ddd.V003.Root)Root;
                    root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged -= AdvanceIncomeTax_ListChanged;
                }
                base.Root = value;
                // Subscribes on the new root unconditionally. The value must be a V003 Root whose
                // envelope and body are present, or this line throws.
                root = (Classes.Ddd.V003.Root)Root;
                root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged += AdvanceIncomeTax_ListChanged;

            }
        }

        /// <summary>
        /// Any add, remove or edit on the AdvanceIncomeTax list rebinds silGrid1, so the grid
        /// follows changes made in code as well as in the UI.
        /// </summary>
        void AdvanceIncomeTax_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.silGrid1.DataBind();
        }

        private void silCheckBoxResident_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsResident();
        }

        /// <summary>
        /// A resident needs no country: checking the box disables the country combo. Outside
        /// binding, it also deselects the combo and commits BSEdpCommon, so the taxpayer header
        /// drops the stored country. Unchecking only re-enables the combo and restores no earlier
        /// value.
        /// </summary>
        private void ConfigControlsResident()
        {
            if (this.silCheckBoxResident.Checked)
            {
                this.silCountryComboBoxCountryID.Enabled = false;
                if (!_binding)
                {
                    this.silCountryComboBoxCountryID.SelectedIndex = -1;
                    this.silCountryComboBoxCountryID.Text = null;// Any incosisitency that caused not rebindinng of controllers. Maybe it is to do with fontze version of .net
                    this.BSEdpCommon.EndEdit();
                }
            }
            else
            {
                this.silCountryComboBoxCountryID.Enabled = true;
            }
        }

        #region IDocumentContainerControl Members

        /// <summary>
        /// Hands the DDD_DDD body to the document container. This is the same instance bound to
        /// AttDddBS, so edits on the form are visible through it without copying.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                Classes.Ddd.V003.Root root = (Classes.Ddd.V003.Root)Root;
                return root.Envelope.Body.DDD_DDD;
            }
        }

        #endregion IDocumentContainerControl Members

        /// <summary>
        /// Converts E860 by dividing it by 239.64 and leaves the euro value null when E860 is
        /// missing. Example: E860 = 239640 gives 239640 / 239.64 = 1000.
        /// </summary>
        private void silTableProperty108_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Classes.Ddd.V003.Root root = (Classes.Ddd.V003.Root)this.Root;
            if (root.Envelope.Body.DDD_DDD.E860.HasValue)
            {
                e.Eur = root.Envelope.Body.DDD_DDD.E860 == null ? (decimal?) null : root.Envelope.Body.DDD_DDD.E860 / 239.64M;
            }
            else
            {
                e.Eur = null;
            }
        }

        /// <summary>
        /// Same division for E870, but a missing E870 yields 0 instead of null. Example: E870 =
        /// 47928 gives 200.
        /// </summary>
        private void silTableProperty109_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Classes.Ddd.V003.Root root = (Classes.Ddd.V003.Root)this.Root;
            if (root.Envelope.Body.DDD_DDD.E870.HasValue)
            {
                e.Eur = root.Envelope.Body.DDD_DDD.E870 == null ? (decimal?) null : root.Envelope.Body.DDD_DDD.E870 / 239.64M;
            }
            else
            {
                e.Eur = 0;
            }
        }

        /// <summary>
        /// Pairs with silTableProperty111. When E870 is present, the unrounded euro amount is
        /// compared with 400. Above 400 it is split into twelfths, otherwise this value is 0.
        /// Example: E870 = 119820 gives 500, and 500 / 12 ≈ 41.67.
        /// </summary>
        private void silTableProperty110_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Classes.Ddd.V003.Root root = (Classes.Ddd.V003.Root)this.Root;
            if (root.Envelope.Body.DDD_DDD.E870.HasValue)
            {
                decimal roundedEur = root.Envelope.Body.DDD_DDD.E870.Value / 239.64M;
                // The test is strict, so exactly 400 euros (E870 = 95856) falls to the else branch
                // here and to the quarterly branch in silTableProperty111.
                if (roundedEur > 400M)
                {
                    e.Eur = roundedEur/12M;
                }
                else
                {
                    e.Eur = 0.0M;
                }
            }
            else
            {
                e.Eur = 0;
            }
        }

        /// <summary>
        /// Complement of silTableProperty110. At or below 400 euros the amount is split into
        /// quarters, above 400 this value is 0, so when E870 is present only one of the two is
        /// non-zero. Example: E870 = 47928 gives 200, and 200 / 4 = 50. A missing E870 yields null
        /// here, not 0.
        /// </summary>
        private void silTableProperty111_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Classes.Ddd.V003.Root root = (Classes.Ddd.V003.Root)this.Root;
            if (root.Envelope.Body.DDD_DDD.E870.HasValue)
            {
                decimal roundedEur = root.Envelope.Body.DDD_DDD.E870.Value / 239.64M;
                if (roundedEur > 400M)
                {
                    e.Eur = 0M;
                }
                else
                {
                    e.Eur = roundedEur/4M;
                }
            }
            else
            {
                e.Eur = null;
            }
        }

        private void silCheckBoxSocialSecurityType1_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsSocialSecurityType1();
        }

        /// <summary>
        /// Enables the amount box only while its checkbox is ticked. When the box is unticked after
        /// binding, the amount text is cleared and AttDddBS commits the empty value to the body.
        /// </summary>
        private void ConfigControlsSocialSecurityType1()
        {
            if (this.silCheckBoxSocialSecurityType1.Checked)
            {
                this.silTextBoxSocialSecurityType1Amount.Enabled = true;                
            }
            else
            {
                this.silTextBoxSocialSecurityType1Amount.Enabled = false;
                if (!_binding)
                {
                    this.silTextBoxSocialSecurityType1Amount.Text = null; // Any incosisitency that caused not rebindinng of controllers. Maybe it is to do with fontze version of .net
                    this.AttDddBS.EndEdit();
                }
            }
        }

        private void silCheckBoxSocialSecurityType3_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsSocialSecurityType3();
        }

        /// <summary>
        /// Country and amount are enabled and disabled together. The clearing path commits through
        /// AttDddBS, so both values leave the body in a single EndEdit.
        /// </summary>
        private void ConfigControlsSocialSecurityType3()
        {
            if (this.silCheckBoxSocialSecurityType3.Checked)
            {
                this.silCountryComboBoxSocialSecurityType3Country.Enabled = true;
                this.silTextBoxSocialSecurityType3Amount.Enabled = true;
            }
            else
            {
                this.silCountryComboBoxSocialSecurityType3Country.Enabled = false;
                this.silTextBoxSocialSecurityType3Amount.Enabled = false;
                if (!_binding)
                {
                    this.silTextBoxSocialSecurityType3Amount.Text = null; // Any incosisitency that caused not rebindinng of controllers. Maybe it is to do with fontze version of .net
                    this.silCountryComboBoxSocialSecurityType3Country.Text = null;
                    this.silCountryComboBoxSocialSecurityType3Country.SelectedIndex = -1;
                    this.AttDddBS.EndEdit();
                }
            }
        }

        private void silCheckBoxBenefitZDoh1Type1_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsBenefitZDoh1Type1();
        }

        /// <summary>
        /// Occupation and evidence follow the Type1 checkbox as one group. Outside binding,
        /// unticking clears both and commits them to the body through AttDddBS.
        /// </summary>
        private void ConfigControlsBenefitZDoh1Type1()
        {
            if (this.silCheckBoxBenefitZDoh1Type1.Checked)
            {
                this.silTextBoxBenefitZDoh1Type1Occupation.Enabled = true;
                this.silTextBoxBenefitZDoh1Type1Evidence.Enabled = true;
            }
            else
            {
                this.silTextBoxBenefitZDoh1Type1Occupation.Enabled = false;
                this.silTextBoxBenefitZDoh1Type1Evidence.Enabled = false;
                if (!_binding)
                {
                    this.silTextBoxBenefitZDoh1Type1Occupation.Text = null; // Any incosisitency that caused not rebindinng of controllers. Maybe it is to do with fontze version of .net
                    this.silTextBoxBenefitZDoh1Type1Evidence.Text = null;
                    this.AttDddBS.EndEdit();
                }
            }
        }

        private void silCheckBoxBenefitZDoh1Type2_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsBenefitZDoh1Type2();
        }

        /// <summary>
        /// Same rule as ConfigControlsBenefitZDoh1Type1, applied to the Type2 occupation and
        /// evidence boxes.
        /// </summary>
        private void ConfigControlsBenefitZDoh1Type2()
        {
            if (this.silCheckBoxBenefitZDoh1Type2.Checked)
            {
                this.silTextBoxBenefitZDoh1Type2Occupation.Enabled = true;
                this.silTextBoxBenefitZDoh1Type2Evidence.Enabled = true;
            }
            else
            {
                this.silTextBoxBenefitZDoh1Type2Occupation.Enabled = false;
                this.silTextBoxBenefitZDoh1Type2Evidence.Enabled = false;
                if (!_binding)
                {
                    this.silTextBoxBenefitZDoh1Type2Occupation.Text = null; // Any incosisitency that caused not rebindinng of controllers. Maybe it is to do with fontze version of .net
                    this.silTextBoxBenefitZDoh1Type2Evidence.Text = null;
                    this.AttDddBS.EndEdit();
                }
            }
        }

        private void silTableProperty20_Load(object sender, EventArgs e)
        {

        }

        private void silTableProperty88_Load(object sender, EventArgs e)
        {
        }

        private void silTableProperty62_Load(object sender, EventArgs e)
        {

        }

        private void silTableProperty5_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components container when called from Dispose(), and then lets the
        /// base release the remaining resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Root != null)
            {
                ((Classes.Ddd.V003.Root)Root).Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged -= AdvanceIncomeTax_ListChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container that the designer code fills with non-visual components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound in BindControls to the DDD_DDD body. All checkbox clearing paths commit through
        /// it.
        /// </summary>
        private SilBindingSource AttDddBS;
        private SilBindingSource AttDddTypeEnum;
        /// <summary>
        /// Bound to the AdvanceIncomeTax row list, the same list whose ListChanged event rebinds
        /// silGrid1.
        /// </summary>
        private SilBindingSource AttDddTaxData;
        private SilLabel silLabel2;
        private SilTextBox silTextBox1;
        private SilLabel silLabel3;
        private SilCheckBox silCheckBoxSocialSecurityType1;
        private SilCheckBox silCheckBox2;
        private SilTextBox silTextBoxSocialSecurityType1Amount;
        private SilLabel silLabel8;
        private SilCheckBox silCheckBoxSocialSecurityType3;
        private SilLabel silLabel11;
        private SilTextBox silTextBoxSocialSecurityType3Amount;
        private SilLabel silLabel12;
        private SilCheckBox silCheckBoxBenefitZDoh1Type1;
        private SilTextBox silTextBoxBenefitZDoh1Type1Occupation;
        private SilLabel silLabel14;
        private SilTextBox silTextBoxBenefitZDoh1Type1Evidence;
        private SilLabel silLabel15;
        private SilCheckBox silCheckBoxBenefitZDoh1Type2;
        private SilTextBox silTextBoxBenefitZDoh1Type2Occupation;
        private SilLabel silLabel17;
        private SilTextBox silTextBoxBenefitZDoh1Type2Evidence;
        private SilLabel silLabel18;
        private SilCheckBox silCheckBox6;
        private SilTableLayoutPanel silTableLayoutPanel1;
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
        private SilTableProperty silTableProperty55;
        private SilTableProperty silTableProperty54;
        private SilTableProperty silTableProperty53;
        private SilTableProperty silTableProperty52;
        private SilTableProperty silTableProperty51;
        private SilTableProperty silTableProperty50;
        private SilTableProperty silTableProperty49;
        private SilTableProperty silTableProperty48;
        private SilTableProperty silTableProperty46;
        private SilTableProperty silTableProperty45;
        private SilTableProperty silTableProperty44;
        /// <summary>
        /// Named by GetPrintHandler, together with silTableProperty60 and silEmptyLine2.
        /// </summary>
        private SilTableProperty silTableProperty43;
        private SilTableProperty silTableProperty42;
        private SilTableProperty silTableProperty41;
        private SilTableProperty silTableProperty40;
        private SilTableProperty silTableProperty39;
        private SilTableProperty silTableProperty38;
        private SilTableProperty silTableProperty36;
        private SilTableProperty silTableProperty34;
        private SilTableProperty silTableProperty33;
        private SilTableProperty silTableProperty32;
        private SilTableProperty silTableProperty27;
        private SilTableProperty silTableProperty26;
        private SilTableProperty silTableProperty25;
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
        private SilLabel silLabel27;
        private SilLabel silLabel7;
        /// <summary>
        /// Bound to the envelope header taxpayer. The residency handler commits through it after
        /// clearing the country.
        /// </summary>
        private SilBindingSource BSEdpCommon;
        private SilTextBox silTextBox13;
        private SilLabel silLabel29;
        private SilLabel silLabel30;
        private SilTextBox silTextBox15;
        private SilLabel silLabel31;
        private SilTextBox silTextBox16;
        private SilLabel silLabel32;
        private SilLabel silLabel33;
        private SilLabel silLabel34;
        private SilTextBox silTextBox18;
        private SilLabel silLabel35;
        private SilTextBox silTextBox19;
        private SilRadioButton silRadioButton1;
        private SilRadioButton silRadioButton2;
        private SilCheckBox silCheckBox7;
        /// <summary>
        /// Filled in BindControls from one of two activity lists, chosen by the period end year.
        /// </summary>
        private SilComboBox silActivityControl1;
        /// <summary>
        /// Disabled and, outside binding, cleared whenever silCheckBoxResident is checked.
        /// </summary>
        private SoltatroCountryComboBox silCountryComboBoxCountryID;
        private SilLabel silLabel4;
        private SilLabel silLabel24;
        private SilLabel silLabel36;
        private SilLabel silLabel37;
        private SilLabel silLabel38;
        /// <summary>
        /// Rebound on every ListChanged event of the current root's AdvanceIncomeTax list.
        /// </summary>
        private SilGrid silGrid1;
        /// <summary>
        /// Hidden together with sildteRecievedOn in the constructor for the AT_GPRO application
        /// type.
        /// </summary>
        private System.Windows.Forms.Label lblRecievedOn;
        /// <summary>
        /// Bound to root.MetaData rather than to the envelope, so it is committed separately in
        /// EndEdit.
        /// </summary>
        private SilBindingSource metadataBS;
        private SilDateTimeEditor sildteRecievedOn;
        private SilCheckBox silCheckBoxResident;
        /// <summary>
        /// Enabled only while silCheckBoxSocialSecurityType3 is ticked. Cleared by both its text
        /// and its SelectedIndex.
        /// </summary>
        private SoltatroCountryComboBox silCountryComboBoxSocialSecurityType3Country;
        /// <summary>
        /// Bound to the TaxSubjectExt part of the body and committed first in EndEdit.
        /// </summary>
        private SilBindingSource TaxSubjectExtData;
        private SilCheckBox silCheckBox9;
        private SilLabel silLabel1;
        private SilEmptyLine silEmptyLine1;
        private SilPanel silPanel1;
        private SilLabel silLabel6;
        /// <summary>
        /// Passed by name to the print handler, so renaming it changes what GetPrintHandler points
        /// at.
        /// </summary>
        private SilEmptyLine silEmptyLine2;
        private SilLabel silLabel5;
        private SilTextBox silTextBox2;
        private SilLabel silLabel10;
        private SilTableProperty silTableProperty5;
        private SilTableProperty silTableProperty56;
        private SilTableProperty silTableProperty57;
        private SilTableProperty silTableProperty24;
        private SilTableProperty silTableProperty35;
        private SilTableProperty silTableProperty37;
        private SilTableProperty silTableProperty47;
        private SilTableProperty silTableProperty58;
        private SilTableProperty silTableProperty59;
        /// <summary>
        /// Also named in GetPrintHandler, so its designer name must stay in step with that string.
        /// </summary>
        private SilTableProperty silTableProperty60;
        private SilTableProperty silTableProperty61;
        private SilTableProperty silTableProperty62;
        private SilLabel silLabel9;
        private SilCommunityComboBox silCommunityComboBox1;
        private SilEmptyLine silEmptyLine5;
        private SilEmptyLine silEmptyLine4;
        private SilEmptyLine silEmptyLine3;
        private SilEmptyLine silEmptyLine9;
        private SilEmptyLine silEmptyLine8;
        private SilEmptyLine silEmptyLine7;
        private SilEmptyLine silEmptyLine6;
        private SilEmptyLine silEmptyLine10;
        private System.Windows.Forms.Label euLab;
    }
}
