/*
 * Displays and edits the Att07b section of a Root envelope. The section and its N through N7 child
 * objects are each bound to their own binding source. Root must hold a Root instance before
 * BindControls connects those sources. EndEdit then pushes pending control edits from every source
 * into the bound objects. The Document property hands out the same section object, so a caller
 * that calls EndEdit before reading Document gets committed values.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V002
{
    public partial class Att07b : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Holds designer-created components so that Dispose can release them together; it stays
        /// null when the designer adds none.
        /// </summary>
        private IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private SilLabel silLabel4;
        private SilLabel silLabel5;
        private SilLabel silLabel6;
        private SilLabel silLabel7;
        private SilTextBox silTextBox7;
        private SilTextBox silTextBox32;
        private SilTextBox silTextBox33;
        private SilTextBox silTextBox34;
        private SilTextBox silTextBox35;
        private SilTextBox silTextBox36;
        private SilTextBox silTextBox41;
        private SilTextBox silTextBox42;
        private SilTextBox silTextBox43;
        private SilTextBox silTextBox47;
        private SilTextBox silTextBox48;
        private SilTextBox silTextBox50;
        private SilTextBox silTextBox49;
        private SilTextBox silTextBox51;
        private SilTextBox silTextBox52;
        private SilLabel silLabel3;
        private SilLabel silLabel2;
        private SilLabel silLabel8;
        private SilLabel silLabel10;
        private SilLabel silLabel11;
        private SilLabel silLabel12;
        private SilLabel silLabel13;
        private SilLabel silLabel1;
        private SilLabel silLabel17;
        private SilLabel silLabel18;
        private SilLabel silLabel19;
        private SilLabel silLabel20;
        private SilLabel silLabel21;
        private SilLabel silLabel22;
        private SilLabel silLabel23;
        private SilLabel silLabel24;
        private SilLabel silLabel26;
        private SilLabel silLabel25;
        private SilTextBox silTextBox1;
        private SilTextBox silTextBox3;
        private SilTextBox silTextBox5;
        private SilTextBox silTextBox8;
        private SilTextBox silTextBox9;
        private SilTextBox silTextBox46;
        private SilTextBox silTextBox64;
        private SilTextBox silTextBox65;
        private SilTextBox silTextBox66;
        private SilTextBox silTextBox67;
        private SilTextBox silTextBox68;
        private SilTextBox silTextBox69;
        private SilTextBox silTextBox70;
        private SilTextBox silTextBox72;
        private SilDateTimeEditor silDateTimeEditor1;
        private SilDateTimeEditor silDateTimeEditor2;
        private SilDateTimeEditor silDateTimeEditor3;
        private SilDateTimeEditor silDateTimeEditor4;
        private SilDateTimeEditor silDateTimeEditor5;
        private SilDateTimeEditor silDateTimeEditor6;
        private SilDateTimeEditor silDateTimeEditor7;
        private SilDateTimeEditor silDateTimeEditor8;
        private SilDateTimeEditor silDateTimeEditor10;
        private SilDateTimeEditor silDateTimeEditor11;
        private SilDateTimeEditor silDateTimeEditor9;
        private SilDateTimeEditor silDateTimeEditor12;
        private SilDateTimeEditor silDateTimeEditor13;
        private SilDateTimeEditor silDateTimeEditor14;
        private SilLabel silLabel14;
        private SilLabel silLabel15;
        private SilTextBox silTextBox2;
        private SilTextBox silTextBox4;
        private SilTextBox silTextBox12;
        private SilTextBox silTextBox14;
        private SilTextBox silTextBox16;
        private SilTextBox silTextBox18;
        private SilTextBox silTextBox17;
        private SilTextBox silTextBox19;
        private SilTextBox silTextBox20;
        private SilTextBox silTextBox21;
        private SilTextBox silTextBox15;
        private SilTextBox silTextBox13;
        private SilTextBox silTextBox54;
        private SilTextBox silTextBox55;
        private SilLabel silLabel28;
        private SilLabel silLabel30;
        private SilLabel silLabel9;
        private SilLabel silLabel31;
        private SilTextBox silTextBox6;
        private SilTextBox silTextBox23;
        private SilTextBox silTextBox24;
        private SilTextBox silTextBox10;
        private SilTextBox silTextBox25;
        private SilTextBox silTextBox26;
        private SilTextBox silTextBox27;
        private SilTextBox silTextBox28;
        private SilTextBox silTextBox37;
        /// <summary>
        /// Bound to the Att07b section itself in BindControls; the sources below it are bound to
        /// that section's N through N7 members.
        /// </summary>
        private SilBindingSource att07bBS;
        private SilBindingSource n6BS;
        private SilBindingSource n5BS;
        private SilBindingSource n4BS;
        private SilBindingSource n3BS;
        private SilBindingSource n2BS;
        private SilBindingSource n1BS;
        private SilBindingSource nBS;
        private SilTableLayoutPanel silTableLayoutPanel2;
        private SilLabel silLabel16;
        private SilRadioButton silRadioButton1;
        private SilRadioButton silRadioButton2;
        private SilPanel silPanel1;
        private SilPanel silPanel2;
        private SilPanel silPanel3;
        private SilPanel silPanel4;
        private SilPanel silPanel5;
        private SilPanel silPanel6;
        private SilPanel silPanel7;
        private SilPanel silPanel8;
        private SilPanel silPanel9;
        private SilPanel silPanel10;
        private SilPanel silPanel11;
        private SilPanel silPanel12;
        private SilLabel silLabel27;
        private SilLabel silLabel29;
        private SilEmptyLine silEmptyLine1;
        private SilEmptyLine silEmptyLine2;
        private SilDateTimeEditor silDateTimeEditor15;
        private SilDateTimeEditor silDateTimeEditor16;
        private SilLabel silLabel32;
        private SilPanel silPanel13;
        private SilPanel silPanel14;
        private SilTextBox silTextBox11;
        private SilTextBox silTextBox22;
        private SilTextBox silTextBox29;
        private SilTextBox silTextBox30;
        private SilTextBox silTextBox31;
        private SilTextBox silTextBox38;
        private SilTextBox silTextBox39;
        private SilTextBox silTextBox40;
        private SilTextBox silTextBox44;
        private SilTextBox silTextBox45;
        private SilTextBox silTextBox53;
        private SilTextBox silTextBox56;
        private SilTextBox silTextBox57;
        private SilTextBox silTextBox58;
        private SilLabel silLabel33;
        private SilLabel silLabel34;
        /// <summary>
        /// Declared apart from the other child sources but bound and committed the same way, as the
        /// Att07b.N7 member.
        /// </summary>
        private SilBindingSource n7BS;
        private SilTextBox silTextBox59;

        public Att07b()
        {
            // Must run first because it creates every panel and binding source; setting BackColor
            // before it would dereference null fields.
            InitializeComponent();
            // All fourteen panels, silPanel1 through silPanel14, get the same
            // SilColors.InactiveFieldR colour, set here in code rather than in the designer.
            silPanel1.BackColor =SilColors.InactiveFieldR;
            silPanel2.BackColor = SilColors.InactiveFieldR;
            silPanel3.BackColor = SilColors.InactiveFieldR;
            silPanel4.BackColor = SilColors.InactiveFieldR;
            silPanel5.BackColor = SilColors.InactiveFieldR;
            silPanel6.BackColor = SilColors.InactiveFieldR;
            silPanel7.BackColor = SilColors.InactiveFieldR;
            silPanel8.BackColor = SilColors.InactiveFieldR;
            silPanel9.BackColor = SilColors.InactiveFieldR;
            silPanel10.BackColor = SilColors.InactiveFieldR;
            silPanel11.BackColor = SilColors.InactiveFieldR;
            silPanel12.BackColor = SilColors.InactiveFieldR;
            silPanel13.BackColor = SilColors.InactiveFieldR;
            silPanel14.BackColor = SilColors.InactiveFieldR;
            

            // Sets the control's own background after the panel colours; the panels keep their own
            // colour over it.
            BackColor = SilColors.AttBlueBackground;
        }

        public override IPrintHandler GetPrintHandler()
        {
            // Returns a new handler on each call, so no print state is shared between print
            // requests.
            return new PrintHandler(true);
        }

        public override void EndEdit()
        {
            // Lets the base class finish its own editing before this control's sources are
            // committed.
            base.EndEdit();
            // EndEdit on a binding source writes the current item's pending control values into
            // the bound object. A source left out of this list would keep its edits only in the
            // controls, and those edits would be missing from the object that Document returns.
            att07bBS.EndEdit();
            n7BS.EndEdit();
            n6BS.EndEdit();
            n5BS.EndEdit();
            n4BS.EndEdit();
            n3BS.EndEdit();
            n2BS.EndEdit();
            n1BS.EndEdit();
            nBS.EndEdit();
        }

        public override void BindControls()
        {
            // The cast requires Root to be a Root instance. A different type throws
            // InvalidCastException, and a null Root fails on the member access that follows.
            var root = (Root) Root;
            // Every source below walks the same path through Envelope, Body and DOD_DDPO, so all
            // nine sources share one Att07b object. Binding must be redone if that object is
            // replaced, because the sources keep the old references.
            att07bBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b;
            // Each child source binds to one member of the section, from N7 down to N. The sources
            // for N, N1 and the rest must not be swapped, or their controls would edit the wrong
            // member.
            n7BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N7;
            n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N6;
            n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N5;
            n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N4;
            n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N3;
            n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N2;
            n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N1;
            nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N;

        }

        public DocumentBaseClass Document
        {
            // Returns null instead of throwing when no Root is set. Otherwise it returns the
            // section bound to att07bBS, and the same cast rule as in BindControls applies.
            get { return Root == null ? null : ((Root) Root).Envelope.Body.DOD_DDPO.Att07b; }
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, so managed components are
            // not touched. A null check covers forms whose designer created no components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always passes the call on to the base class so its resources are released whatever
            // path was taken above.
            base.Dispose(disposing);
        }
    }
}
