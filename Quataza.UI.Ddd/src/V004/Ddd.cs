/*
 * Implements the screen that edits one advance income tax return on business income. The data
 * lives in a V004 Root, and six binding sources are fed from its envelope body, its header
 * taxpayer and its metadata. Root must be set before BindControls, because BindControls casts Root
 * to reach the data; setting Root also hooks the AdvanceIncomeTax list so the grid rebinds on
 * every change. The shared _binding flag separates the initial binding pass, where checkboxes only
 * switch fields on or off, from later user clicks, where unchecking also clears the dependent
 * values and commits them. EurCalculate handlers derive euro figures from the tolar fields E860
 * and E870, and EndEdit commits every binding source.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Ddd.V004;

namespace Quataza.UI.Ddd.V004
{
    public partial class Ddd : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Designer-owned container of components; Dispose releases it only when disposing is true
        /// and it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// BindControls attaches this source to the DDD_DDD body; the checkbox handlers commit it
        /// after clearing the body's dependent fields.
        /// </summary>
        private SilBindingSource AttDddBS;
        /// <summary>
        /// BindControls attaches this source to the body's AccountingType.
        /// </summary>
        private SilBindingSource AttDddTypeEnum;
        /// <summary>
        /// BindControls attaches this source to the body's AdvanceIncomeTax list, the same list
        /// whose ListChanged event rebinds silGrid1.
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
        /// BindControls attaches this source to the envelope header's taxpayer;
        /// ConfigControlsResident commits it after clearing the country.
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
        private SilComboBox silActivityControl1;
        private SoltatroCountryComboBox silCountryComboBoxCountryID;
        private SilLabel silLabel4;
        private SilLabel silLabel24;
        private SilLabel silLabel36;
        private SilLabel silLabel37;
        private SilLabel silLabel38;
        /// <summary>
        /// This grid is rebound explicitly by AdvanceIncomeTax_ListChanged whenever the
        /// AdvanceIncomeTax list changes.
        /// </summary>
        private SilGrid silGrid1;
        private System.Windows.Forms.Label lblRecievedOn;
        /// <summary>
        /// BindControls attaches this source to the root's MetaData.
        /// </summary>
        private SilBindingSource metadataBS;
        private SilDateTimeEditor sildteRecievedOn;
        private SilCheckBox silCheckBoxResident;
        private SoltatroCountryComboBox silCountryComboBoxSocialSecurityType3Country;
        /// <summary>
        /// BindControls attaches this source to the body's TaxSubjectExt.
        /// </summary>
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

        /// <summary>
        /// True while controls are being bound, so the ConfigControls methods only toggle Enabled
        /// and never wipe values that binding has just loaded. It starts true because checkbox
        /// events can fire before BindControls runs, and BindControls resets it to false in its
        /// finally block.
        /// </summary>
        bool _binding = true;

        public Ddd()
        {
            InitializeComponent();

            // The received-on date editor and its label are hidden only when Config.AppType equals
            // the default enum value; for any other type they keep their designer visibility.
            if (Config.AppType == default(AppTypeEnum))
            {
                this.sildteRecievedOn.Visible = false;
                this.lblRecievedOn.Visible = false;
            }
        }

        public override string PrintTitle
        {
            // Builds the screen title from the root's period, with start and end each rendered by
            // ToShortDateString in the current culture, below two fixed title lines.
            get
            {
                return string.Format("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA,\r\nDOSEŽENEGA Z OPRAVLJANJEM DEJAVNOSTI\r\nza obdobje od {0} do {1}",
                    Root.GetPeriodStart().ToShortDateString(), Root.GetPeriodEnd().ToShortDateString());
            }
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            // This title keeps its {0} and {1} placeholders unfilled and has leading spaces to
            // indent each line; the print handler receives it as is, together with three control
            // names and the AttList type.
            string title =
"                            DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA,\r\n                                        DOSEŽENEGA Z OPRAVLJANJEM DEJAVNOSTI\r\n                                               za obdobje od {0} do {1}";
            return new Quataza.UI.Common.PrintHandlers.MainFormPrintHandler(false,
                new string[] { "silEmptyLine2", "silTableProperty43", "silTableProperty60" }, typeof(AttList), title);
        }

        #region EndEdit

        /// <summary>
        /// Commits pending edits on all six binding sources after the base commit, so values typed
        /// into a focused control reach the return's objects before the data is read.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            TaxSubjectExtData.EndEdit();
            AttDddBS.EndEdit();
            AttDddTaxData.EndEdit();
            AttDddTypeEnum.EndEdit();
            BSEdpCommon.EndEdit();
            metadataBS.EndEdit();
        }

        #endregion

        #region BindControls
        public override void BindControls()
        {
            // Set before any work so the checkbox events raised by data binding cannot clear
            // fields; the finally block clears the flag even if binding throws.
            _binding = true;
            try
            {
                // activity combo settings
                this.silActivityControl1.Size = new Size(400, 22);
                this.silActivityControl1.MaxDropDownItems = 15;
                this.silActivityControl1.ValueMember = "Code";
                this.silActivityControl1.DisplayMember = "Description";
                // Picks the activity register by the year of the period end: a period ending in
                // 2007 uses Registers.Activities, and one ending in 2008 or later uses
                // ActivityNewLoader.Activities. Either list is copied into a new ArrayList before
                // it becomes the combo's data source.
                if (Root.GetPeriodEnd().Year < 2008)
                {
                    this.silActivityControl1.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.Registers.Activities);
                }
                else
                {
                    this.silActivityControl1.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.ActivityNewLoader.Activities);
                }

                // V004.Root
                Quataza.Classes.Ddd.V004.Root _root = (Quataza.Classes.Ddd.V004.Root)Root;

                // The sources are attached before the ConfigControls calls below, because those
                // methods read the checkboxes' Checked state, which only reflects the loaded
                // return once binding has been applied.
                AttDddBS.DataSource = _root.Envelope.Body.DDD_DDD;
                AttDddTaxData.DataSource = _root.Envelope.Body.DDD_DDD.AdvanceIncomeTax;
                AttDddTypeEnum.DataSource = _root.Envelope.Body.DDD_DDD.AccountingType;
                BSEdpCommon.DataSource = _root.Envelope.Header.taxpayer;
                metadataBS.DataSource = _root.MetaData;
                TaxSubjectExtData.DataSource = _root.Envelope.Body.DDD_DDD.TaxSubjectExt;

                // With _binding still true, these calls only set which dependent fields are
                // enabled and leave the loaded values intact.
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
        #endregion

        #region IFormControl Members
        public override Quataza.Common.Interfaces.IRoot Root
        {
            get
            {
                return base.Root;
            }
            // Swapping roots moves the ListChanged subscription from the old AdvanceIncomeTax list
            // to the new one. Otherwise a replaced root's list would keep calling this control and
            // rebinding the grid.
            set
            {
                // On the first assignment Root is still null, so there is nothing to unsubscribe.
                if (Root != null)
                {
                    Quataza.Classes.Ddd.V004.Root _root_uns = (Quataza.Classes.Ddd.V004.Root)Root;
                    _root_uns.Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged -=
                        new System.ComponentModel.ListChangedEventHandler(AdvanceIncomeTax_ListChanged);
                }

                base.Root = value;

                Quataza.Classes.Ddd.V004.Root _root = (Quataza.Classes.Ddd.V004.Root)Root;
                _root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged +=
                    new System.ComponentModel.ListChangedEventHandler(AdvanceIncomeTax_ListChanged);
            }
        }
        #endregion

        #region AdvanceIncomeTax_ListChanged - list is binding first time if data is loaded 
        /// <summary>
        /// Any change to the AdvanceIncomeTax list, including the first fill when data is loaded,
        /// forces silGrid1 to rebind so the grid shows the current rows.
        /// </summary>
        void AdvanceIncomeTax_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.silGrid1.DataBind();
        }
        #endregion

        #region silCheckBoxResident_CheckedChanged
        private void silCheckBoxResident_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsResident();
        }
        #endregion
        #region ConfigControlsResident
        /// <summary>
        /// A resident has no foreign country, so checking the box disables the country combo.
        /// Outside the binding pass it also clears the selection and text and commits BSEdpCommon,
        /// so the cleared country reaches the taxpayer header. Unchecking only re-enables the combo
        /// and does not restore any earlier value.
        /// </summary>
        private void ConfigControlsResident()
        {
            Quataza.Classes.Ddd.V004.Root _root = (Quataza.Classes.Ddd.V004.Root)Root;
            if (silCheckBoxResident.Checked)
            {
                silCountryComboBoxCountryID.Enabled = false;
                if (_binding == false)
                {
                    this.silCountryComboBoxCountryID.SelectedIndex = -1;
                    this.silCountryComboBoxCountryID.Text = null;
                    BSEdpCommon.EndEdit();
                }
            }
            else
            {
                silCountryComboBoxCountryID.Enabled = true;
            }
        }
        #endregion
        #region Document

        /// <summary>
        /// Returns the DDD_DDD body of the current root, the document object this container edits;
        /// it needs Root to be set.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                Quataza.Classes.Ddd.V004.Root _root = (Quataza.Classes.Ddd.V004.Root)Root;
                return _root.Envelope.Body.DDD_DDD;
            }
        }
        #endregion

        #region silTableProperty108_EurCalculate
        /// <summary>
        /// Converts E860 by dividing it by 239.64, so 23,964 gives 100. A null E860 gives a null
        /// euro value, leaving the cell empty.
        /// </summary>
        private void silTableProperty108_EurCalculate(object sender, UI.Common.EurCalculateEventArgs e)
        {
            Quataza.Classes.Ddd.V004.Root _root = (Quataza.Classes.Ddd.V004.Root)Root;
            if (_root.Envelope.Body.DDD_DDD.E860 == null)
            {
                e.Eur = null;
            }
            else
            {
                e.Eur = _root.Envelope.Body.DDD_DDD.E860 / Quataza.Classes.Common.V004.Constants.Eur;
            }
        }
        #endregion
        #region silTableProperty109_EurCalculate
        /// <summary>
        /// Same conversion for E870, except that a null E870 yields 0 rather than null.
        /// </summary>
        private void silTableProperty109_EurCalculate(object sender, UI.Common.EurCalculateEventArgs e)
        {
            Quataza.Classes.Ddd.V004.Root _root = (Quataza.Classes.Ddd.V004.Root)Root;
            if (_root.Envelope.Body.DDD_DDD.E870 == null)
            {
                e.Eur = 0;
            }
            else
            {
                e.Eur = _root.Envelope.Body.DDD_DDD.E870 / Quataza.Classes.Common.V004.Constants.Eur;
            }
        }
        #endregion
        #region silTableProperty110_EurCalculate
        /// <summary>
        /// Converts E870 to euros and then applies a threshold. For example, 119,820 gives 500,
        /// which is above 400, so the result is 500 / 12 ≈ 41.67. An amount of 95,856 gives exactly
        /// 400, so the result is 0. A null E870 also gives 0.
        /// </summary>
        private void silTableProperty110_EurCalculate(object sender, UI.Common.EurCalculateEventArgs e)
        {
            Quataza.Classes.Ddd.V004.Root _root = (Quataza.Classes.Ddd.V004.Root)Root;
            if (_root.Envelope.Body.DDD_DDD.E870 == null)
            {
                e.Eur = 0;
                return;
            }
            decimal eur = _root.Envelope.Body.DDD_DDD.E870.Value / Quataza.Classes.Common.V004.Constants.Eur;
            if (eur <= Quataza.Classes.Common.V004.Constants.AcontationLimitEur)
            {
                e.Eur = 0.0m;
            }
            else
            {
                e.Eur = eur / 12;
            }
        }
        #endregion
        #region silTableProperty111_EurCalculate
        /// <summary>
        /// Mirror of the 110 handler: at or below 400 euros the result is a quarter, above it the
        /// result is 0. For example, 71,892 gives 300 euros and a result of 75. A null E870 gives
        /// null instead of 0.
        /// </summary>
        private void silTableProperty111_EurCalculate(object sender, UI.Common.EurCalculateEventArgs e)
        {
            Quataza.Classes.Ddd.V004.Root _root = (Quataza.Classes.Ddd.V004.Root)Root;
            if (_root.Envelope.Body.DDD_DDD.E870 == null)
            {
                e.Eur = null;
                return;
            }
            decimal eur = _root.Envelope.Body.DDD_DDD.E870.Value / Quataza.Classes.Common.V004.Constants.Eur;
            if (eur > Quataza.Classes.Common.V004.Constants.AcontationLimitEur)
            {
                e.Eur = 0;
            }
            else
            {
                e.Eur = eur / 4;
            }
        }
        #endregion

        #region silCheckBoxSocialSecurityType1_CheckedChanged
        private void silCheckBoxSocialSecurityType1_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsSocialSecurityType1();
        }
        #endregion
        #region ConfigControlsSocialSecurityType1
        /// <summary>
        /// The amount box is editable only while its checkbox is checked. Unchecking it outside the
        /// binding pass empties the box and commits AttDddBS, so the bound amount on the body is
        /// cleared rather than kept hidden.
        /// </summary>
        private void ConfigControlsSocialSecurityType1()
        {
            if (silCheckBoxSocialSecurityType1.Checked)
            {
                this.silTextBoxSocialSecurityType1Amount.Enabled = true;
            }
            else
            {
                this.silTextBoxSocialSecurityType1Amount.Enabled = false;
                if (_binding == false)
                {
                    this.silTextBoxSocialSecurityType1Amount.Text = null;
                    AttDddBS.EndEdit();
                }
            }
        }
        #endregion

        #region silCheckBoxSocialSecurityType3_CheckedChanged
        private void silCheckBoxSocialSecurityType3_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsSocialSecurityType3();
        }
        #endregion
        #region ConfigControlsSocialSecurityType3
        /// <summary>
        /// Country and amount are enabled and disabled together. When a user unchecks the box, both
        /// are emptied, the combo's selection is also reset to -1 so no country stays selected, and
        /// AttDddBS is committed.
        /// </summary>
        private void ConfigControlsSocialSecurityType3()
        {
            if (silCheckBoxSocialSecurityType3.Checked)
            {
                this.silCountryComboBoxSocialSecurityType3Country.Enabled = true;
                this.silTextBoxSocialSecurityType3Amount.Enabled = true;
            }
            else
            {
                this.silCountryComboBoxSocialSecurityType3Country.Enabled = false;
                this.silTextBoxSocialSecurityType3Amount.Enabled = false;
                if (_binding == false)
                {
                    this.silTextBoxSocialSecurityType3Amount.Text = null;
                    this.silCountryComboBoxSocialSecurityType3Country.Text = null;
                    this.silCountryComboBoxSocialSecurityType3Country.SelectedIndex = -1;
                    AttDddBS.EndEdit();
                }
            }
        }
        #endregion

        #region silCheckBoxBenefitZDoh1Type1_CheckedChanged
        private void silCheckBoxBenefitZDoh1Type1_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsBenefitZDoh1Type1();
        }
        #endregion
        #region ConfigControlsBenefitZDoh1Type1
        /// <summary>
        /// Occupation and evidence boxes follow their checkbox. A user's uncheck clears both and
        /// commits AttDddBS, so the body does not keep values the user can no longer edit.
        /// </summary>
        private void ConfigControlsBenefitZDoh1Type1()
        {
            if (silCheckBoxBenefitZDoh1Type1.Checked)
            {
                this.silTextBoxBenefitZDoh1Type1Occupation.Enabled = true;
                this.silTextBoxBenefitZDoh1Type1Evidence.Enabled = true;
            }
            else
            {
                this.silTextBoxBenefitZDoh1Type1Occupation.Enabled = false;
                this.silTextBoxBenefitZDoh1Type1Evidence.Enabled = false;
                if (_binding == false)
                {
                    this.silTextBoxBenefitZDoh1Type1Occupation.Text = null;
                    this.silTextBoxBenefitZDoh1Type1Evidence.Text = null;
                    AttDddBS.EndEdit();
                }
            }
        }
        #endregion

        #region silCheckBoxBenefitZDoh1Type2_CheckedChanged
        private void silCheckBoxBenefitZDoh1Type2_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsBenefitZDoh1Type2();
        }
        #endregion
        #region ConfigControlsBenefitZDoh1Type2
        /// <summary>
        /// Same rule as the Type1 benefit for its own occupation and evidence boxes: disabled while
        /// unchecked, and cleared and committed only when the change comes from the user rather
        /// than from binding.
        /// </summary>
        private void ConfigControlsBenefitZDoh1Type2()
        {
            if (silCheckBoxBenefitZDoh1Type2.Checked)
            {
                this.silTextBoxBenefitZDoh1Type2Occupation.Enabled = true;
                this.silTextBoxBenefitZDoh1Type2Evidence.Enabled = true;
            }
            else
            {
                this.silTextBoxBenefitZDoh1Type2Occupation.Enabled = false;
                this.silTextBoxBenefitZDoh1Type2Evidence.Enabled = false;
                if (_binding == false)
                {
                    this.silTextBoxBenefitZDoh1Type2Occupation.Text = null;
                    this.silTextBoxBenefitZDoh1Type2Evidence.Text = null;
                    AttDddBS.EndEdit();
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer components only on explicit disposal, then lets the base class
        /// dispose the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
