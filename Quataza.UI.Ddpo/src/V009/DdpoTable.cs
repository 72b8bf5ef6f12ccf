/*
 * Edits one V009 DDPO form in a Windows Forms control. BindControls points the ddpoBS binding
 * source at the DOD_DDPO object inside the Root envelope, and the designer-built fields show and
 * edit its values through that source. Several handlers then switch which text boxes are editable,
 * based on the economic zone reported by Root, the EconomicZoneNo and Tax61Article of DOD_DDPO,
 * and the period start year. Root must already hold a V009 Root with a populated
 * Envelope.Body.DOD_DDPO before BindControls or any handler runs, because each handler casts Root
 * and walks that path without null checks. EndEdit commits the binding source's pending edits
 * after the base class finishes its own.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.UI.Common;
using Infragistics.Win.UltraWinGrid;
using DOD_DDPO = Quataza.Classes.Ddpo.V009.DOD_DDPO;

namespace Quataza.UI.Ddpo.V009
{
    public partial class DdpoTable : Common.BaseFormControl
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when disposing is true and the
        /// container is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;

        /// <summary>
        /// Connects the controls to the DOD_DDPO object. BindControls sets its DataSource and
        /// EndEdit flushes it, so both act on this single instance.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource ddpoBS;

        private Quataza.UI.Common.SilLabel silLabel1;

        private Quataza.UI.Common.SilLabel silLabel2;

        private Quataza.UI.Common.SilLabel silLabel3;

        private Quataza.UI.Common.SilTableProperty silTableProperty1;

        private Quataza.UI.Common.SilTableProperty silTableProperty2;

        private Quataza.UI.Common.SilTableProperty silTableProperty3;

        private Quataza.UI.Common.SilTableProperty silTableProperty5;

        private Quataza.UI.Common.SilTableProperty silTableProperty4;

        private Quataza.UI.Common.SilTableProperty silTableProperty6;

        private Quataza.UI.Common.SilTableProperty silTableProperty7;

        private Quataza.UI.Common.SilTableProperty silTableProperty8;

        private Quataza.UI.Common.SilTableProperty silTableProperty9;

        private Quataza.UI.Common.SilTableProperty silTableProperty10;

        private Quataza.UI.Common.SilTableProperty silTableProperty11;

        private Quataza.UI.Common.SilTableProperty silTableProperty12;

        private Quataza.UI.Common.SilTableProperty silTableProperty13;

        private Quataza.UI.Common.SilTableProperty silTableProperty14;

        private Quataza.UI.Common.SilTableProperty silTableProperty15;

        private Quataza.UI.Common.SilTableProperty silTableProperty16;

        private Quataza.UI.Common.SilTableProperty silTableProperty17;

        private Quataza.UI.Common.SilTableProperty silTableProperty19;

        private Quataza.UI.Common.SilTableProperty silTableProperty20;

        private Quataza.UI.Common.SilTableProperty silTableProperty18;

        private Quataza.UI.Common.SilTableProperty silTableProperty21;

        private Quataza.UI.Common.SilTableProperty silTableProperty22;

        private Quataza.UI.Common.SilTableProperty silTableProperty23;

        private Quataza.UI.Common.SilTableProperty silTableProperty24;

        private Quataza.UI.Common.SilTableProperty silTableProperty25;

        private Quataza.UI.Common.SilTableProperty silTableProperty26;

        private Quataza.UI.Common.SilTableProperty silTableProperty27;

        private Quataza.UI.Common.SilTableProperty silTableProperty28;

        private Quataza.UI.Common.SilTableProperty silTableProperty29;

        private Quataza.UI.Common.SilTableProperty silTableProperty30;

        private Quataza.UI.Common.SilTableProperty silTableProperty31;

        private Quataza.UI.Common.SilTableProperty silTableProperty32;

        private Quataza.UI.Common.SilTableProperty silTableProperty33;

        private Quataza.UI.Common.SilTableProperty silTableProperty34;

        private Quataza.UI.Common.SilTableProperty silTableProperty35;

        private Quataza.UI.Common.SilTableProperty silTableProperty36;

        private Quataza.UI.Common.SilTableProperty silTableProperty37;

        private Quataza.UI.Common.SilTableProperty silTableProperty38;

        private Quataza.UI.Common.SilTableProperty silTableProperty39;

        private Quataza.UI.Common.SilTableProperty silTableProperty40;

        private Quataza.UI.Common.SilTableProperty silTableProperty41;

        private Quataza.UI.Common.SilTableProperty silTableProperty42;

        private Quataza.UI.Common.SilTableProperty silTableProperty43;

        private Quataza.UI.Common.SilTableProperty silTableProperty44;

        private Quataza.UI.Common.SilTableProperty silTableProperty45;

        private Quataza.UI.Common.SilTableProperty silTableProperty46;

        private Quataza.UI.Common.SilTableProperty silTableProperty47;

        private Quataza.UI.Common.SilTableProperty silTableProperty48;

        private Quataza.UI.Common.SilTableProperty silTableProperty49;

        private Quataza.UI.Common.SilTableProperty silTableProperty50;

        private Quataza.UI.Common.SilTableProperty silTableProperty51;

        private Quataza.UI.Common.SilTableProperty silTableProperty52;

        private Quataza.UI.Common.SilTableProperty silTableProperty53;

        private Quataza.UI.Common.SilTableProperty silTableProperty54;

        private Quataza.UI.Common.SilTableProperty silTableProperty55;

        private Quataza.UI.Common.SilTableProperty silTableProperty57;

        private Quataza.UI.Common.SilTableProperty silTableProperty58;

        private Quataza.UI.Common.SilTableProperty silTableProperty59;

        private Quataza.UI.Common.SilTableProperty silTableProperty60;

        private Quataza.UI.Common.SilTableProperty silTableProperty61;

        private Quataza.UI.Common.SilTableProperty silTableProperty62;

        private Quataza.UI.Common.SilTableProperty silTableProperty63;

        private Quataza.UI.Common.SilTableProperty silTableProperty64;

        private Quataza.UI.Common.SilTableProperty silTableProperty65;

        private Quataza.UI.Common.SilTableProperty silTableProperty66;

        private Quataza.UI.Common.SilTableProperty silTableProperty67;

        private Quataza.UI.Common.SilTableProperty silTableProperty68;

        private Quataza.UI.Common.SilTableProperty silTableProperty69;

        private Quataza.UI.Common.SilTableProperty silTableProperty72;

        private Quataza.UI.Common.SilTableProperty silTableProperty73;

        private Quataza.UI.Common.SilTableProperty silTableProperty74;

        private Quataza.UI.Common.SilTableProperty silTableProperty75;

        private Quataza.UI.Common.SilTableProperty silTableProperty76;

        private Quataza.UI.Common.SilTableProperty silTableProperty77;

        private Quataza.UI.Common.SilTableProperty silTableProperty78;

        private Quataza.UI.Common.SilTableProperty silTableProperty79;

        private Quataza.UI.Common.SilTableProperty silTableProperty80;

        private Quataza.UI.Common.SilTableProperty silTableProperty81;

        private Quataza.UI.Common.SilTableProperty silTableProperty82;

        private Quataza.UI.Common.SilTableProperty silTableProperty83;

        private Quataza.UI.Common.SilTableProperty silTableProperty84;

        private Quataza.UI.Common.SilTableProperty silTableProperty85;

        private Quataza.UI.Common.SilTableProperty silTableProperty86;

        private Quataza.UI.Common.SilTableProperty silTableProperty87;

        private Quataza.UI.Common.SilTableProperty silTableProperty88;

        private Quataza.UI.Common.SilTableProperty silTableProperty89;

        private Quataza.UI.Common.SilTableProperty silTableProperty90;

        private Quataza.UI.Common.SilTableProperty silTableProperty91;

        private Quataza.UI.Common.SilTableProperty silTableProperty92;

        private Quataza.UI.Common.SilTableProperty silTableProperty93;

        private Quataza.UI.Common.SilTableProperty silTableProperty94;

        private Quataza.UI.Common.SilTableProperty silTableProperty95;

        private Quataza.UI.Common.SilTableProperty silTableProperty96;

        private Quataza.UI.Common.SilTableProperty silTableProperty97;

        private Quataza.UI.Common.SilTableProperty silTableProperty98;

        private Quataza.UI.Common.SilTableProperty silTableProperty99;

        private Quataza.UI.Common.SilTableProperty silTableProperty100;
        
        private Quataza.UI.Common.SilTableProperty silTableProperty101;
        
        private Quataza.UI.Common.SilTableProperty silTableProperty102;        
        
        private Quataza.UI.Common.SilTableProperty silTableProperty103;

        private Quataza.UI.Common.SilTableProperty silTableProperty105;

        private Quataza.UI.Common.SilTableProperty silTableProperty107;
        
        private Quataza.UI.Common.SilTableProperty silTableProperty108;
                
        private Quataza.UI.Common.SilTableProperty silTableProperty109;

        private Quataza.UI.Common.SilTableProperty silTableProperty110;

        private Quataza.UI.Common.SilTableProperty silTableProperty111;

        private Quataza.UI.Common.SilTableProperty silTableProperty112;

        private Quataza.UI.Common.SilTableProperty silTableProperty113;

        private Quataza.UI.Common.SilTableProperty silTableProperty114;

        private Quataza.UI.Common.SilTableProperty silTableProperty116;

        private Quataza.UI.Common.SilTableProperty silTableProperty117;

        private Quataza.UI.Common.SilLabel silLabel466;
        
        /// <summary>
        /// Editable in two cases: when the binding-complete handler sees the Summa economic zone,
        /// or when SetTaxReadOnly finds a zone user with EconomicZoneNo 3. Each SetTaxReadOnly
        /// branch that unlocks it locks silTextBox2, and the reverse.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox1;
        
    
        private Quataza.UI.Common.SilPanel silPanel1;
        
        private Quataza.UI.Common.SilLabel silLabel6;
        
        /// <summary>
        /// Shows E950Per with up to four decimals. In the binding-complete handler and in three of
        /// the four SetTaxReadOnly branches, its ReadOnly is the opposite of silTextBox1's.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox2;
        
        private Quataza.UI.Common.SilLabel silLabel5;
        
        private Quataza.UI.Common.SilPanel silPanel2;
        
        /// <summary>
        /// In every SetTaxReadOnly branch, silTextBox3 gets the same ReadOnly value as silTextBox1,
        /// and silTextBox4 gets the same value as silTextBox2.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox3;
        private Quataza.UI.Common.SilTextBox silTextBox4;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilLabel silLabel7;

        private Common.SilTableProperty silTableProperty106;

        private Common.SilTableProperty silTableProperty115;

        private Common.SilTableProperty silTableProperty118;

        private Common.SilTableProperty silTableProperty119;

        private Label euLab;

        private Common.SilTableProperty silTableProperty104;

        private Common.SilTableProperty silTableProperty122;

        private Common.SilTableProperty silTableProperty121;

        private Common.SilTableProperty silTableProperty120;

        private Common.SilTableProperty silTableProperty123;

        private Common.SilTableProperty silTableProperty124;

        private Common.SilTableProperty silTableProperty125;

        private Common.SilTableProperty silTableProperty129;

        private Common.SilTableProperty silTableProperty128;

        private Common.SilTableProperty silTableProperty127;

        private Common.SilTableProperty silTableProperty126;

        private Common.SilTableProperty silTableProperty132;

        private Common.SilTableProperty silTableProperty131;

        private Common.SilTableProperty silTableProperty130;

        private Common.SilTableProperty silTableProperty133;

        private Common.SilTableProperty silTableProperty56;

        private SilTableProperty silTableProperty134;

        private SilTableProperty silTableProperty135;

        private SilTableProperty silTableProperty136;

        private SilTableProperty silTableProperty138;

        private SilTableProperty silTableProperty137;

        private SilLabel silLabel4;

        /// <summary>
        /// Its ReadOnly flag is set only by the period-year and file check in BindControls.
        /// </summary>
        private SilTextBox silTextBox5;

        private Label label1;

        private SilTableProperty silTableProperty71;

        private SilTableProperty silTableProperty70;

        private SilLabel silLabel10;
        private SilTextBox silTextBox6;
        private Label label2;

        public DdpoTable()
            : base()
        {
            // The CurrentItemChanged subscription comes after InitializeComponent because, in the
            // standard Windows Forms designer pattern, InitializeComponent is what creates ddpoBS.
            InitializeComponent();
            ddpoBS.CurrentItemChanged += new EventHandler(ddpoBS_CurrentItemChanged);
        }

        void ddpoBS_CurrentItemChanged(object sender, EventArgs e)
        {
            // Runs on every current-item change of ddpoBS. The cast throws InvalidCastException if
            // Root holds anything other than a V009 Root.
            var r = (Quataza.Classes.Ddpo.V009.Root)Root;
            
        }

        private string GetFormattedString(decimal? value)
        {
            // Formats with two decimals and group separators. For example, 1234.5 becomes
            // "1,234.50" under an en-US style culture. A null input returns null rather than an
            // empty string.
            return value == null ? null : value.Value.ToString("N2");
        }

        private string GetFormattedString4(decimal? value)
        {
            // Keeps up to four decimals, rounds the fifth, and drops trailing zeros. For example,
            // 12.34567 gives "12.3457" and 5.00 gives "5". Separators follow the current culture,
            // and null returns null.
            return value == null ? null : value.Value.ToString("0.####");
        }

        public override void EndEdit()
        {
            // The base class ends its edits first, then the binding source pushes any pending
            // control values into the bound DOD_DDPO object.
            base.EndEdit(); 
            ddpoBS.EndEdit();
        }

        public override void BindControls()
        {
            // The base binding runs before the data source is set, so Root is expected to be
            // assigned by the time this override continues.
            base.BindControls();
            var r = (Quataza.Classes.Ddpo.V009.Root)Root;

            // Binding to this single DOD_DDPO object makes every bound control read and write the
            // same instance that the handlers below inspect through Root.
            ddpoBS.DataSource = r.Envelope.Body.DOD_DDPO;           
            // PeriodStart must have a value, because .Value on an empty nullable throws
            // InvalidOperationException. The && short-circuits, so the file check runs only when
            // the year is above 2017. A 2018 period with the file present unlocks silTextBox5. A
            // 2017 period, or a missing file, leaves it read-only.
            if (((Quataza.Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.PeriodStart.Value.Year > 2017 && File.Exists(Config.ApplicationFolder + "TestnaVerzija2018.dat")) {
                this.silTextBox5.ReadOnly = false;
            } else {
                this.silTextBox5.ReadOnly = true;
            }
        }

        private void ddpoBS_BindingComplete(Object sender, BindingCompleteEventArgs e)
        {
            var r = (Quataza.Classes.Ddpo.V009.Root)Root;
            // The zone comes from Root itself, not from the EconomicZoneNo field that
            // SetTaxReadOnly reads, so the two handlers can reach different lock states for the
            // same data.
            EconomicZoneEnum ez = r.GetEconomicZone();
            if (ez == EconomicZoneEnum.Summa)
            {
                // For Summa, only silTextBox1 accepts input and silTextBox2 is locked.
                silTextBox1.ReadOnly = false;
                silTextBox1.EndInit();
                silTextBox2.ReadOnly = true;
                silTextBox2.EndInit();
            }
            else
            {
                // Any zone other than Summa gets the reverse: silTextBox1 is locked and
                // silTextBox2 is editable.
                silTextBox1.ReadOnly = true;
                silTextBox1.EndInit();
                silTextBox2.ReadOnly = false;
                silTextBox2.EndInit();
            }
        }

        private void silTextBox2_TextChanged(object sender, EventArgs e)
        {
            // Setting Text below raises TextChanged again. Detaching first stops the handler from
            // calling itself over and over.
            this.silTextBox2.TextChanged -= this.silTextBox2_TextChanged;
            var r = (Quataza.Classes.Ddpo.V009.Root)Root;
            // Replaces whatever is in the box with the model's E950Per at up to four decimals.
            // Typed text is therefore shown only as it stands in DOD_DDPO after binding, and a
            // null E950Per sets the text to null.
            this.silTextBox2.Text = GetFormattedString4(r.Envelope.Body.DOD_DDPO.E950Per);            
            // Reattaching after the assignment means later user edits trigger the reformat again.
            this.silTextBox2.TextChanged += new System.EventHandler(this.silTextBox2_TextChanged);
        }

        private void silTextBox4_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void silTextBox2_Leave(object sender, EventArgs e)
        {
        }

        private void silTextBox4_Leave(object sender, EventArgs e)
        {
        }

        private void silTextBox2_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A mouse-up on any of the four tax boxes recomputes their ReadOnly flags from the
            // current DOD_DDPO values, so a change made elsewhere takes effect on the next click.
            SetTaxReadOnly();
        }

        private void silTextBox1_MouseUp(object sender, MouseEventArgs e)
        {
            SetTaxReadOnly();
        }


        private void silTextBox4_MouseUp(object sender, MouseEventArgs e)
        {
            SetTaxReadOnly();
        }

        private void silTextBox3_MouseUp(object sender, MouseEventArgs e)
        {
            SetTaxReadOnly();
        }


        /// <summary>
        /// Sets the ReadOnly flags of silTextBox1 to silTextBox4 together from DOD_DDPO. For a zone
        /// user, EconomicZoneNo 1 unlocks boxes 2 and 4, and 3 unlocks boxes 1 and 3. For a
        /// non-user, a Tax61Article other than None unlocks boxes 2 and 4, and None locks all four.
        /// </summary>
        private void SetTaxReadOnly()
        {
            var r = (Quataza.Classes.Ddpo.V009.Root)Root;
            if (r.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
            {
                // EconomicZoneNo is nullable, and a lifted comparison with null yields false. A
                // zone user whose number is null, or is neither 1 nor 3 (for example 2), matches
                // neither block, and all four boxes keep their previous ReadOnly state.
                if (r.Envelope.Body.DOD_DDPO.EconomicZoneNo == 1 && r.Envelope.Body.DOD_DDPO.EconomicZoneNo != null)
                {
                    silTextBox1.ReadOnly = true;
                    silTextBox2.ReadOnly = false;
                    silTextBox3.ReadOnly = true;
                    silTextBox4.ReadOnly = false;

                }
                // Gives the mirror of zone 1. Boxes 1 and 3 become editable, and boxes 2 and 4 are
                // locked.
                if (r.Envelope.Body.DOD_DDPO.EconomicZoneNo == 3 && r.Envelope.Body.DOD_DDPO.EconomicZoneNo != null)
                {
                    silTextBox1.ReadOnly = false;
                    silTextBox2.ReadOnly = true;
                    silTextBox3.ReadOnly = false;
                    silTextBox4.ReadOnly = true;
                }
            }
            else
            {
                // Reached only when the taxpayer is not a zone user. Any Tax61Article value other
                // than None gives the same layout as zone 1.
                if (r.Envelope.Body.DOD_DDPO.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None)
                {
                    silTextBox1.ReadOnly = true;
                    silTextBox2.ReadOnly = false;
                    silTextBox3.ReadOnly = true;
                    silTextBox4.ReadOnly = false;
                }
                else
                {
                    // With no zone use and Tax61Article None, none of the four tax boxes can be
                    // edited until a later mouse-up finds different data.
                    silTextBox1.ReadOnly = true;
                    silTextBox2.ReadOnly = true;
                    silTextBox3.ReadOnly = true;
                    silTextBox4.ReadOnly = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. The finalizer path
            // skips this step and goes straight to the base call.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
