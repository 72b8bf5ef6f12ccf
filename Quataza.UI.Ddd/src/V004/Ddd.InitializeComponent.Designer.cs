/*
 * Creates the return form's controls, binds them to taxpayer and return data, and places them in a
 * table before the remaining setup runs.
 */
#region Using directives
using System;
using Quataza.Classes.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Quataza.Classes.Ddd;
using System.ComponentModel;
using Infragistics.Win;
using Quataza.Common;
#endregion

namespace Quataza.UI.Ddd.V004
{
    public partial class Ddd : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Controls are created and put into BeginInit before any property is set; the setup
        /// finishes in InitializeComponentPart2, Part3 and Part4, which are called in that order.
        /// </summary>
        private void InitializeComponent()
        {
            silLabel2 = new Quataza.UI.Common.SilLabel();
            this.BSEdpCommon = new Quataza.UI.Common.SilBindingSource();
            silTextBox1 = new Quataza.UI.Common.SilTextBox();
            silLabel27 = new Quataza.UI.Common.SilLabel();
            silLabel33 = new Quataza.UI.Common.SilLabel();
            silTextBox13 = new Quataza.UI.Common.SilTextBox();
            silLabel34 = new Quataza.UI.Common.SilLabel();
            silTextBox18 = new Quataza.UI.Common.SilTextBox();
            silLabel35 = new Quataza.UI.Common.SilLabel();
            silTextBox19 = new Quataza.UI.Common.SilTextBox();
            silLabel29 = new Quataza.UI.Common.SilLabel();
            silLabel30 = new Quataza.UI.Common.SilLabel();
            silTextBox15 = new Quataza.UI.Common.SilTextBox();
            silLabel31 = new Quataza.UI.Common.SilLabel();
            silTextBox16 = new Quataza.UI.Common.SilTextBox();
            silLabel32 = new Quataza.UI.Common.SilLabel();
            silLabel3 = new Quataza.UI.Common.SilLabel();
            this.AttDddBS = new Quataza.UI.Common.SilBindingSource();
            silRadioButton1 = new Quataza.UI.Common.SilRadioButton();
            silRadioButton2 = new Quataza.UI.Common.SilRadioButton();
            silLabel7 = new Quataza.UI.Common.SilLabel();
            silCheckBoxSocialSecurityType1 = new Quataza.UI.Common.SilCheckBox();
            silTextBoxSocialSecurityType1Amount = new Quataza.UI.Common.SilTextBox();
            silLabel8 = new Quataza.UI.Common.SilLabel();
            silCheckBox2 = new Quataza.UI.Common.SilCheckBox();
            silCheckBoxSocialSecurityType3 = new Quataza.UI.Common.SilCheckBox();
            silLabel11 = new Quataza.UI.Common.SilLabel();
            silTextBoxSocialSecurityType3Amount = new Quataza.UI.Common.SilTextBox();
            silLabel12 = new Quataza.UI.Common.SilLabel();
            silCheckBoxBenefitZDoh1Type1 = new Quataza.UI.Common.SilCheckBox();
            silTextBoxBenefitZDoh1Type1Occupation = new Quataza.UI.Common.SilTextBox();
            silLabel14 = new Quataza.UI.Common.SilLabel();
            silTextBoxBenefitZDoh1Type1Evidence = new Quataza.UI.Common.SilTextBox();
            silLabel15 = new Quataza.UI.Common.SilLabel();
            silCheckBoxBenefitZDoh1Type2 = new Quataza.UI.Common.SilCheckBox();
            silTextBoxBenefitZDoh1Type2Occupation = new Quataza.UI.Common.SilTextBox();
            silLabel17 = new Quataza.UI.Common.SilLabel();
            silTextBoxBenefitZDoh1Type2Evidence = new Quataza.UI.Common.SilTextBox();
            silLabel18 = new Quataza.UI.Common.SilLabel();
            silCheckBox6 = new Quataza.UI.Common.SilCheckBox();
            silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            silTableProperty99 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty111 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty110 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty109 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty108 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty107 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty105 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty104 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty103 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty101 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty100 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty98 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty97 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty96 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty91 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty90 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty89 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty88 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty87 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty86 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty85 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty84 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty83 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty82 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty81 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty80 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty79 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty78 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty77 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty76 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty55 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty54 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty53 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty52 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty51 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty50 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty49 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty48 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty46 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty45 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty44 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty43 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty42 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty41 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty40 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty39 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty38 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty36 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty34 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty33 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty32 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty27 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty26 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty25 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty2 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty1 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty3 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty4 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty7 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty6 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty8 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty9 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty10 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty11 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty12 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty14 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty15 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty17 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty16 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty18 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty19 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty20 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty21 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty22 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty23 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty30 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty28 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty106 = new Quataza.UI.Common.SilTableProperty();
            silPanel1 = new Quataza.UI.Common.SilPanel();
            silLabel6 = new Quataza.UI.Common.SilLabel();
            silGrid1 = new Quataza.UI.Common.SilGrid();
            this.AttDddTaxData = new Quataza.UI.Common.SilBindingSource();
            silTableProperty13 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty5 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty56 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty57 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty31 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty29 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty24 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty35 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty37 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty47 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty58 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty92 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty93 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty94 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty95 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty59 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty60 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty61 = new Quataza.UI.Common.SilTableProperty();
            silTableProperty62 = new Quataza.UI.Common.SilTableProperty();
            silCheckBox7 = new Quataza.UI.Common.SilCheckBox();
            silActivityControl1 = new Quataza.UI.Common.SilComboBox();
            this.TaxSubjectExtData = new Quataza.UI.Common.SilBindingSource();
            silCountryComboBoxCountryID = new Quataza.UI.Common.SoltatroCountryComboBox();
            silLabel4 = new Quataza.UI.Common.SilLabel();
            silLabel24 = new Quataza.UI.Common.SilLabel();
            silLabel36 = new Quataza.UI.Common.SilLabel();
            silLabel37 = new Quataza.UI.Common.SilLabel();
            silLabel38 = new Quataza.UI.Common.SilLabel();
            lblRecievedOn = new System.Windows.Forms.Label();
            sildteRecievedOn = new Quataza.UI.Common.SilDateTimeEditor();
            metadataBS = new Quataza.UI.Common.SilBindingSource();
            silCheckBoxResident = new Quataza.UI.Common.SilCheckBox();
            silCountryComboBoxSocialSecurityType3Country = new Quataza.UI.Common.SoltatroCountryComboBox();
            silCheckBox9 = new Quataza.UI.Common.SilCheckBox();
            silLabel1 = new Quataza.UI.Common.SilLabel();
            silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            silLabel5 = new Quataza.UI.Common.SilLabel();
            silTextBox2 = new Quataza.UI.Common.SilTextBox();
            silLabel10 = new Quataza.UI.Common.SilLabel();
            AttDddTypeEnum = new Quataza.UI.Common.SilBindingSource();
            silLabel9 = new Quataza.UI.Common.SilLabel();
            silCommunityComboBox1 = new Quataza.UI.Common.SilCommunityComboBox();
            silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            silEmptyLine6 = new Quataza.UI.Common.SilEmptyLine();
            silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
            silEmptyLine8 = new Quataza.UI.Common.SilEmptyLine();
            silEmptyLine9 = new Quataza.UI.Common.SilEmptyLine();
            silEmptyLine10 = new Quataza.UI.Common.SilEmptyLine();
            this.euLab = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEdpCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silRadioButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silRadioButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBoxSocialSecurityType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBoxSocialSecurityType1Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBoxSocialSecurityType3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBoxSocialSecurityType3Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBoxBenefitZDoh1Type1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBoxBenefitZDoh1Type1Occupation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBoxBenefitZDoh1Type1Evidence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBoxBenefitZDoh1Type2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBoxBenefitZDoh1Type2Occupation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBoxBenefitZDoh1Type2Evidence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox6)).BeginInit();
            silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty106)).BeginInit();
            silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTaxData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silActivityControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxSubjectExtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCountryComboBoxCountryID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sildteRecievedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(metadataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBoxResident)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCountryComboBoxSocialSecurityType3Country)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTypeEnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCommunityComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // silLabel2
            // 
            silLabel2.AttributeIndex = 2;
            silLabel2.AutoSize = true;
            silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "name", true));
            silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel2.Location = new System.Drawing.Point(1, 5);
            silLabel2.Name = "silLabel2";
            silLabel2.Size = new System.Drawing.Size(71, 13);
            silLabel2.TabIndex = 1;
            silLabel2.Text = "Ime in priimek";
            // 
            // BSEdpCommon
            // 
            this.BSEdpCommon.DataSource = typeof(Quataza.Common.taxPayerType);
            // 
            // silTextBox1
            // 
            silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "name", true));
            silTextBox1.Location = new System.Drawing.Point(123, 2);
            silTextBox1.Name = "silTextBox1";
            silTextBox1.Size = new System.Drawing.Size(459, 20);
            silTextBox1.TabIndex = 0;
            // 
            // silLabel27
            // 
            silLabel27.AttributeIndex = 2;
            silLabel27.AutoSize = true;
            silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address1", true));
            silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel27.Location = new System.Drawing.Point(1, 64);
            silLabel27.Name = "silLabel27";
            silLabel27.Size = new System.Drawing.Size(114, 13);
            silLabel27.TabIndex = 83;
            silLabel27.Text = "Podatki o prebivališču:";
            // 
            // silLabel33
            // 
            silLabel33.AttributeIndex = 3;
            silLabel33.AutoSize = true;
            silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address1", true));
            silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel33.Location = new System.Drawing.Point(1, 86);
            silLabel33.Name = "silLabel33";
            silLabel33.Size = new System.Drawing.Size(175, 13);
            silLabel33.TabIndex = 99;
            silLabel33.Text = "Naselje, ulica, hišna številka, pošta:";
            // 
            // silTextBox13
            // 
            silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address1", true));
            silTextBox13.Location = new System.Drawing.Point(193, 83);
            silTextBox13.Name = "silTextBox13";
            silTextBox13.Size = new System.Drawing.Size(543, 20);
            silTextBox13.TabIndex = 5;
            // 
            // silLabel34
            // 
            silLabel34.AutoSize = true;
            silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "postName", true));
            silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel34.Location = new System.Drawing.Point(374, 60);
            silLabel34.Name = "silLabel34";
            silLabel34.Size = new System.Drawing.Size(37, 13);
            silLabel34.TabIndex = 100;
            silLabel34.Text = "Pošta:";
            silLabel34.Visible = false;
            // 
            // silTextBox18
            // 
            silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "postName", true));
            silTextBox18.Location = new System.Drawing.Point(432, 57);
            silTextBox18.Name = "silTextBox18";
            silTextBox18.Size = new System.Drawing.Size(190, 20);
            silTextBox18.TabIndex = 3;
            silTextBox18.Visible = false;
            // 
            // silLabel35
            // 
            silLabel35.AutoSize = true;
            silLabel35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "postNumber", true));
            silLabel35.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel35.Location = new System.Drawing.Point(638, 60);
            silLabel35.Name = "silLabel35";
            silLabel35.Size = new System.Drawing.Size(18, 13);
            silLabel35.TabIndex = 102;
            silLabel35.Text = "št:";
            silLabel35.Visible = false;
            // 
            // silTextBox19
            // 
            silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "postNumber", true));
            silTextBox19.Location = new System.Drawing.Point(662, 57);
            silTextBox19.Name = "silTextBox19";
            silTextBox19.Size = new System.Drawing.Size(75, 20);
            silTextBox19.TabIndex = 4;
            silTextBox19.Visible = false;
            // 
            // silLabel29
            // 
            silLabel29.AttributeIndex = 5;
            silLabel29.AutoSize = true;
            silLabel29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "resident", true));
            silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel29.Location = new System.Drawing.Point(429, 129);
            silLabel29.Name = "silLabel29";
            silLabel29.Size = new System.Drawing.Size(104, 13);
            silLabel29.TabIndex = 91;
            silLabel29.Text = "Država rezidentstva:";
            // 
            // silLabel30
            // 
            silLabel30.AttributeIndex = 2;
            silLabel30.AutoSize = true;
            silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address2", true));
            silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel30.Location = new System.Drawing.Point(1, 171);
            silLabel30.Name = "silLabel30";
            silLabel30.Size = new System.Drawing.Size(166, 13);
            silLabel30.TabIndex = 93;
            silLabel30.Text = "Sedež obrata oziroma poslovanja:";
            // 
            // silTextBox15
            // 
            silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "address2", true));
            silTextBox15.Location = new System.Drawing.Point(193, 168);
            silTextBox15.Name = "silTextBox15";
            silTextBox15.Size = new System.Drawing.Size(544, 20);
            silTextBox15.TabIndex = 8;
            // 
            // silLabel31
            // 
            silLabel31.AttributeIndex = 2;
            silLabel31.AutoSize = true;
            silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "maticnaStevilka", true));
            silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel31.Location = new System.Drawing.Point(3, 224);
            silLabel31.Name = "silLabel31";
            silLabel31.Size = new System.Drawing.Size(120, 13);
            silLabel31.TabIndex = 95;
            silLabel31.Text = "Matična številka obrata:";
            // 
            // silTextBox16
            // 
            silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "maticnaStevilka", true));
            silTextBox16.Location = new System.Drawing.Point(133, 221);
            silTextBox16.MaxLength = 7;
            silTextBox16.Name = "silTextBox16";
            silTextBox16.Size = new System.Drawing.Size(95, 20);
            silTextBox16.TabIndex = 10;
            // 
            // silLabel32
            // 
            silLabel32.AttributeIndex = 4;
            silLabel32.AutoSize = true;
            silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "resident", true));
            silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel32.Location = new System.Drawing.Point(3, 261);
            silLabel32.Name = "silLabel32";
            silLabel32.Size = new System.Drawing.Size(85, 13);
            silLabel32.TabIndex = 97;
            silLabel32.Text = "Vrsta dejavnosti:";
            // 
            // silLabel3
            // 
            silLabel3.AutoSize = true;
            silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "AccountingType", true));
            silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel3.Location = new System.Drawing.Point(3, 302);
            silLabel3.Name = "silLabel3";
            silLabel3.Size = new System.Drawing.Size(152, 13);
            silLabel3.TabIndex = 12;
            silLabel3.Text = "Sistem vodenja poslovnih knjig";
            // 
            // AttDddBS
            // 
            this.AttDddBS.DataSource = typeof(Quataza.Classes.Ddd.V004.DDD_DDD);
            // 
            // silRadioButton1
            // 
            silRadioButton1.AutoSize = true;
            silRadioButton1.CheckedValue = "SingleEntry";
            silRadioButton1.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.AttDddBS, "AccountingType", true));
            silRadioButton1.Location = new System.Drawing.Point(41, 321);
            silRadioButton1.Name = "silRadioButton1";
            silRadioButton1.Size = new System.Drawing.Size(145, 17);
            silRadioButton1.TabIndex = 13;
            silRadioButton1.TabStop = true;
            silRadioButton1.Text = "Enostavno knjigovodstvo";
            silRadioButton1.UseVisualStyleBackColor = true;
            // 
            // silRadioButton2
            // 
            silRadioButton2.AutoSize = true;
            silRadioButton2.CheckedValue = "DoubleEntry";
            silRadioButton2.DataBindings.Add(new System.Windows.Forms.Binding("CheckedEnumValue", this.AttDddBS, "AccountingType", true));
            silRadioButton2.Location = new System.Drawing.Point(41, 344);
            silRadioButton2.Name = "silRadioButton2";
            silRadioButton2.Size = new System.Drawing.Size(146, 17);
            silRadioButton2.TabIndex = 14;
            silRadioButton2.TabStop = true;
            silRadioButton2.Text = "Dvostavno knjigovodstvo";
            silRadioButton2.UseVisualStyleBackColor = true;
            // 
            // silLabel7
            // 
            silLabel7.AttributeIndex = 3;
            silLabel7.AutoSize = true;
            silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType1", true));
            silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel7.Location = new System.Drawing.Point(3, 390);
            silLabel7.Name = "silLabel7";
            silLabel7.Size = new System.Drawing.Size(205, 13);
            silLabel7.TabIndex = 85;
            silLabel7.Text = "Vrsta obveznega socialnega zavarovanja:";
            // 
            // silCheckBoxSocialSecurityType1
            // 
            silCheckBoxSocialSecurityType1.BindingInProgress = false;
            silCheckBoxSocialSecurityType1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType1", true));
            silCheckBoxSocialSecurityType1.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBoxSocialSecurityType1.Location = new System.Drawing.Point(41, 412);
            silCheckBoxSocialSecurityType1.Name = "silCheckBoxSocialSecurityType1";
            silCheckBoxSocialSecurityType1.Size = new System.Drawing.Size(201, 14);
            silCheckBoxSocialSecurityType1.TabIndex = 15;
            silCheckBoxSocialSecurityType1.Text = "iz naslova opravljanja dejavnosti";
            silCheckBoxSocialSecurityType1.CheckedChanged += new System.EventHandler(silCheckBoxSocialSecurityType1_CheckedChanged);
            // 
            // silTextBoxSocialSecurityType1Amount
            // 
            silTextBoxSocialSecurityType1Amount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType1Amount", true));
            silTextBoxSocialSecurityType1Amount.Location = new System.Drawing.Point(248, 410);
            silTextBoxSocialSecurityType1Amount.Name = "silTextBoxSocialSecurityType1Amount";
            silTextBoxSocialSecurityType1Amount.Size = new System.Drawing.Size(117, 20);
            silTextBoxSocialSecurityType1Amount.TabIndex = 16;
            // 
            // silLabel8
            // 
            silLabel8.AutoSize = true;
            silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType1Amount", true));
            silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel8.Location = new System.Drawing.Point(384, 412);
            silLabel8.Name = "silLabel8";
            silLabel8.Size = new System.Drawing.Size(358, 13);
            silLabel8.TabIndex = 13;
            silLabel8.Text = "(obračunani znesek prispevkov za socialno varnost v tem poslovnem letu),";
            // 
            // silCheckBox2
            // 
            silCheckBox2.BindingInProgress = false;
            silCheckBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType2", true));
            silCheckBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox2.Location = new System.Drawing.Point(41, 443);
            silCheckBox2.Name = "silCheckBox2";
            silCheckBox2.Size = new System.Drawing.Size(137, 14);
            silCheckBox2.TabIndex = 17;
            silCheckBox2.Text = "iz delovnega razmerja,";
            // 
            // silCheckBoxSocialSecurityType3
            // 
            silCheckBoxSocialSecurityType3.BindingInProgress = false;
            silCheckBoxSocialSecurityType3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType3", true));
            silCheckBoxSocialSecurityType3.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBoxSocialSecurityType3.Location = new System.Drawing.Point(41, 471);
            silCheckBoxSocialSecurityType3.Name = "silCheckBoxSocialSecurityType3";
            silCheckBoxSocialSecurityType3.Size = new System.Drawing.Size(478, 14);
            silCheckBoxSocialSecurityType3.TabIndex = 18;
            silCheckBoxSocialSecurityType3.Text = "plačevanje prispevkov za socialno varnost v skladu z drugim odstavkom 56. člena ZDoh-2; ";
            silCheckBoxSocialSecurityType3.CheckedChanged += new System.EventHandler(silCheckBoxSocialSecurityType3_CheckedChanged);
            // 
            // silLabel11
            // 
            silLabel11.AutoSize = true;
            silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType3Amount", true));
            silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel11.Location = new System.Drawing.Point(56, 519);
            silLabel11.Name = "silLabel11";
            silLabel11.Size = new System.Drawing.Size(245, 13);
            silLabel11.TabIndex = 18;
            silLabel11.Text = "višina prispevkov je v tem poslovnem letu znašala ";
            // 
            // silTextBoxSocialSecurityType3Amount
            // 
            silTextBoxSocialSecurityType3Amount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType3Amount", true));
            silTextBoxSocialSecurityType3Amount.Location = new System.Drawing.Point(319, 516);
            silTextBoxSocialSecurityType3Amount.Name = "silTextBoxSocialSecurityType3Amount";
            silTextBoxSocialSecurityType3Amount.Size = new System.Drawing.Size(254, 20);
            silTextBoxSocialSecurityType3Amount.TabIndex = 20;
            // 
            // silLabel12
            // 
            silLabel12.AutoSize = true;
            silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            silLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel12.Location = new System.Drawing.Point(3, 581);
            silLabel12.Name = "silLabel12";
            silLabel12.Size = new System.Drawing.Size(396, 13);
            silLabel12.TabIndex = 1;
            silLabel12.Text = "UVELJAVLJANJE UGODNOSTI PO ZDoh-2 (USTREZNO OZNAČITE)";
            // 
            // silCheckBoxBenefitZDoh1Type1
            // 
            silCheckBoxBenefitZDoh1Type1.AttributeIndex = 1;
            silCheckBoxBenefitZDoh1Type1.BindingInProgress = false;
            silCheckBoxBenefitZDoh1Type1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "BenefitType1", true));
            silCheckBoxBenefitZDoh1Type1.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBoxBenefitZDoh1Type1.Location = new System.Drawing.Point(41, 617);
            silCheckBoxBenefitZDoh1Type1.Name = "silCheckBoxBenefitZDoh1Type1";
            silCheckBoxBenefitZDoh1Type1.Size = new System.Drawing.Size(467, 14);
            silCheckBoxBenefitZDoh1Type1.TabIndex = 22;
            silCheckBoxBenefitZDoh1Type1.Text = "Izjavljam, da sem rezident Slovenije, samostojno opravljam specializiran poklic (n" +
                "avedite:";
            silCheckBoxBenefitZDoh1Type1.CheckedChanged += new System.EventHandler(silCheckBoxBenefitZDoh1Type1_CheckedChanged);
            // 
            // silTextBoxBenefitZDoh1Type1Occupation
            // 
            silTextBoxBenefitZDoh1Type1Occupation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1Occupation", true));
            silTextBoxBenefitZDoh1Type1Occupation.Location = new System.Drawing.Point(514, 614);
            silTextBoxBenefitZDoh1Type1Occupation.Name = "silTextBoxBenefitZDoh1Type1Occupation";
            silTextBoxBenefitZDoh1Type1Occupation.Size = new System.Drawing.Size(287, 20);
            silTextBoxBenefitZDoh1Type1Occupation.TabIndex = 23;
            // 
            // silLabel14
            // 
            silLabel14.AttributeIndex = 2;
            silLabel14.AutoSize = true;
            silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel14.Location = new System.Drawing.Point(57, 640);
            silLabel14.Name = "silLabel14";
            silLabel14.Size = new System.Drawing.Size(430, 13);
            silLabel14.TabIndex = 20;
            silLabel14.Text = "na področju kulturne dejavnosti in sem vpisan v razvid samozaposlenih v kulturi (" +
                "navedite:";
            // 
            // silTextBoxBenefitZDoh1Type1Evidence
            // 
            silTextBoxBenefitZDoh1Type1Evidence.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1Evidence", true));
            silTextBoxBenefitZDoh1Type1Evidence.Location = new System.Drawing.Point(514, 637);
            silTextBoxBenefitZDoh1Type1Evidence.Name = "silTextBoxBenefitZDoh1Type1Evidence";
            silTextBoxBenefitZDoh1Type1Evidence.Size = new System.Drawing.Size(287, 20);
            silTextBoxBenefitZDoh1Type1Evidence.TabIndex = 24;
            // 
            // silLabel15
            // 
            silLabel15.AttributeIndex = 8;
            silLabel15.AutoSize = true;
            silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel15.Location = new System.Drawing.Point(56, 684);
            silLabel15.Name = "silLabel15";
            silLabel15.Size = new System.Drawing.Size(157, 13);
            silLabel15.TabIndex = 25;
            silLabel15.Text = "v višini 15 odstotkov prihodkov.";
            // 
            // silCheckBoxBenefitZDoh1Type2
            // 
            silCheckBoxBenefitZDoh1Type2.BindingInProgress = false;
            silCheckBoxBenefitZDoh1Type2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "BenefitType2", true));
            silCheckBoxBenefitZDoh1Type2.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBoxBenefitZDoh1Type2.Location = new System.Drawing.Point(41, 709);
            silCheckBoxBenefitZDoh1Type2.Name = "silCheckBoxBenefitZDoh1Type2";
            silCheckBoxBenefitZDoh1Type2.Size = new System.Drawing.Size(455, 14);
            silCheckBoxBenefitZDoh1Type2.TabIndex = 25;
            silCheckBoxBenefitZDoh1Type2.Text = "Izjavljam, da sem rezident Slovenije, samostojno opravljam novinarski poklic (nav" +
                "edite:";
            silCheckBoxBenefitZDoh1Type2.CheckedChanged += new System.EventHandler(silCheckBoxBenefitZDoh1Type2_CheckedChanged);
            // 
            // silTextBoxBenefitZDoh1Type2Occupation
            // 
            silTextBoxBenefitZDoh1Type2Occupation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType2Occupation", true));
            silTextBoxBenefitZDoh1Type2Occupation.Location = new System.Drawing.Point(514, 707);
            silTextBoxBenefitZDoh1Type2Occupation.Name = "silTextBoxBenefitZDoh1Type2Occupation";
            silTextBoxBenefitZDoh1Type2Occupation.Size = new System.Drawing.Size(287, 20);
            silTextBoxBenefitZDoh1Type2Occupation.TabIndex = 26;
            // 
            // silLabel17
            // 
            silLabel17.AttributeIndex = 1;
            silLabel17.AutoSize = true;
            silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType2", true));
            silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel17.Location = new System.Drawing.Point(57, 733);
            silLabel17.Name = "silLabel17";
            silLabel17.Size = new System.Drawing.Size(271, 13);
            silLabel17.TabIndex = 29;
            silLabel17.Text = "in sem vpisan v razvid samostojnih novinarjev (navedite:";
            // 
            // silTextBoxBenefitZDoh1Type2Evidence
            // 
            silTextBoxBenefitZDoh1Type2Evidence.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType2Evidence", true));
            silTextBoxBenefitZDoh1Type2Evidence.Location = new System.Drawing.Point(347, 730);
            silTextBoxBenefitZDoh1Type2Evidence.Name = "silTextBoxBenefitZDoh1Type2Evidence";
            silTextBoxBenefitZDoh1Type2Evidence.Size = new System.Drawing.Size(287, 20);
            silTextBoxBenefitZDoh1Type2Evidence.TabIndex = 27;
            // 
            // silLabel18
            // 
            silLabel18.AttributeIndex = 2;
            silLabel18.AutoSize = true;
            silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType2", true));
            silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel18.Location = new System.Drawing.Point(640, 733);
            silLabel18.Name = "silLabel18";
            silLabel18.Size = new System.Drawing.Size(162, 13);
            silLabel18.TabIndex = 31;
            silLabel18.Text = "), nimam sklenjenega delovnega ";
            // 
            // silCheckBox6
            // 
            silCheckBox6.BindingInProgress = false;
            silCheckBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "BenefitType3", true));
            silCheckBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox6.Location = new System.Drawing.Point(41, 786);
            silCheckBox6.Name = "silCheckBox6";
            silCheckBox6.Size = new System.Drawing.Size(554, 14);
            silCheckBox6.TabIndex = 28;
            silCheckBox6.Text = "Izjavljam, da sem v zadnjih petih letih zahteval davčno obravnavo po četrtem odst" +
                "avku  51. člena ZDoh-2.";
            // 
            // silTableLayoutPanel1
            // 
            silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            silTableLayoutPanel1.ColumnCount = 3;
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 658F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            silTableLayoutPanel1.Controls.Add(silTableProperty99, 0, 85);
            silTableLayoutPanel1.Controls.Add(silTableProperty111, 0, 97);
            silTableLayoutPanel1.Controls.Add(silTableProperty110, 0, 96);
            silTableLayoutPanel1.Controls.Add(silTableProperty109, 0, 95);
            silTableLayoutPanel1.Controls.Add(silTableProperty108, 0, 94);
            silTableLayoutPanel1.Controls.Add(silTableProperty107, 0, 93);
            silTableLayoutPanel1.Controls.Add(silTableProperty105, 0, 91);
            silTableLayoutPanel1.Controls.Add(silTableProperty104, 0, 90);
            silTableLayoutPanel1.Controls.Add(silTableProperty103, 0, 89);
            silTableLayoutPanel1.Controls.Add(silTableProperty101, 0, 88);
            silTableLayoutPanel1.Controls.Add(silTableProperty100, 0, 87);
            silTableLayoutPanel1.Controls.Add(silTableProperty98, 0, 81);
            silTableLayoutPanel1.Controls.Add(silTableProperty97, 0, 80);
            silTableLayoutPanel1.Controls.Add(silTableProperty96, 0, 79);
            silTableLayoutPanel1.Controls.Add(silTableProperty91, 0, 73);
            silTableLayoutPanel1.Controls.Add(silTableProperty90, 0, 72);
            silTableLayoutPanel1.Controls.Add(silTableProperty89, 0, 71);
            silTableLayoutPanel1.Controls.Add(silTableProperty88, 0, 70);
            silTableLayoutPanel1.Controls.Add(silTableProperty87, 0, 67);
            silTableLayoutPanel1.Controls.Add(silTableProperty86, 0, 65);
            silTableLayoutPanel1.Controls.Add(silTableProperty85, 0, 64);
            silTableLayoutPanel1.Controls.Add(silTableProperty84, 0, 63);
            silTableLayoutPanel1.Controls.Add(silTableProperty83, 0, 62);
            silTableLayoutPanel1.Controls.Add(silTableProperty82, 0, 61);
            silTableLayoutPanel1.Controls.Add(silTableProperty81, 0, 60);
            silTableLayoutPanel1.Controls.Add(silTableProperty80, 0, 59);
            silTableLayoutPanel1.Controls.Add(silTableProperty79, 0, 58);
            silTableLayoutPanel1.Controls.Add(silTableProperty78, 0, 57);
            silTableLayoutPanel1.Controls.Add(silTableProperty77, 0, 56);
            silTableLayoutPanel1.Controls.Add(silTableProperty76, 0, 55);
            silTableLayoutPanel1.Controls.Add(silTableProperty55, 0, 54);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
