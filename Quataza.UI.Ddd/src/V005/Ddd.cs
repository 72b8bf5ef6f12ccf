/*
 * Hosts a data-entry control for one advance income tax return kept in a Root's envelope, along
 * with its print title and print handler. Setting Root hooks the AdvanceIncomeTax list so that
 * silGrid1 rebinds after every change. BindControls then fills the activity and document-type
 * combos, points eight binding sources at the return body, the taxpayer header and the metadata,
 * and runs the ConfigControls methods once. A shared _binding flag controls what those methods do:
 * during loading they only enable or disable dependent controls, and after loading an untick also
 * clears the dependent values and commits them. The EurCalculate handlers derive euro figures from
 * E860 and E870 by dividing by 239.64, and EndEdit commits every binding source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common.Registers;
using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddd.V005
{
    public partial class Ddd : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        /// <summary>
        /// Cleared by BindControls whenever it detaches cbTypeOfDocument_ValueChanged from
        /// SelectionChanged, so the flag always matches a detached handler right after binding.
        /// </summary>
        bool _isComboEventAdded;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The SilBindingSource fields get their data sources only in BindControls, from the Root's
        /// envelope body, header and metadata; until then, controls bound through them show
        /// nothing.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource AttDddBS;
        private Quataza.UI.Common.SilBindingSource AttDddTypeEnum;
        private Quataza.UI.Common.SilBindingSource AttDddTaxData;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilTextBox silTextBox1;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilCheckBox silCheckBoxSocialSecurityType1;
        private Quataza.UI.Common.SilCheckBox silCheckBox2;
        private Quataza.UI.Common.SilTextBox silTextBoxSocialSecurityType1Amount;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilCheckBox silCheckBoxSocialSecurityType3;
        private Quataza.UI.Common.SilLabel silLabel11;
        private Quataza.UI.Common.SilTextBox silTextBoxSocialSecurityType3Amount;
        private Quataza.UI.Common.SilLabel silLabel12;
        private Quataza.UI.Common.SilCheckBox silCheckBoxBenefitZDoh1Type1;
        private Quataza.UI.Common.SilTextBox silTextBoxBenefitZDoh1Type1Occupation;
        private Quataza.UI.Common.SilLabel silLabel14;
        private Quataza.UI.Common.SilTextBox silTextBoxBenefitZDoh1Type1Evidence;
        private Quataza.UI.Common.SilLabel silLabel15;
        private Quataza.UI.Common.SilCheckBox silCheckBoxBenefitZDoh1Type2;
        private Quataza.UI.Common.SilTextBox silTextBoxBenefitZDoh1Type2Occupation;
        private Quataza.UI.Common.SilLabel silLabel17;
        private Quataza.UI.Common.SilTextBox silTextBoxBenefitZDoh1Type2Evidence;
        private Quataza.UI.Common.SilLabel silLabel18;
        private Quataza.UI.Common.SilCheckBox silCheckBox6;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        private Quataza.UI.Common.SilTableProperty silTableProperty111;
        private Quataza.UI.Common.SilTableProperty silTableProperty110;
        private Quataza.UI.Common.SilTableProperty silTableProperty109;
        private Quataza.UI.Common.SilTableProperty silTableProperty108;
        private Quataza.UI.Common.SilTableProperty silTableProperty107;
        private Quataza.UI.Common.SilTableProperty silTableProperty106;
        private Quataza.UI.Common.SilTableProperty silTableProperty105;
        private Quataza.UI.Common.SilTableProperty silTableProperty104;
        private Quataza.UI.Common.SilTableProperty silTableProperty103;
        private Quataza.UI.Common.SilTableProperty silTableProperty101;
        private Quataza.UI.Common.SilTableProperty silTableProperty100;
        private Quataza.UI.Common.SilTableProperty silTableProperty99;
        private Quataza.UI.Common.SilTableProperty silTableProperty98;
        private Quataza.UI.Common.SilTableProperty silTableProperty97;
        private Quataza.UI.Common.SilTableProperty silTableProperty96;
        private Quataza.UI.Common.SilTableProperty silTableProperty95;
        private Quataza.UI.Common.SilTableProperty silTableProperty94;
        private Quataza.UI.Common.SilTableProperty silTableProperty93;
        private Quataza.UI.Common.SilTableProperty silTableProperty92;
        private Quataza.UI.Common.SilTableProperty silTableProperty91;
        private Quataza.UI.Common.SilTableProperty silTableProperty90;
        private Quataza.UI.Common.SilTableProperty silTableProperty88;
        private Quataza.UI.Common.SilTableProperty silTableProperty87;
        private Quataza.UI.Common.SilTableProperty silTableProperty86;
        private Quataza.UI.Common.SilTableProperty silTableProperty85;
        private Quataza.UI.Common.SilTableProperty silTableProperty84;
        private Quataza.UI.Common.SilTableProperty silTableProperty83;
        private Quataza.UI.Common.SilTableProperty silTableProperty82;
        private Quataza.UI.Common.SilTableProperty silTableProperty81;
        private Quataza.UI.Common.SilTableProperty silTableProperty80;
        private Quataza.UI.Common.SilTableProperty silTableProperty79;
        private Quataza.UI.Common.SilTableProperty silTableProperty78;
        private Quataza.UI.Common.SilTableProperty silTableProperty77;
        private Quataza.UI.Common.SilTableProperty silTableProperty76;
        private Quataza.UI.Common.SilTableProperty silTableProperty55;
        private Quataza.UI.Common.SilTableProperty silTableProperty54;
        private Quataza.UI.Common.SilTableProperty silTableProperty53;
        private Quataza.UI.Common.SilTableProperty silTableProperty52;
        private Quataza.UI.Common.SilTableProperty silTableProperty51;
        private Quataza.UI.Common.SilTableProperty silTableProperty50;
        private Quataza.UI.Common.SilTableProperty silTableProperty49;
        private Quataza.UI.Common.SilTableProperty silTableProperty48;
        private Quataza.UI.Common.SilTableProperty silTableProperty46;
        private Quataza.UI.Common.SilTableProperty silTableProperty45;
        private Quataza.UI.Common.SilTableProperty silTableProperty44;
        private Quataza.UI.Common.SilTableProperty silTableProperty43;
        private Quataza.UI.Common.SilTableProperty silTableProperty42;
        private Quataza.UI.Common.SilTableProperty silTableProperty41;
        private Quataza.UI.Common.SilTableProperty silTableProperty40;
        private Quataza.UI.Common.SilTableProperty silTableProperty39;
        private Quataza.UI.Common.SilTableProperty silTableProperty38;
        private Quataza.UI.Common.SilTableProperty silTableProperty36;
        private Quataza.UI.Common.SilTableProperty silTableProperty34;
        private Quataza.UI.Common.SilTableProperty silTableProperty33;
        private Quataza.UI.Common.SilTableProperty silTableProperty32;
        private Quataza.UI.Common.SilTableProperty silTableProperty27;
        private Quataza.UI.Common.SilTableProperty silTableProperty26;
        private Quataza.UI.Common.SilTableProperty silTableProperty25;
        private Quataza.UI.Common.SilTableProperty silTableProperty2;
        private Quataza.UI.Common.SilTableProperty silTableProperty1;
        private Quataza.UI.Common.SilTableProperty silTableProperty3;
        private Quataza.UI.Common.SilTableProperty silTableProperty4;
        private Quataza.UI.Common.SilTableProperty silTableProperty7;
        private Quataza.UI.Common.SilTableProperty silTableProperty6;
        private Quataza.UI.Common.SilTableProperty silTableProperty8;
        private Quataza.UI.Common.SilTableProperty silTableProperty9;
        private Quataza.UI.Common.SilTableProperty silTableProperty10;
        private Quataza.UI.Common.SilTableProperty silTableProperty11;
        private Quataza.UI.Common.SilTableProperty silTableProperty12;
        private Quataza.UI.Common.SilTableProperty silTableProperty13;
        private Quataza.UI.Common.SilTableProperty silTableProperty14;
        private Quataza.UI.Common.SilTableProperty silTableProperty15;
        private Quataza.UI.Common.SilTableProperty silTableProperty17;
        private Quataza.UI.Common.SilTableProperty silTableProperty16;
        private Quataza.UI.Common.SilTableProperty silTableProperty18;
        private Quataza.UI.Common.SilTableProperty silTableProperty19;
        private Quataza.UI.Common.SilTableProperty silTableProperty20;
        private Quataza.UI.Common.SilTableProperty silTableProperty21;
        private Quataza.UI.Common.SilTableProperty silTableProperty22;
        private Quataza.UI.Common.SilTableProperty silTableProperty23;
        private Quataza.UI.Common.SilTableProperty silTableProperty30;
        private Quataza.UI.Common.SilTableProperty silTableProperty28;
        private Quataza.UI.Common.SilTableProperty silTableProperty31;
        private Quataza.UI.Common.SilTableProperty silTableProperty29;
        private Quataza.UI.Common.SilLabel silLabel27;
        private Quataza.UI.Common.SilLabel silLabel7;
        private Quataza.UI.Common.SilBindingSource BSEdpCommon;
        private Quataza.UI.Common.SilTextBox silTextBox13;
        private Quataza.UI.Common.SilLabel silLabel29;
        private Quataza.UI.Common.SilLabel silLabel30;
        private Quataza.UI.Common.SilTextBox silTextBox15;
        private Quataza.UI.Common.SilLabel silLabel31;
        private Quataza.UI.Common.SilTextBox silTextBox16;
        private Quataza.UI.Common.SilLabel silLabel32;
        private Quataza.UI.Common.SilLabel silLabel33;
        private Quataza.UI.Common.SilLabel silLabel34;
        private Quataza.UI.Common.SilTextBox silTextBox18;
        private Quataza.UI.Common.SilLabel silLabel35;
        private Quataza.UI.Common.SilTextBox silTextBox19;
        private Quataza.UI.Common.SilRadioButton silRadioButton1;
        private Quataza.UI.Common.SilRadioButton silRadioButton2;
        private Quataza.UI.Common.SilCheckBox silCheckBox7;
        /// <summary>
        /// Filled in BindControls with Code values and Description text from one of two activity
        /// registers, chosen by the year of the period end.
        /// </summary>
        private Quataza.UI.Common.SilComboBox silActivityControl1;
        private Quataza.UI.Common.SoltatroCountryComboBox silCountryComboBoxCountryID;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilLabel silLabel24;
        private Quataza.UI.Common.SilLabel silLabel36;
        private Quataza.UI.Common.SilLabel silLabel37;
        private Quataza.UI.Common.SilLabel silLabel38;
        private Quataza.UI.Common.SilGrid silGrid1;
        private System.Windows.Forms.Label lblRecievedOn;
        private Quataza.UI.Common.SilBindingSource metadataBS;
        /// <summary>
        /// Hidden together with lblRecievedOn in the classic app type; BindControls uses the
        /// received-on date only in the web app type.
        /// </summary>
        private Quataza.UI.Common.SilDateTimeEditor sildteRecievedOn;
        private Quataza.UI.Common.SilCheckBox silCheckBoxResident;
        private Quataza.UI.Common.SoltatroCountryComboBox silCountryComboBoxSocialSecurityType3Country;
        private Quataza.UI.Common.SilBindingSource TaxSubjectExtData;
        private Quataza.UI.Common.SilCheckBox silCheckBox9;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        private Quataza.UI.Common.SilPanel silPanel1;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilTextBox silTextBox2;
        private Quataza.UI.Common.SilLabel silLabel10;
        private Quataza.UI.Common.SilTableProperty silTableProperty5;
        private Quataza.UI.Common.SilTableProperty silTableProperty56;
        private Quataza.UI.Common.SilTableProperty silTableProperty57;
        private Quataza.UI.Common.SilTableProperty silTableProperty24;
        private Quataza.UI.Common.SilTableProperty silTableProperty35;
        private Quataza.UI.Common.SilTableProperty silTableProperty37;
        private Quataza.UI.Common.SilTableProperty silTableProperty47;
        private Quataza.UI.Common.SilTableProperty silTableProperty58;
        private Quataza.UI.Common.SilTableProperty silTableProperty59;
        private Quataza.UI.Common.SilTableProperty silTableProperty60;
        private Quataza.UI.Common.SilTableProperty silTableProperty61;
        private Quataza.UI.Common.SilTableProperty silTableProperty62;
        private Quataza.UI.Common.SilLabel silLabel9;
        private Quataza.UI.Common.SilCommunityComboBox silCommunityComboBox1;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine5;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine9;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine8;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine7;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine6;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine10;
        private System.Windows.Forms.Label euLab;
        private System.Windows.Forms.BindingSource dDDDDDBindingSource;
        private System.Windows.Forms.BindingSource dDDDDDBindingSource1;
        private Quataza.UI.Common.SilBindingSource ActivitySloBS;
        private Quataza.UI.Common.SilBindingSource ActivitiyForeignBS;
        private Quataza.UI.Common.SilGrid activitySloSilGrid;
        private System.Windows.Forms.Label label1;
        private Quataza.UI.Common.SilGrid activityForSilGrid;
        private System.Windows.Forms.Label label2;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLineFor;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLineSlo;
        private Quataza.UI.Common.SilTableProperty silTableProperty63;
        private Quataza.UI.Common.SilTableProperty silTableProperty68;
        private Quataza.UI.Common.SilTableProperty silTableProperty67;
        private Quataza.UI.Common.SilTableProperty silTableProperty66;
        private Quataza.UI.Common.SilTableProperty silTableProperty65;
        private Quataza.UI.Common.SilTableProperty silTableProperty64;
        private Quataza.UI.Common.SilTableProperty silTableProperty70;
        private Quataza.UI.Common.SilTableProperty silTableProperty69;
        private Quataza.UI.Common.SilLabel silLabel13;
        private Quataza.UI.Common.SilLabel silLabel16;
        private Quataza.UI.Common.SilTextBox silTextBoxBenefitZDoh1Type3Evidence;
        private Quataza.UI.Common.SilLabel silLabel19;
        private Quataza.UI.Common.SilTextBox silTextBoxBenefitZDoh1Type3Occupation;
        private Quataza.UI.Common.SilCheckBox silCheckBoxBenefitZDoh1Type3;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private System.Windows.Forms.Label lbTypeOfDocument;
        /// <summary>
        /// Lists document types returned for the period end and a reference date, with Code as the
        /// value and Name as the display text.
        /// </summary>
        private Quataza.UI.Common.SilComboBox cbTypeOfDocument;

        /// <summary>
        /// Starts true, so checkbox events raised before the first BindControls never clear values.
        /// BindControls sets it true again and restores false in a finally block, so an exception
        /// while binding still leaves later user changes able to clear dependent fields.
        /// </summary>
        private bool _binding = true;
        /// <summary>
        /// The designer builds the controls first, and only then are the received-on editor and its
        /// label hidden for the classic app type; the other app types keep them visible.
        /// </summary>
        public Ddd()
        {
            InitializeComponent();
            if ( Config.AppType == AppTypeEnum.FrontEnd ) {
                sildteRecievedOn.Visible = false;
                lblRecievedOn.Visible = false;
            }
        }

       
        
       /// <summary>
       /// Builds the title from fixed text plus the period start and end from Root, as short date
       /// strings in the current culture. For a period from 1 January to 31 December both dates are
       /// filled into {0} and {1}. Root must already be set, or the getter fails when it
       /// dereferences it.
       /// </summary>
       public override string PrintTitle
        {
            get
            {
                return
                    String.Format("DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA,\r\n" +
                    "DOSEŽENEGA Z OPRAVLJANJEM DEJAVNOSTI\r\n" +
                    "za obdobje od {0} do {1}", 
                    Root.GetPeriodStart().ToShortDateString(), 
                    Root.GetPeriodEnd().ToShortDateString());
            }
        }

        /// <summary>
        /// Names three layout controls in an array and passes it, the AttList type and a
        /// space-padded title format to MainFormPrintHandler. The {0} and {1} placeholders stay
        /// unfilled in this string, unlike in PrintTitle.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            string[] instance = new string[] { "silEmptyLine2", "silTableProperty43", "silTableProperty60" };
            return new MainFormPrintHandler(false, instance, typeof(AttList),
 "                            DAVČNI OBRAČUN AKONTACIJE DOHODNINE OD DOHODKA,\r\n" +

 "                                        DOSEŽENEGA Z OPRAVLJANJEM DEJAVNOSTI\r\n" +

 "                                               za obdobje od {0} do {1}"
                                                ); 
        }

        /// <summary>
        /// Commits pending edits on every binding source after the base class runs, so values still
        /// held in controls are written into the bound envelope objects. A binding source added to
        /// the form but left out here would keep its pending edit uncommitted.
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
            ActivitySloBS.EndEdit();
            ActivitiyForeignBS.EndEdit();
        }

        /// <summary>
        /// Must run after Root is set, because every data source and both combo lists come from it.
        /// It raises _binding for the whole method so the ConfigControls calls at the end change
        /// only the Enabled state.
        /// </summary>
        public override void BindControls()
        {
            _binding = true;
            try
            {
                silActivityControl1.Size = new System.Drawing.Size(400, 22);
                silActivityControl1.MaxDropDownItems = 15;
                silActivityControl1.ValueMember = "Code";
                silActivityControl1.DisplayMember = "Description";
                // The period end year picks the register. A period ending in 2007 uses
                // Registers.Activities, and any period ending in 2008 or later uses
                // ActivityNewLoader.Activities. Both are copied into a new ArrayList before being
                // set as DataSource.
                if (Root.GetPeriodEnd().Year < 2008)
                {
                    silActivityControl1.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.Registers.Activities);
                }
                else
                {
                    silActivityControl1.DataSource = new System.Collections.ArrayList(Quataza.Common.Registers.ActivityNewLoader.Activities);
                }

                // The cast requires Root to be of the concrete Root type; any other IRoot throws
                // InvalidCastException here.
                Root root =(Root)Root;

                cbTypeOfDocument.Size = new System.Drawing.Size(450, 21);
                cbTypeOfDocument.MaxDropDownItems = 15;
                cbTypeOfDocument.ValueMember = "Code";
                cbTypeOfDocument.DisplayMember = "Name";
                // The reference date is the metadata ReceivedOn only in the web app type and only
                // when that date is set; in all other cases today's date is used. The period end
                // is read with .Value, so PeriodEnd must be set on the return body.
                cbTypeOfDocument.DataSource = TypeOfDocumentLoader.GetTypeOfDocumentThis(root.Envelope.Body.DDD_DDD.PeriodEnd.Value, (Config.AppType != AppTypeEnum.BackEnd || root.MetaData.ReceivedOn == null) ? DateTime.Today : root.MetaData.ReceivedOn.Value).ToArray();
                // Removing a handler that is not attached does nothing in C#, so repeated
                // BindControls calls never leave the handler attached more than once.
                cbTypeOfDocument.SelectionChanged -= cbTypeOfDocument_ValueChanged;
                _isComboEventAdded = false;
                // Each binding source gets its own part of the model: the return body, its
                // AdvanceIncomeTax, AccountingType, TaxSubjectExt, ActivitySlo and ActivityForeign
                // members, the envelope header taxpayer and the Root metadata.
                AttDddBS.DataSource = root.Envelope.Body.DDD_DDD;
                AttDddTaxData.DataSource = root.Envelope.Body.DDD_DDD.AdvanceIncomeTax;
                AttDddTypeEnum.DataSource = root.Envelope.Body.DDD_DDD.AccountingType;
                BSEdpCommon.DataSource = root.Envelope.Header.taxpayer;
                metadataBS.DataSource = root.MetaData;
                TaxSubjectExtData.DataSource = root.Envelope.Body.DDD_DDD.TaxSubjectExt;
                ActivitySloBS.DataSource = root.Envelope.Body.DDD_DDD.ActivitySlo;
                ActivitiyForeignBS.DataSource = root.Envelope.Body.DDD_DDD.ActivityForeign;
                // These run after all data sources are set and while _binding is still true, so
                // each dependent control is enabled to match its checkbox and the loaded values
                // stay untouched. ConfigControlsSocialSecurityType3 and the others follow the same
                // rule.
                ConfigControlsResident();
                ConfigControlsSocialSecurityType1();
                ConfigControlsSocialSecurityType3();
                ConfigControlsBenefitZDoh1Type1();
                ConfigControlsBenefitZDoh1Type2();
                ConfigControlsBenefitZDoh1Type3();
            }
            finally
            {
                _binding = false;
            }
            
        }

        public override IRoot Root
        {
            get
            {
                return base.Root;
            }
            // Value must be a non-null Root: after base.Root is assigned it is cast and
            // dereferenced to subscribe. The handler is first removed from the previous Root's
            // list, so a replaced Root no longer triggers rebinding of this grid. Removing with a
            // new delegate instance works because C# delegates compare equal by target and method.
            set
            {
                 
                if (Root != null)
                {
                    ((Root)Root).Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged -= new ListChangedEventHandler(AdvanceIncomeTax_ListChanged);
                }
                base.Root = value;
                ((Root)Root).Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged += new ListChangedEventHandler(AdvanceIncomeTax_ListChanged);

            }
        }

        /// <summary>
        /// Any change to the AdvanceIncomeTax list, whether an added, removed or changed item or a
        /// reset, rebinds silGrid1 in full.
        /// </summary>
        void AdvanceIncomeTax_ListChanged(object sender, ListChangedEventArgs e)
        {
            silGrid1.DataBind();
        }
        
        /// <summary>
        /// Runs on every tick or untick of the resident checkbox, so the country combo follows the
        /// checkbox outside of binding too.
        /// </summary>
        private void silCheckBoxResident_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsResident();
        }

        /// <summary>
        /// A ticked resident box disables the country combo. Outside binding it also drops the
        /// selection and text and ends the edit on BSEdpCommon, whose data source is the taxpayer
        /// header, so the cleared country reaches the model at once. An unticked box only enables
        /// the combo and leaves any earlier value in place.
        /// </summary>
        private void ConfigControlsResident()
        {
            Root root = (Root)Root;
            if (silCheckBoxResident.Checked)
            {
                silCountryComboBoxCountryID.Enabled = false;
                if (!_binding)
                {
                    silCountryComboBoxCountryID.SelectedIndex = -1;
                    silCountryComboBoxCountryID.Text = null;
                    BSEdpCommon.EndEdit();
                }
                
            }
            else
            {
                silCountryComboBoxCountryID.Enabled = true;
                
            }
        }
        
        /// <summary>
        /// Returns the return body that BindControls binds to AttDddBS; it reads through Root on
        /// every call, so it follows a replaced Root.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                Root root = (Root)Root;
                return root.Envelope.Body.DDD_DDD;
            }
        }

        /// <summary>
        /// Converts E860 by dividing it by 239.64; a missing E860 gives a null euro value. For
        /// example, E860 of 47928 gives 200.
        /// </summary>
        private void silTableProperty108_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)Root;
            if (root.Envelope.Body.DDD_DDD.E860 == null)
            {
                e.Eur = null;
            }
            else
            {
                e.Eur = root.Envelope.Body.DDD_DDD.E860 / Quataza.Classes.Common.V005.Constants.Eur;
            }
        }

        /// <summary>
        /// Converts E870 by the same divisor, but a missing E870 gives zero rather than null. For
        /// example, E870 of 119820 gives 500.
        /// </summary>
        private void silTableProperty109_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)Root;
            if (root.Envelope.Body.DDD_DDD.E870 == null)
            {
                e.Eur = 0;
            }
            else
            {
                e.Eur = root.Envelope.Body.DDD_DDD.E870 / Quataza.Classes.Common.V005.Constants.Eur;
            }
        }

        /// <summary>
        /// Gives a twelfth of the converted E870 only when the converted value is above 400, and
        /// zero otherwise; a missing E870 also gives zero. For example, 119820 divided by 239.64 is
        /// 500, which is above 400, so the result is about 41.67. A value of exactly 400 gives
        /// zero.
        /// </summary>
        private void silTableProperty110_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)Root;
            if (root.Envelope.Body.DDD_DDD.E870 == null)
            {
                e.Eur =0;
            }
            else
            { 
                decimal nabralaGG=(root.Envelope.Body.DDD_DDD.E870.Value / Quataza.Classes.Common.V005.Constants.Eur);
                if(nabralaGG > Quataza.Classes.Common.V005.Constants.AcontationLimitEur)
                {
                    e.Eur=(nabralaGG/12);
                }
                else
                {
                    e.Eur=0.0M;
                }
            }
        }

        /// <summary>
        /// Mirrors the previous handler: a quarter of the converted E870 when it is 400 or less,
        /// and zero above 400; a missing E870 gives null. For example, 47928 divided by 239.64 is
        /// 200, so the result is 50. For any given E870, at most one of the two handlers returns a
        /// non-zero value.
        /// </summary>
        private void silTableProperty111_EurCalculate(object sender, EurCalculateEventArgs e)
        {
            Root root = (Root)Root;
            if (root.Envelope.Body.DDD_DDD.E870 == null)
            {
                e.Eur = null;
            }
            else
            {
                decimal nabralaGG = (root.Envelope.Body.DDD_DDD.E870.Value / Quataza.Classes.Common.V005.Constants.Eur);
                if (nabralaGG > Quataza.Classes.Common.V005.Constants.AcontationLimitEur)
                {
                    e.Eur = (0);
                }
                else
                {
                    e.Eur = (nabralaGG / 4);
                }
            }
        }

        private void silCheckBoxSocialSecurityType1_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsSocialSecurityType1();
        }

        /// <summary>
        /// A ticked box enables the amount. An unticked box disables it, and outside binding it
        /// also blanks the text and ends the edit on AttDddBS, so the return body no longer holds
        /// the old amount.
        /// </summary>
        private void ConfigControlsSocialSecurityType1()
        {
            if (silCheckBoxSocialSecurityType1.Checked)
            {
                silTextBoxSocialSecurityType1Amount.Enabled = true;
            }
            else
            {
                silTextBoxSocialSecurityType1Amount.Enabled = false;
                if (!_binding)
                {
                    silTextBoxSocialSecurityType1Amount.Text = null;
                    AttDddBS.EndEdit();
                }
            }
        }

        private void silCheckBoxSocialSecurityType3_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsSocialSecurityType3();
        }

        /// <summary>
        /// The country and the amount are enabled and disabled together. On an untick outside
        /// binding, both are blanked and the country selection index is set to -1 before AttDddBS
        /// commits, so a hidden country value does not stay in the return body.
        /// </summary>
        private void ConfigControlsSocialSecurityType3()
        {
            if (silCheckBoxSocialSecurityType3.Checked)
            {
                silCountryComboBoxSocialSecurityType3Country.Enabled = true;
                silTextBoxSocialSecurityType3Amount.Enabled = true;
            }
            else
            {
                silCountryComboBoxSocialSecurityType3Country.Enabled = false;
                silTextBoxSocialSecurityType3Amount.Enabled = false;
                if (!_binding)
                {
                    silTextBoxSocialSecurityType3Amount.Text = null;                  
                    silCountryComboBoxSocialSecurityType3Country.Text = null;
                    silCountryComboBoxSocialSecurityType3Country.SelectedIndex = -1;								   
                    AttDddBS.EndEdit();
                    
                }
            }
        }

        private void silCheckBoxBenefitZDoh1Type1_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsBenefitZDoh1Type1();
        }

        /// <summary>
        /// Occupation and evidence are enabled and disabled as a pair. On an untick outside
        /// binding, both texts are blanked and committed through AttDddBS; during binding, loaded
        /// values are kept even when the box is unticked.
        /// </summary>
        private void ConfigControlsBenefitZDoh1Type1()
        {
            if (silCheckBoxBenefitZDoh1Type1.Checked)
            {
                silTextBoxBenefitZDoh1Type1Occupation.Enabled = true;
                silTextBoxBenefitZDoh1Type1Evidence.Enabled = true;
            }
            else
            {
                silTextBoxBenefitZDoh1Type1Occupation.Enabled = false;
                silTextBoxBenefitZDoh1Type1Evidence.Enabled = false;
                if (!_binding)
                {
                    silTextBoxBenefitZDoh1Type1Occupation.Text = null;                  
                    silTextBoxBenefitZDoh1Type1Evidence.Text = null;                
                    AttDddBS.EndEdit();

                }
            }
        }

        private void silCheckBoxBenefitZDoh1Type2_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsBenefitZDoh1Type2();
        }

        /// <summary>
        /// Follows the same rule as the Type1 pair, but for the Type2 occupation and evidence
        /// boxes. It also runs from BindControls, so the Enabled state matches the loaded checkbox
        /// before the user edits anything.
        /// </summary>
        private void ConfigControlsBenefitZDoh1Type2()
        {
            if (silCheckBoxBenefitZDoh1Type2.Checked)
            {
                silTextBoxBenefitZDoh1Type2Occupation.Enabled = true;
                silTextBoxBenefitZDoh1Type2Evidence.Enabled = true;
            }
            else
            {
                silTextBoxBenefitZDoh1Type2Occupation.Enabled = false;
                silTextBoxBenefitZDoh1Type2Evidence.Enabled = false;
                if (!_binding)
                {
                    silTextBoxBenefitZDoh1Type2Occupation.Text = null;                  
                    silTextBoxBenefitZDoh1Type2Evidence.Text = null;                
                    AttDddBS.EndEdit();

                }
            }
        }

        private void Ddd_Load(object sender, EventArgs e)
        {

        }

 

    }
}
