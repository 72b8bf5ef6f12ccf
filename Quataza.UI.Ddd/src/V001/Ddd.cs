/*
 * Holds the data-entry form for one Ddd return. BindControls points six binding sources at parts
 * of the loaded Root: the DDD_DDD body, its AdvanceIncomeTax list, its AccountingType and
 * TaxSubjectExt, the header taxpayer and the metadata. It then sets the dependent fields from
 * their check boxes. The shared _binding flag lets those same Config methods run during binding
 * without wiping loaded values, while a user's uncheck clears the fields and commits the change.
 * The Root setter moves a ListChanged subscription from the old advance-tax list to the new one so
 * the grid rebinds whenever that list changes. Four EurCalculate handlers turn E860 and E870 into
 * euro figures for their table rows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Validation.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common.Interfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Quataza.UI.Ddd.V001
{
    public partial class Ddd : BaseFormControl, IDocumentContainerControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound in BindControls to the DDD_DDD body; the Config methods call EndEdit on it after
        /// clearing fields bound through it.
        /// </summary>
        private SilBindingSource AttDddBS;
        private SilBindingSource AttDddTypeEnum;
        /// <summary>
        /// Bound to the AdvanceIncomeTax list, the same list whose ListChanged event makes silGrid1
        /// rebind.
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
        /// <summary>
        /// Of these table rows, only 108 to 111 have EurCalculate handlers in this class.
        /// </summary>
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
        /// Bound to the envelope header's taxpayer; ConfigControlsResident commits through it after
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
        private SilActivityControl silActivityControl1;
        private SoltatroCountryComboBox silCountryComboBoxCountryID;
        private SilLabel silLabel4;
        private SilLabel silLabel24;
        private SilLabel silLabel36;
        private SilLabel silLabel37;
        private SilLabel silLabel38;
        /// <summary>
        /// Rebound by AdvanceIncomeTax_ListChanged each time the advance-tax list raises
        /// ListChanged.
        /// </summary>
        private SilGrid silGrid1;
        private System.Windows.Forms.Label lblRecievedOn;
        /// <summary>
        /// Bound to Root.MetaData in BindControls.
        /// </summary>
        private SilBindingSource metadataBS;
        private SilDateTimeEditor sildteRecievedOn;
        private SilCheckBox silCheckBoxResident;
        private SoltatroCountryComboBox silCountryComboBoxSocialSecurityType3Country;
        /// <summary>
        /// Bound to the DDD_DDD body's TaxSubjectExt object.
        /// </summary>
        private SilBindingSource TaxSubjectExtData;
        private SilCheckBox silCheckBox9;
        private SilLabel silLabel1;
        private SilEmptyLine silEmptyLine1;
        private SilPanel silPanel1;
        private SilLabel silLabel6;
        private SilEmptyLine silEmptyLine2;
        private SilLabel silLabel5;
        private SilLabel silLabel9;
        private SilTextBox silTextBox2;
        private SilLabel silLabel10;

        /// <summary>
        /// Starts true, so CheckedChanged events raised before the first completed BindControls
        /// only toggle Enabled and never clear or commit data. BindControls sets it again for its
        /// own run and resets it in a finally block.
        /// </summary>
        private bool _binding = true;
    
        public Ddd() : base()
        {
            InitializeComponent();

            // For the Upn application type, the received-on date editor and its label are hidden.
            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                this.sildteRecievedOn.Visible = false;
                this.lblRecievedOn.Visible = false;    
            }
        }

        /// <summary>
        /// Builds a print handler from three control names, the AttList type and a heading format
        /// string with two placeholders, {0} and {1}.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            return new Quataza.UI.Common.PrintHandlers.MainFormPrintHandler(false, new string[] { "silEmptyLine2", "silTableProperty45", "silTableProperty103"}, typeof(AttList), "                            DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA,\r\n                                        DOSEŽENEGA Z OPRAVLJANJEM DEJAVNOSTI\r\n                                               za obdobje od {0} do {1}");
        }
    
        public override void EndEdit()
        {
            // The base edit ends first, then every binding source commits its pending edit, so
            // values typed into a still-focused control reach the Root objects before anything
            // reads them.
            base.EndEdit();
            this.TaxSubjectExtData.EndEdit();
            this.AttDddBS.EndEdit();
            this.AttDddTaxData.EndEdit();
            this.AttDddTypeEnum.EndEdit();
            this.BSEdpCommon.EndEdit();
            this.metadataBS.EndEdit();
        }
    
        public override void BindControls()
        {
            // While the flag is set, the Config calls below only match Enabled to each check box.
            // If they cleared fields here, values just loaded from the Root would be erased.
            this._binding = true;
            try
            {
                // Throws InvalidCastException if Root is not a Ddd V001 Root; every method here
                // relies on that same cast.
                Quataza.Classes.Ddd.V001.Root Root0 = (Quataza.Classes.Ddd.V001.Root) this.Root;

                this.AttDddBS.DataSource = Root0.Envelope.Body.DDD_DDD;
                this.AttDddTaxData.DataSource = Root0.Envelope.Body.DDD_DDD.AdvanceIncomeTax;
                this.AttDddTypeEnum.DataSource = Root0.Envelope.Body.DDD_DDD.AccountingType;
                this.BSEdpCommon.DataSource = Root0.Envelope.Header.taxpayer;
                this.metadataBS.DataSource = Root0.MetaData;
                this.TaxSubjectExtData.DataSource = Root0.Envelope.Body.DDD_DDD.TaxSubjectExt;

                // Runs after the data sources are assigned so the check boxes already show the
                // loaded values when Enabled is derived from them.
                ConfigControlsResident();
                ConfigControlsSocialSecurityType1();
                ConfigControlsSocialSecurityType3();
                ConfigControlsBenefitZDoh1Type1();
                ConfigControlsBenefitZDoh1Type2();
            }
            finally
            {
                // Resetting in finally means a failed bind still leaves later check-box changes
                // able to clear their fields.
                this._binding = false;
            }
        }
    
        public override IRoot Root
        {
            get
            {
                return base.Root;
            }
            set
            {
                // The old root's list is unsubscribed before the root is replaced. Otherwise a
                // previous document's list would keep this control alive and keep rebinding the
                // grid.
                if (Root != null)
                {
                    Quataza.Classes.Ddd.V001.Root _Root0 = (Quataza.Classes.Ddd.V001.Root) this.Root;
                    _Root0.Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged -= new System.ComponentModel.ListChangedEventHandler(AdvanceIncomeTax_ListChanged);
                }
            
                // After this, value is cast and dereferenced, so it must be a non-null Ddd V001
                // Root with a non-null AdvanceIncomeTax list.
                base.Root = value;
                Quataza.Classes.Ddd.V001.Root Root0 = (Quataza.Classes.Ddd.V001.Root) this.Root;
                Root0.Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged += new System.ComponentModel.ListChangedEventHandler(AdvanceIncomeTax_ListChanged);
            }
        }
    
        private void AdvanceIncomeTax_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Runs on every list change, including adds, removes and item edits, so the grid
            // always reflects the current list.
            this.silGrid1.DataBind();
        }

        private void silCheckBoxResident_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsResident();
        }
    
        private void ConfigControlsResident()
        {
            Quataza.Classes.Ddd.V001.Root Root0 = (Quataza.Classes.Ddd.V001.Root) this.Root;

            // Checked disables the country combo. Unchecked only re-enables it and leaves any
            // earlier value cleared.
            if (this.silCheckBoxResident.Checked)
            {
                this.silCountryComboBoxCountryID.Enabled = false;
            
                // Clearing happens only for a user change, outside BindControls. The index is
                // reset before the text, and the taxpayer source commits so the empty country
                // reaches the header data.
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

        public Quataza.Common.DocumentBaseClass Document
        {
            // Gives the DDD_DDD body as the document object through IDocumentContainerControl,
            // with the same Root cast as elsewhere.
            get 
            {
                Quataza.Classes.Ddd.V001.Root Root0 = (Quataza.Classes.Ddd.V001.Root) this.Root;
                return Root0.Envelope.Body.DDD_DDD; 
            }
        }

        #region EurCalculate
    
        private void silTableProperty108_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Quataza.Classes.Ddd.V001.Root Root0 = (Quataza.Classes.Ddd.V001.Root) this.Root;
            // A missing E860 yields a null euro value, not zero; otherwise E860 is divided by
            // 239.64.
            if (Root0.Envelope.Body.DDD_DDD.E860.HasValue)
            {
                e.Eur = Root0.Envelope.Body.DDD_DDD.E860 / 239.64M;
            }
            else
            {
                e.Eur = null;
            }
        }
    
        private void silTableProperty109_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Quataza.Classes.Ddd.V001.Root Root0 = (Quataza.Classes.Ddd.V001.Root) this.Root;
            // Same division as row 108 but on E870, and a missing E870 yields 0 rather than null.
            if (Root0.Envelope.Body.DDD_DDD.E870.HasValue)
            {
                e.Eur = Root0.Envelope.Body.DDD_DDD.E870 / 239.64M;
            }
            else
            {
                e.Eur = 0M;
            }
        }
    
        private void silTableProperty110_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Quataza.Classes.Ddd.V001.Root Root0 = (Quataza.Classes.Ddd.V001.Root) this.Root;
            // The euro value is E870 divided by 239.64, and the row shows a twelfth of it only
            // when that value exceeds 400. Example: E870 = 119820 gives d = 500, so e.Eur is about
            // 41.67. E870 = 47928 gives d = 200, so e.Eur is 0. A missing E870 also gives 0.
            if (Root0.Envelope.Body.DDD_DDD.E870.HasValue)
            {
                decimal d = Root0.Envelope.Body.DDD_DDD.E870.Value / 239.64M;
                if (d > 400)
                {
                    e.Eur = d / 12;
                }
                else
                {
                    e.Eur = 0.0M;
                }
            }
            else
            {
                e.Eur = 0M;
            }
        }
    
        private void silTableProperty111_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Quataza.Classes.Ddd.V001.Root Root0 = (Quataza.Classes.Ddd.V001.Root) this.Root;
            // The complement of row 110 for the same d: 0 when d exceeds 400, otherwise a quarter
            // of d. Example: E870 = 47928 gives d = 200 and e.Eur = 50, while E870 = 119820 gives
            // 0. Exactly 400 counts as not exceeding, so it yields 100. A missing E870 yields null
            // here.
            if (Root0.Envelope.Body.DDD_DDD.E870.HasValue)
            {
                decimal d = Root0.Envelope.Body.DDD_DDD.E870.Value / 239.64M;
                if (d > 400)
                {
                    e.Eur = 0M;
                }
                else
                {
                    e.Eur = d / 4;
                }
            }
            else
            {
                e.Eur = null;
            }
        }
    
        #endregion
    
    
        private void silCheckBoxSocialSecurityType1_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsSocialSecurityType1();
        }
    
        private void ConfigControlsSocialSecurityType1()
        {
            // The amount box is editable only while the box is checked. Unchecking by the user
            // empties it and commits through AttDddBS so the cleared amount is stored in the body
            // data.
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
            ConfigControlsSocialSecurityType3();
        }
    
        private void ConfigControlsSocialSecurityType3()
        {
            // The country combo and the amount box follow the check box together, so neither can
            // hold a value while the other is disabled.
            if (this.silCheckBoxSocialSecurityType3.Checked)
            {
                this.silCountryComboBoxSocialSecurityType3Country.Enabled = true;
                this.silTextBoxSocialSecurityType3Amount.Enabled = true;
            }
            else
            {
                this.silCountryComboBoxSocialSecurityType3Country.Enabled = false;
                this.silTextBoxSocialSecurityType3Amount.Enabled = false;
            
                // The text and the index are both reset before the commit so the combo shows
                // nothing and its bound value is written as empty.
                if (!this._binding)
                {
                    this.silTextBoxSocialSecurityType3Amount.Text = null;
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
    
        private void ConfigControlsBenefitZDoh1Type1()
        {
            // The occupation and evidence boxes are enabled and cleared as a pair. Clearing
            // happens only on a user uncheck, never during binding.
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
            ConfigControlsBenefitZDoh1Type2();
        }
    
        private void ConfigControlsBenefitZDoh1Type2()
        {
            // Same pattern as Type1 for the second set of occupation and evidence boxes, committed
            // through the same body binding source.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && Root != null)
            {
                ((Quataza.Classes.Ddd.V001.Root) this.Root).Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged -= new System.ComponentModel.ListChangedEventHandler(AdvanceIncomeTax_ListChanged);
            }
            // Disposes the designer container only for an explicit dispose, then lets the base
            // class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
