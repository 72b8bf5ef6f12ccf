/*
 * Shows the DOD_DDPO section of a Root document through the ddpoBS binding source and decides
 * which of four text boxes the user may edit. BindControls points the binding source at
 * r.Envelope.Body.DOD_DDPO, and EndEdit commits pending edits back to it after the base class has
 * ended its own edits. When a binding completes, only boxes 1 and 2 are locked or unlocked, based
 * on the value from GetEconomicZone. A mouse-up on any of the four boxes recomputes all four from
 * the taxpayer's zone flag, zone number and article. Because both paths set ReadOnly on the same
 * boxes, the lock state on screen is whatever the last of them set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.UI.Common;
using Quataza.Validation.Common;
using Infragistics.Win.UltraWinGrid;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V006
{
    public partial class DdpoTable : BaseFormControl
    {
        /// <summary>
        /// Designer container for non-visual components, released in Dispose only when disposing is
        /// true.
        /// </summary>
        private IContainer components;
        private SilTableLayoutPanel silTableLayoutPanel1;
        /// <summary>
        /// Binding source for the DOD_DDPO object; its data source is assigned in BindControls and
        /// its pending edits are committed in EndEdit.
        /// </summary>
        private SilBindingSource ddpoBS;
        private SilLabel silLabel1;
        private SilLabel silLabel2;
        private SilLabel silLabel3;
        private SilTableProperty silTableProperty1;
        private SilTableProperty silTableProperty2;
        private SilTableProperty silTableProperty3;
        private SilTableProperty silTableProperty4;
        private SilTableProperty silTableProperty5;
        private SilTableProperty silTableProperty6;
        private SilTableProperty silTableProperty7;
        private SilTableProperty silTableProperty8;
        private SilTableProperty silTableProperty9;
        private SilTableProperty silTableProperty10;
        private SilTableProperty silTableProperty11;
        private SilTableProperty silTableProperty12;
        private SilTableProperty silTableProperty13;
        private SilTableProperty silTableProperty14;
        private SilTableProperty silTableProperty15;
        private SilTableProperty silTableProperty16;
        private SilTableProperty silTableProperty17;
        private SilTableProperty silTableProperty19;
        private SilTableProperty silTableProperty20;
        private SilTableProperty silTableProperty18;
        private SilTableProperty silTableProperty21;
        private SilTableProperty silTableProperty22;
        private SilTableProperty silTableProperty23;
        private SilTableProperty silTableProperty24;
        private SilTableProperty silTableProperty25;
        private SilTableProperty silTableProperty26;
        private SilTableProperty silTableProperty27;
        private SilTableProperty silTableProperty28;
        private SilTableProperty silTableProperty29;
        private SilTableProperty silTableProperty30;
        private SilTableProperty silTableProperty31;
        private SilTableProperty silTableProperty32;
        private SilTableProperty silTableProperty33;
        private SilTableProperty silTableProperty34;
        private SilTableProperty silTableProperty35;
        private SilTableProperty silTableProperty36;
        private SilTableProperty silTableProperty37;
        private SilTableProperty silTableProperty38;
        private SilTableProperty silTableProperty39;
        private SilTableProperty silTableProperty40;
        private SilTableProperty silTableProperty41;
        private SilTableProperty silTableProperty42;
        private SilTableProperty silTableProperty43;
        private SilTableProperty silTableProperty44;
        private SilTableProperty silTableProperty45;
        private SilTableProperty silTableProperty46;
        private SilTableProperty silTableProperty47;
        private SilTableProperty silTableProperty48;
        private SilTableProperty silTableProperty49;
        private SilTableProperty silTableProperty50;
        private SilTableProperty silTableProperty51;
        private SilTableProperty silTableProperty52;
        private SilTableProperty silTableProperty53;
        private SilTableProperty silTableProperty54;
        private SilTableProperty silTableProperty55;
        private SilTableProperty silTableProperty57;
        private SilTableProperty silTableProperty58;
        private SilTableProperty silTableProperty59;
        private SilTableProperty silTableProperty60;
        private SilTableProperty silTableProperty61;
        private SilTableProperty silTableProperty62;
        private SilTableProperty silTableProperty63;
        private SilTableProperty silTableProperty64;
        private SilTableProperty silTableProperty65;
        private SilTableProperty silTableProperty66;
        private SilTableProperty silTableProperty67;
        private SilTableProperty silTableProperty68;
        private SilTableProperty silTableProperty69;
        private SilTableProperty silTableProperty70;
        private SilTableProperty silTableProperty71;
        private SilTableProperty silTableProperty72;
        private SilTableProperty silTableProperty73;
        private SilTableProperty silTableProperty74;
        private SilTableProperty silTableProperty75;
        private SilTableProperty silTableProperty76;
        private SilTableProperty silTableProperty77;
        private SilTableProperty silTableProperty78;
        private SilTableProperty silTableProperty79;
        private SilTableProperty silTableProperty80;
        private SilTableProperty silTableProperty81;
        private SilTableProperty silTableProperty82;
        private SilTableProperty silTableProperty83;
        private SilTableProperty silTableProperty84;
        private SilTableProperty silTableProperty85;
        private SilTableProperty silTableProperty86;
        private SilTableProperty silTableProperty87;
        private SilTableProperty silTableProperty88;
        private SilTableProperty silTableProperty89;
        private SilTableProperty silTableProperty90;
        private SilTableProperty silTableProperty91;
        private SilTableProperty silTableProperty92;
        private SilTableProperty silTableProperty93;
        private SilTableProperty silTableProperty94;
        private SilTableProperty silTableProperty95;
        private SilTableProperty silTableProperty96;
        private SilTableProperty silTableProperty97;
        private SilTableProperty silTableProperty98;
        private SilTableProperty silTableProperty99;
        private SilTableProperty silTableProperty100;
        private SilTableProperty silTableProperty101;
        private SilTableProperty silTableProperty102;
        private SilTableProperty silTableProperty103;
        private SilTableProperty silTableProperty105;
        private SilTableProperty silTableProperty107;
        private SilTableProperty silTableProperty108;
        private SilTableProperty silTableProperty109;
        private SilTableProperty silTableProperty110;
        private SilTableProperty silTableProperty111;
        private SilTableProperty silTableProperty112;
        private SilTableProperty silTableProperty113;
        private SilTableProperty silTableProperty114;
        private SilTableProperty silTableProperty116;
        private SilTableProperty silTableProperty117;
        private SilLabel silLabel4;
        /// <summary>
        /// silTextBox1 to silTextBox4 are the four boxes whose ReadOnly state is switched by
        /// ddpoBS_BindingComplete and SetTaxReadOnly.
        /// </summary>
        private SilTextBox silTextBox1;
        private SilPanel silPanel1;
        private SilLabel silLabel6;
        private SilTextBox silTextBox2;
        private SilLabel silLabel5;
        private SilPanel silPanel2;
        private SilTextBox silTextBox3;
        private SilTextBox silTextBox4;
        private SilLabel silLabel8;
        private SilLabel silLabel7;
        private SilTableProperty silTableProperty106;
        private SilTableProperty silTableProperty115;
        private SilTableProperty silTableProperty118;
        private SilTableProperty silTableProperty119;
        private System.Windows.Forms.Label euLab;
        private SilTableProperty silTableProperty104;
        private SilTableProperty silTableProperty122;
        private SilTableProperty silTableProperty121;
        private SilTableProperty silTableProperty120;
        private SilTableProperty silTableProperty123;
        private SilTableProperty silTableProperty124;
        private SilTableProperty silTableProperty125;
        private SilTableProperty silTableProperty129;
        private SilTableProperty silTableProperty128;
        private SilTableProperty silTableProperty127;
        private SilTableProperty silTableProperty126;
        private SilTableProperty silTableProperty132;
        private SilTableProperty silTableProperty131;
        private SilTableProperty silTableProperty130;
        private SilTableProperty silTableProperty133;
        private SilTableProperty silTableProperty56;
        private SilTableProperty silTableProperty134;
        private SilTableProperty silTableProperty135;
        private SilTableProperty silTableProperty136;
        private SilTableProperty silTableProperty138;
        private SilTableProperty silTableProperty137;

        public DdpoTable()
        {
            InitializeComponent();
            // The subscription has to follow InitializeComponent, because ddpoBS is created there
            // and is still null before that call.
            ddpoBS.CurrentItemChanged += new EventHandler(ddpoBS_CurrentItemChanged);
        }

        void ddpoBS_CurrentItemChanged(object sender, EventArgs e)
        {
            Root r = (Root)Root;
        }

        /// <summary>
        /// Returns null rather than an empty string for a missing value, so a bound box shows
        /// nothing.
        /// </summary>
        private string GetFormattedString(decimal? value)
        {
            if (!value.HasValue)
                return null;

            // "N2" uses the current culture with group separators and exactly two decimals, so
            // 1234.5 becomes "1,234.50" under an English culture.
            return value.Value.ToString("N2"); ;
        }

        private string GetFormattedString4(decimal? value)
        {
            if (!value.HasValue)
                return null;

            // "0.####" keeps at most four decimals, drops trailing zeros and adds no group
            // separator, so 12.5000 becomes "12.5" and 0.123456 becomes "0.1235".
            return value.Value.ToString("0.####"); ;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The binding source is committed after the base call, so pending edits in the bound
            // boxes are written into the DOD_DDPO object before the caller reads it.
            ddpoBS.EndEdit();
        }

        public override void BindControls()
        {
            base.BindControls();
            Root r = (Root)Root;
            // Assigning a single object, not a list, makes the binding source wrap it as a
            // one-item list, and each call replaces the previous source and rebinds every control
            // on ddpoBS.
            ddpoBS.DataSource = r.Envelope.Body.DOD_DDPO;
        }


        /// <summary>
        /// Runs when a binding finishes and sets only boxes 1 and 2. The EUT zone unlocks box 1,
        /// and every other zone unlocks box 2, except for a taxpayer outside a zone with an
        /// undefined article, where box 2 stays locked. Boxes 3 and 4 keep their state until SetTaxReadOnly
        /// runs.
        /// </summary>
        private void ddpoBS_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            Root r = (Root)Root;
            // Only the Summa value takes the first branch, and every other value returned by
            // GetEconomicZone falls through to the default branch.
            switch (r.GetEconomicZone())
            {
                case Quataza.Classes.Common.Enumerators.EconomicZoneEnum.Summa:
                    silTextBox1.ReadOnly = false;
                    silTextBox1.EndInit();
                    silTextBox2.ReadOnly = true;
                    silTextBox2.EndInit();
                    break;
                default:

                    silTextBox1.ReadOnly = true;
                    silTextBox1.EndInit();
                    // Box 2 is locked only when both conditions hold, so a zone user gets an
                    // editable box 2 whatever the article is, and a non-zone user gets one only
                    // when the article is other than None.
                    silTextBox2.ReadOnly = !r.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone
                        && r.Envelope.Body.DOD_DDPO.Tax61Article == DOD_DDPO.Tax61ArticleEnum.None;
                    silTextBox2.EndInit();
                    break;
            }
        }

        private void silTextBox2_TextChanged(object sender, EventArgs e)
        {
            // While the user is typing, the text is left as entered.
            if (silTextBox2.Focused)
                return;
            // The handler detaches itself before assigning Text, because that assignment raises
            // TextChanged again and would otherwise re-enter this method.
            silTextBox2.TextChanged -= new EventHandler(silTextBox2_TextChanged);
            Root r = (Root)Root;
            // Outside typing, the box shows the bound E950Per value reformatted to four decimals.
            // A null value clears the box.
            silTextBox2.Text = GetFormattedString4(r.Envelope.Body.DOD_DDPO.E950Per);
            // Reattaching after the assignment means later changes made outside typing are
            // reformatted again, for example 7.10 becoming "7.1".
            silTextBox2.TextChanged += new EventHandler(silTextBox2_TextChanged);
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

        /// <summary>
        /// All four boxes call SetTaxReadOnly on mouse-up, so clicking any box, including a locked
        /// one, recomputes the lock state of all four from the current DOD_DDPO values.
        /// </summary>
        private void silTextBox2_MouseUp(object sender, MouseEventArgs e)
        {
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
        /// Boxes are switched in pairs: 1 and 3 always share a state, and 2 and 4 always share the
        /// opposite state or are all locked together.
        /// </summary>
        private void SetTaxReadOnly()
        {
            
            Root r = (Root)Root;
            // For a zone user only zone numbers 1 and 3 change anything, and any other zone number
            // leaves all four boxes as they were.
            if (r.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
            {
                
                    // Zone 1 unlocks boxes 2 and 4 and locks boxes 1 and 3.
                    if (r.Envelope.Body.DOD_DDPO.EconomicZoneNo == 1)
                    {
                        silTextBox1.ReadOnly = true;
                        silTextBox2.ReadOnly = false;
                        silTextBox3.ReadOnly = true;
                        silTextBox4.ReadOnly = false;
                    }


                    // Zone 3 reverses zone 1, unlocking boxes 1 and 3 and locking boxes 2 and 4.
                    if (r.Envelope.Body.DOD_DDPO.EconomicZoneNo == 3)
                    {
                        silTextBox1.ReadOnly = false;
                        silTextBox2.ReadOnly = true;
                        silTextBox3.ReadOnly = false;
                        silTextBox4.ReadOnly = true;
                    }
                
            }
            else
            {
                // For a non-zone user, any article other than None unlocks boxes 2 and 4 in the
                // same way as zone 1, and None locks all four.
                if (r.Envelope.Body.DOD_DDPO.Tax61Article != DOD_DDPO.Tax61ArticleEnum.None)
                {
                    silTextBox1.ReadOnly = true;
                    silTextBox2.ReadOnly = false;
                    silTextBox3.ReadOnly = true;
                    silTextBox4.ReadOnly = false;
                }
                else
                {
                    silTextBox1.ReadOnly = true;
                    silTextBox2.ReadOnly = true;
                    silTextBox3.ReadOnly = true;
                    silTextBox4.ReadOnly = true;
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer,
            // and the null check covers a control whose designer added no components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
