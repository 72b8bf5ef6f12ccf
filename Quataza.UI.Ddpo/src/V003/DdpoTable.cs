/*
 * A form control that shows the DOD_DDPO section of a V003 document root through a binding source
 * and fills four text boxes with nullable decimals from that section, formatted to two decimal
 * places. BindControls runs the base binding and then points the binding source at the section
 * object. Each time the binding source reports a change to its current item, the handler reads the
 * four values again from the root and rewrites the boxes. EndEdit commits pending edits in the
 * base control first and then in the binding source. Dispose releases the designer component
 * container before the base cleanup.
 */
using System;
using System.Windows.Forms;

using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V003;
using Quataza.Common;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Quataza.UI.Common;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V003
{
    public partial class DdpoTable : BaseFormControl 
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SilTableLayoutPanel silTableLayoutPanel1;
        /// <summary>
        /// Binding source between the DOD_DDPO section and the bound controls; its
        /// CurrentItemChanged event drives the four formatted text boxes.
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
        private SilTableProperty silTableProperty56;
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
        private SilTableProperty silTableProperty104;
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
        /// The four text boxes are filled in code by the CurrentItemChanged handler: box 1 shows
        /// E950, box 2 E950Per, box 3 E1040 and box 4 E1040Per.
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

        public DdpoTable()
        {
            // The subscription comes after InitializeComponent because ddpoBS has no initializer
            // in its declaration, so subscribing first would dereference a null field.
            InitializeComponent();
            ddpoBS.CurrentItemChanged +=new EventHandler(ddpoBS_CurrentItemChanged);
        }

        /// <summary>
        /// Reads the values from this.Root rather than from the binding source's current item, so
        /// the boxes reflect whatever the root's section holds when the event fires, including
        /// edits just pushed through the binding source.
        /// </summary>
        void ddpoBS_CurrentItemChanged(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if Root is not a V003 Root, and a null
            // Envelope, Body or DOD_DDPO on the way down throws NullReferenceException.
            Quataza.Classes.Ddpo.V003.Root root = (Quataza.Classes.Ddpo.V003.Root)this.Root;
            silTextBox1.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E950);
            silTextBox2.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E950Per);
            silTextBox4.Text=GetFormattedString(root.Envelope.Body.DOD_DDPO.E1040Per);
            silTextBox3.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E1040);
        }
        /// <summary>
        /// Turns a missing value into null, which leaves the text box empty, and any present value
        /// into a culture-dependent number with group separators and exactly two decimals.
        /// </summary>
        private string GetFormattedString(decimal? value) 
        {
            if (!value.HasValue) 
            {
                return null;
            }
            // "N2" uses the current culture, so 1234.5 becomes "1,234.50" where the group
            // separator is a comma and the decimal mark is a dot, and "1.234,50" where they are
            // swapped.
            return value.Value.ToString("N2");
        }
        /// <summary>
        /// Commits pending edits in two stages, the base control's first and then this control's
        /// binding source.
        /// </summary>
        public override void EndEdit() 
        {
            base.EndEdit();
            // Pushes any uncommitted edit of the current item into the DOD_DDPO object, which can
            // raise CurrentItemChanged and so refresh the four formatted boxes.
            this.ddpoBS.EndEdit();
        }
        /// <summary>
        /// Binding order matters: the base binding runs first, then the binding source receives the
        /// section object as its data source, which makes that single object its current item.
        /// </summary>
        public override void BindControls() 
        {
            base.BindControls();
            Quataza.Classes.Ddpo.V003.Root root = (Quataza.Classes.Ddpo.V003.Root)this.Root;
            // Replacing the data source rebinds every control attached to ddpoBS, so calling this
            // again with a different root switches all of them to the new section.
            this.ddpoBS.DataSource = root.Envelope.Body.DOD_DDPO;
        }

        private void silTableProperty16_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The disposing flag separates an explicit Dispose call from finalization; managed
        /// components are released only on an explicit call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes every component registered with the container before the base control
                // releases its own resources.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
