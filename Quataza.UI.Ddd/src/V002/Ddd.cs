/*
 * Binds a tax-return entry form to a Root document and keeps dependent inputs consistent with
 * their check boxes. Setting Root hooks the AdvanceIncomeTax list so the grid rebinds on every
 * change to it. BindControls then points six binding sources at parts of the envelope and runs the
 * ConfigControls methods once with _binding raised, so the first pass only enables or disables
 * inputs. Later check box events call the same methods with _binding lowered, which also clears
 * the dependent values and commits them through a binding source. EurCalculate handlers divide
 * stored amounts by 239.64 for display, and PrintTitle and GetPrintHandler build the title text
 * from the period dates.
 */
namespace Quataza.UI.Ddd.V002
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Quataza.Classes.Common.Enumerators;
    using Quataza.Classes.Ddd.V002;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Interfaces;
    using Quataza.UI.Common.PrintHandlers;
    using Quataza.Validation.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Ddd : BaseFormControl, IDocumentContainerControl
    {
        #region Desinger fields

        private IContainer components;
        /// <summary>
        /// AttDddBS, AttDddTypeEnum, AttDddTaxData, BSEdpCommon, metadataBS and TaxSubjectExtData
        /// get their data sources only in BindControls, so they hold nothing until that method has
        /// run.
        /// </summary>
        private SilBindingSource AttDddBS;
        private SilBindingSource AttDddTypeEnum;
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
        private SilComboBox silActivityControl1;
        private SoltatroCountryComboBox silCountryComboBoxCountryID;
        private SilLabel silLabel4;
        private SilLabel silLabel24;
        private SilLabel silLabel36;
        private SilLabel silLabel37;
        private SilLabel silLabel38;
        private SilGrid silGrid1;
        private Label lblRecievedOn;
        private SilBindingSource metadataBS;
        private SilDateTimeEditor sildteRecievedOn;
        private SilCheckBox silCheckBoxResident;
        private SoltatroCountryComboBox silCountryComboBoxSocialSecurityType3Country;
        private SilBindingSource TaxSubjectExtData;
        private SilCheckBox silCheckBox9;
        private SilLabel silLabel1;
        private SilEmptyLine silEmptyLine1;
        private SilPanel silPanel1;
        private SilLabel silLabel6;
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
        private SilTableProperty silTableProperty60;
        private SilTableProperty silTableProperty61;
        private SilTableProperty silTableProperty62;
        private SilLabel silLabel9;

        #endregion
        private SilCommunityComboBox silCommunityComboBox1;
        private SilEmptyLine silEmptyLine5;
        private SilEmptyLine silEmptyLine4;
        private SilEmptyLine silEmptyLine3;
        private SilEmptyLine silEmptyLine9;
        private SilEmptyLine silEmptyLine8;
        private SilEmptyLine silEmptyLine7;
        private SilEmptyLine silEmptyLine6;
        private SilEmptyLine silEmptyLine10;
        private Label euLab;

        /// <summary>
        /// Builds the designer layout first, because the visibility changes below act on controls
        /// that InitializeComponent creates.
        /// </summary>
        public Ddd()
        {
            this.InitializeComponent();
            // In the Personal app type the received-on date editor and its label are hidden; other
            // app types keep the designer's visibility.
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                this.sildteRecievedOn.Visible = false;
                this.lblRecievedOn.Visible = false;
            }
        }

        /// <summary>
        /// Formats the title with the Root period start and end as short dates, split over three
        /// lines by CRLF, so Root must be set before this is read.
        /// </summary>
        public override string PrintTitle
        {
            get
            {
                return string.Format("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA,\r\nDOSEŽENEGA Z OPRAVLJANJEM DEJAVNOSTI\r\nza obdobje od {0} do {1}", this.Root.GetPeriodStart().ToShortDateString(), this.Root.GetPeriodEnd().ToShortDateString());
            }
        }

        /// <summary>
        /// Hands the printer a separator text that repeats the title with padding spaces and the
        /// same {0} and {1} placeholders.
        /// </summary>
        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            string itemSeparator = "                            DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA,\r\n                                        DOSEŽENEGA Z OPRAVLJANJEM DEJAVNOSTI\r\n                                               za obdobje od {0} do {1}";
            // The three control names are string literals that match fields of this form, so
            // renaming those controls will not update them here.
            return new MainFormPrintHandler(false, new string[] { "silEmptyLine2", "silTableProperty43", "silTableProperty60" }, typeof(AttList), itemSeparator);
        }

        /// <summary>
        /// After the base class commits its own edits, each binding source pushes its pending edit
        /// into the object it is bound to, so values typed but not yet committed reach the Root
        /// data.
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
        /// Starts true and stays true while BindControls runs, so ConfigControls calls made during
        /// binding only toggle Enabled and leave loaded values alone; once it is false, unticking a
        /// box also clears the dependent inputs.
        /// </summary>
        private bool _binding = true;

        /// <summary>
        /// Must run after Root is set, because it reads the period end and casts Root to reach the
        /// envelope parts that feed each binding source.
        /// </summary>
        public override void BindControls()
        {
            this._binding = true;
            try
            {
                // The activity combo always gets the same size and drop-down height, and it binds
                // Code as the value and Description as the text, so both activity lists must
                // expose those members.
                silActivityControl1.Size = new Size(400, 22);
                silActivityControl1.MaxDropDownItems = 15;
                silActivityControl1.ValueMember = "Code";
                silActivityControl1.DisplayMember = "Description";
                // Picks the activity list by the year of the period end: a period ending in 2007
                // uses Registers.Activities, and one ending in 2008 or later uses
                // ActivityNewLoader.Activities.
                if (this.Root.GetPeriodEnd().Year < 2008)
                {

                    // Wraps the list in a new ArrayList, so the combo gets its own list object
                    // rather than the register collection itself.
                    silActivityControl1.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.Registers.Activities);
                }
                else
                {
                    silActivityControl1.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.ActivityNewLoader.Activities);
                }
                // Data sources are set before the ConfigControls calls, so the check boxes already
                // show the loaded values when Enabled is decided from them.
                Root root = (Root)this.Root;
                this.AttDddBS.DataSource = root.Envelope.Body.DDD_DDD;
                this.AttDddTaxData.DataSource = root.Envelope.Body.DDD_DDD.AdvanceIncomeTax;
                this.AttDddTypeEnum.DataSource = root.Envelope.Body.DDD_DDD.AccountingType;
                this.BSEdpCommon.DataSource = root.Envelope.Header.taxpayer;
                this.metadataBS.DataSource = root.MetaData;
                this.TaxSubjectExtData.DataSource = root.Envelope.Body.DDD_DDD.TaxSubjectExt;
                // Runs each dependency rule once to match the enabled state to the loaded data;
                // _binding is still true, so no stored value is cleared here.
                this.ConfigControlsResident();
                this.ConfigControlsSocialSecurityType1();
                this.ConfigControlsSocialSecurityType3();
                this.ConfigControlsBenefitZDoh1Type1();
                this.ConfigControlsBenefitZDoh1Type2();
            }
            finally
            {
                // Lowered in finally so that a failure during binding cannot leave the form unable
                // to clear dependent fields afterwards.
                this._binding = false;
            }
        }

        public override IRoot Root
        {
            get
            {
                return base.Root;
            }
            // Detaches the handler from the previous Root's AdvanceIncomeTax list before replacing
            // it, so changes to a document no longer shown do not rebind the grid; the new value
            // must be a non-null Root, because it is cast and dereferenced at once.
            set
            {
                if (this.Root != null)
                {
                    ((Root)this.Root).Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged -= new ListChangedEventHandler(this.AdvanceIncomeTax_ListChanged);
                }
                base.Root = value;
                ((Root)this.Root).Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged += new ListChangedEventHandler(this.AdvanceIncomeTax_ListChanged);
            }
        }

        /// <summary>
        /// Rebinds the grid on every ListChanged event, including item adds, deletions and property
        /// changes, so the grid always reflects the current AdvanceIncomeTax rows.
        /// </summary>
        private void AdvanceIncomeTax_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.silGrid1.DataBind();
        }

        private void silCheckBoxResident_CheckedChanged(object sender, EventArgs e)
        {
            this.ConfigControlsResident();
        }
        /// <summary>
        /// Ticked disables the country combo; if that happens after binding, the selection and text
        /// are cleared and BSEdpCommon commits the empty value into the taxpayer header. Unticked
        /// re-enables the combo and keeps whatever value it had.
        /// </summary>
        private void ConfigControlsResident()
        {
            Root root = (Root)this.Root;
            if (this.silCheckBoxResident.Checked)
            {
                this.silCountryComboBoxCountryID.Enabled = false;
                if (!this._binding)
                {
                    this.silCountryComboBoxCountryID.SelectedIndex = -1;
                    this.silCountryComboBoxCountryID.Text = null;
                    this.BSEdpCommon.EndEdit();
                }
            }
            else
            {
                this.silCountryComboBoxCountryID.Enabled = true;
            }
        }


        /// <summary>
        /// Returns the same DDD_DDD object that AttDddBS is bound to, so edits made in the form are
        /// visible through it once EndEdit has run.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                Root root = (Root)this.Root;
                return root.Envelope.Body.DDD_DDD;
            }
        }

        /// <summary>
        /// A missing E860 leaves the euro field empty; otherwise the value is divided by 239.64, so
        /// 119820 shows as 500.
        /// </summary>
        private void silTableProperty108_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)this.Root;
            decimal? e860 = root.Envelope.Body.DDD_DDD.E860;
            if (!e860.HasValue)
            {
                e.Eur = null;
            }
            else
            {
                decimal? e860ToConvert = root.Envelope.Body.DDD_DDD.E860;
                e.Eur = e860ToConvert.HasValue ? new decimal?(e860ToConvert.GetValueOrDefault() / Quataza.Classes.Common.V002.Constants.Eur) : null;
            }
        }


        /// <summary>
        /// Unlike the E860 handler, a missing E870 shows as 0 instead of empty; a stored 71892
        /// shows as 300.
        /// </summary>
        private void silTableProperty109_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)this.Root;
            decimal? e870 = root.Envelope.Body.DDD_DDD.E870;
            if (!e870.HasValue)
            {
                e.Eur = new decimal?(0M);
            }
            else
            {
                decimal? e870ToConvert = root.Envelope.Body.DDD_DDD.E870;
                e.Eur = e870ToConvert.HasValue ? new decimal?(e870ToConvert.GetValueOrDefault() / Quataza.Classes.Common.V002.Constants.Eur) : null;
            }
        }

        /// <summary>
        /// Converts E870 and, when the result is above 400, shows one twelfth of it, otherwise 0.
        /// For example, 119820 / 239.64 = 500, which is above 400, so 41.666… is shown; a result of
        /// exactly 400 counts as not above and gives 0.
        /// </summary>
        private void silTableProperty110_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)this.Root;
            decimal? e870 = root.Envelope.Body.DDD_DDD.E870;
            if (!e870.HasValue)
            {
                e.Eur = new decimal?(0M);
            }
            else
            {
                decimal eur = root.Envelope.Body.DDD_DDD.E870.Value / Quataza.Classes.Common.V002.Constants.Eur;
                if (eur > Quataza.Classes.Common.V002.Constants.AcontationLimitEur)
                {
                    e.Eur = new decimal?(eur / 12M);
                }
                else
                {
                    e.Eur = new decimal?(0.0M);
                }
            }
        }

        /// <summary>
        /// Mirrors the previous handler: the converted E870 gives 0 when it is above 400, otherwise
        /// a quarter of it, so 71892 converts to 300 and shows 75. A missing E870 leaves the field
        /// empty here, while the handler above shows 0.
        /// </summary>
        private void silTableProperty111_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)this.Root;
            decimal? e870 = root.Envelope.Body.DDD_DDD.E870;
            if (!e870.HasValue)
            {
                e.Eur = null;
            }
            else
            {
                decimal eur = root.Envelope.Body.DDD_DDD.E870.Value / Quataza.Classes.Common.V002.Constants.Eur;
                if (eur > Quataza.Classes.Common.V002.Constants.AcontationLimitEur)
                {
                    e.Eur = new decimal?(0M);
                }
                else
                {
                    e.Eur = new decimal?(eur / 4M);
                }
            }
        }

        private void silCheckBoxSocialSecurityType1_CheckedChanged(object sender, EventArgs e)
        {
            this.ConfigControlsSocialSecurityType1();
        }

        /// <summary>
        /// The amount box is editable only while the box is ticked; unticking after binding empties
        /// it and commits through AttDddBS, so the cleared value reaches DDD_DDD.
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
                if (!this._binding)
                {
                    this.silTextBoxSocialSecurityType1Amount.Text = null;
                    this.AttDddBS.EndEdit();
                }
            }
        }

        private void silCheckBoxSocialSecurityType3_CheckedChanged(object sender, EventArgs e)
        {
            this.ConfigControlsSocialSecurityType3();
        }

        /// <summary>
        /// Both the country combo and the amount box follow the check box, and both are cleared
        /// after binding when it is unticked.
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
                if (!this._binding)
                {
                    // Text is emptied before SelectedIndex is set to -1, and the commit comes
                    // last, so AttDddBS writes both cleared values in one EndEdit.
                    this.silTextBoxSocialSecurityType3Amount.Text = null;
                    this.silCountryComboBoxSocialSecurityType3Country.Text = null;
                    this.silCountryComboBoxSocialSecurityType3Country.SelectedIndex = -1;
                    this.AttDddBS.EndEdit();
                }
            }
        }

        private void silCheckBoxBenefitZDoh1Type1_CheckedChanged(object sender, EventArgs e)
        {
            this.ConfigControlsBenefitZDoh1Type1();
        }

        /// <summary>
        /// The occupation and evidence boxes are enabled together with the check box; unticking
        /// after binding empties both and commits them through AttDddBS.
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
                if (!this._binding)
                {
                    this.silTextBoxBenefitZDoh1Type1Occupation.Text = null;
                    this.silTextBoxBenefitZDoh1Type1Evidence.Text = null;
                    this.AttDddBS.EndEdit();
                }
            }
        }

        private void silCheckBoxBenefitZDoh1Type2_CheckedChanged(object sender, EventArgs e)
        {
            this.ConfigControlsBenefitZDoh1Type2();
        }

        /// <summary>
        /// Same rule as the Type1 pair, applied to the Type2 occupation and evidence boxes, which
        /// are also committed through AttDddBS.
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
                if (!this._binding)
                {
                    this.silTextBoxBenefitZDoh1Type2Occupation.Text = null;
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
        /// Disposes the designer container, which releases the components registered in it, and
        /// then lets the base class release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.Root != null)
            {
                ((Root)this.Root).Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged -= new ListChangedEventHandler(this.AdvanceIncomeTax_ListChanged);
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
