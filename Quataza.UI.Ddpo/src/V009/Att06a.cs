/*
 * Presents one section of a loaded document tree as a Windows Forms control whose labels, text
 * boxes and date editors are wired to nine binding sources. BindControls casts the inherited Root
 * to the V009 Root type and points one source at the section object and the other eight at its N
 * through N7 children, so it must run after Root is assigned. EndEdit pushes pending edits from
 * every source back into that tree. The Document property hands the same section object to
 * callers, or null while Root is null. Printing and disposal defer to a shared print handler and
 * the designer container.
 */
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Ddpo.V009;

namespace Quataza.UI.Ddpo.V009
{
    public partial class Att06a : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Holds designer-created components that need disposal; it may stay null, which Dispose
        /// checks before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private SilLabel silLabel5;
        private SilLabel silLabel6;
        private SilLabel silLabel7;
        private SilTextBox silTextBox42;
        private SilTextBox silTextBox43;
        private SilTextBox silTextBox50;
        private SilTextBox silTextBox49;
        private SilTextBox silTextBox52;
        private SilLabel silLabel3;
        private SilLabel silLabel2;
        private SilLabel silLabel8;
        private SilLabel silLabel9;
        private SilLabel silLabel10;
        private SilLabel silLabel11;
        private SilLabel silLabel12;
        private SilLabel silLabel13;
        private SilLabel silLabel1;
        private SilLabel silLabel17;
        private SilLabel silLabel18;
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
        /// <summary>
        /// Bound in BindControls to the section object itself, while the n-prefixed sources are
        /// each bound to one child member of it; all nine are flushed in EndEdit.
        /// </summary>
        private SilBindingSource att006aBS;
        private SilBindingSource n6BS;
        private SilBindingSource n5BS;
        private SilBindingSource n4BS;
        private SilBindingSource n3BS;
        private SilBindingSource n2BS;
        private SilBindingSource n1BS;
        private SilBindingSource nBS;
        private SilLabel silLabel14;
        private SilLabel silLabel15;
        private SilLabel silLabel16;
        private SilTextBox silTextBox4;
        private SilTextBox silTextBox11;
        private SilTextBox silTextBox12;
        private SilTextBox silTextBox14;
        private SilTextBox silTextBox16;
        private SilTextBox silTextBox18;
        private SilTextBox silTextBox17;
        private SilTextBox silTextBox19;
        private SilTextBox silTextBox20;
        private SilTextBox silTextBox21;
        private SilTextBox silTextBox15;
        private SilTextBox silTextBox22;
        private SilTextBox silTextBox29;
        private SilTextBox silTextBox30;
        private SilTextBox silTextBox31;
        private SilTextBox silTextBox45;
        private SilTextBox silTextBox38;
        private SilTextBox silTextBox54;
        private SilTextBox silTextBox55;
        private SilLabel silLabel28;
        private SilLabel silLabel29;
        private SilLabel silLabel30;
        private SilLabel silLabel31;
        private SilTextBox silTextBox23;
        private SilTextBox silTextBox24;
        private SilTextBox silTextBox25;
        private SilTextBox silTextBox26;
        private SilTextBox silTextBox27;
        private SilTextBox silTextBox28;
        private SilTextBox silTextBox37;
        private SilTextBox silTextBox39;
        private SilPanel silPanel11;
        private SilPanel silPanel12;
        private SilLabel silLabel27;
        private SilLabel silLabel32;
        private SilLabel silLabel4;
        private SilTextBox silTextBox53;
        private SilPanel silPanel1;
        private SilPanel silPanel15;
        private SilPanel silPanel14;
        private SilPanel silPanel13;
        private SilPanel silPanel10;
        private SilPanel silPanel9;
        private SilPanel silPanel5;
        private SilPanel silPanel4;
        private SilPanel silPanel2;
        private SilLabel silLabel19;
        private SilLabel silLabel33;
        private SilTextBox silTextBox33;
        private SilTextBox silTextBox7;
        private SilTextBox silTextBox48;
        private SilTextBox silTextBox47;
        private SilTextBox silTextBox36;
        private SilTextBox silTextBox35;
        private SilTextBox silTextBox34;
        private SilTextBox silTextBox32;
        private SilTextBox silTextBox13;
        private SilTextBox silTextBox2;
        private SilPanel silPanel16;
        private SilTextBox silTextBox41;
        private SilTextBox silTextBox10;
        private SilTextBox silTextBox44;
        private SilTextBox silTextBox40;
        private SilPanel silPanel3;
        private SilEmptyLine silEmptyLine3;
        private SilLabel silLabel34;
        private Label euLab;
        private SilTextBox silTextBox51;
        private SilLabel silLabel35;
        private SilTextBox silTextBox6;
        private SilPanel silPanel6;
        private SilDateTimeEditor silDateTimeEditor15;
        private SilDateTimeEditor silDateTimeEditor16;
        private SilBindingSource n7BS;
        private SilTextBox silTextBox61;
        private SilTextBox silTextBox60;
        private SilTextBox silTextBox59;
        private SilTextBox silTextBox58;
        private SilTextBox silTextBox57;
        private SilTextBox silTextBox56;
        private SilPanel silPanel7;

        public Att06a()
        {
            // Creates every child control and binding source field, so it has to run before the
            // panel colors below are set; touching a field earlier would throw
            // NullReferenceException.
            InitializeComponent();
            
            // Only these two panels get the shared inactive-field color at construction; every
            // other panel keeps its designer color.
            silPanel11.BackColor = SilColors.InactiveFieldR;
            silPanel12.BackColor = SilColors.InactiveFieldR;
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            // A fresh handler is built on each call, so no print state is shared between calls or
            // between instances of this control.
            return new Quataza.UI.Common.PrintHandlers.PrintHandler(true);
        }

        public override void EndEdit()
        {
            // The base class flushes its own state first; the nine sources then commit the current
            // item's uncommitted control values to their bound objects.
            base.EndEdit();

            // Without these calls, a value still being edited in a focused field could stay in the
            // control instead of reaching the bound object in the tree.
            att006aBS.EndEdit();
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
            // A direct cast, so a Root of another type throws InvalidCastException, while a null
            // Root passes the cast and then throws NullReferenceException on the next line;
            // Document, by contrast, tolerates null.
            Root r = (Root)this.Root;
            att006aBS.DataSource = r.Envelope.Body.DOD_DDPO.Att06a;
            // Each child source takes the object its property holds at bind time; if the section
            // later gets a new child object, the source keeps the old one until BindControls runs
            // again.
            n7BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06a.N7;            
            n6BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06a.N6;
            n5BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06a.N5;
            n4BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06a.N4;
            n3BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06a.N3;
            n2BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06a.N2;
            n1BS.DataSource = r.Envelope.Body.DOD_DDPO.Att06a.N1;
            nBS.DataSource = r.Envelope.Body.DOD_DDPO.Att06a.N;
        }

        /// <summary>
        /// Walks the same path as BindControls but checks Root first, so callers get null rather
        /// than an exception while Root is null.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document { get { return (this.Root == null) ? null : ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.Att06a; } }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call; from a finalizer the managed
            // container is left alone because it may already have been finalized.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on every path, including when components is null, so the base control always
            // releases its own resources.
            base.Dispose(disposing);
        }
    }
}
