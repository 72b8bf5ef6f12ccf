/*
 * Provides an editing panel for one section of a document tree by pointing nine binding sources at
 * the Att06a object and at its N through N7 members. Root must be set before BindControls runs,
 * because BindControls reads the whole path from it without checking for null. EndEdit asks every
 * binding source to finish its pending edit, so values typed into the controls reach those same
 * objects. Document then hands back that Att06a object, or null while Root is unset. Dispose
 * releases the components container.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using System.ComponentModel;
using System.Windows.Forms;


namespace Quataza.UI.Ddpo.V008
{
    public partial class Att06a : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Holds the components owned by this control that need disposal; Dispose releases it only
        /// when it is not null.
        /// </summary>
        private IContainer components;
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
        /// att006aBS is bound to the Att06a object itself, and n7BS through nBS are bound to its N7
        /// through N members. Each one must be assigned in BindControls and ended in EndEdit, so a
        /// new source has to be added to both.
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

        /// <summary>
        /// InitializeComponent creates and lays out the controls declared above.
        /// </summary>
        public Att06a()
        {
            InitializeComponent();
            // These two colours are set after InitializeComponent, so they replace whatever
            // background the initialization gave the two panels.
            silPanel11.BackColor = SilColors.InactiveFieldR;
            silPanel12.BackColor = SilColors.InactiveFieldR;
        }

        /// <summary>
        /// Creates a new handler on every call instead of reusing one.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        /// <summary>
        /// Runs the base EndEdit first, then ends the pending edit on each of the nine binding
        /// sources in turn. Call it before reading or saving Document, or a value still being
        /// edited in a control may not yet be in the bound object.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // The Att06a source is ended before its child sources, so the parent's own fields are
            // committed first.
            this.att006aBS.EndEdit();
            this.n7BS.EndEdit();
            this.n6BS.EndEdit();
            this.n5BS.EndEdit();
            this.n4BS.EndEdit();
            this.n3BS.EndEdit();
            this.n2BS.EndEdit();
            this.n1BS.EndEdit();
            this.nBS.EndEdit();
        }

        /// <summary>
        /// Casts Root to Root, so it throws InvalidCastException if Root is some other type. It
        /// throws NullReferenceException if Root, Envelope, Body, DOD_DDPO or Att06a is null,
        /// because unlike Document it makes no null check.
        /// </summary>
        public override void BindControls()
        {
            Root root = (Root)this.Root;
            // All nine sources point into the same Att06a instance, so edits change the document
            // tree in place and no copy-back step is needed.
            this.att006aBS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a;
            // Each child property is read once, at binding time. If Att06a or any of its N members
            // is later replaced with a new object, BindControls must run again or the controls
            // keep editing the old one.
            this.n7BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N7;
            this.n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N6;
            this.n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N5;
            this.n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N4;
            this.n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N3;
            this.n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N2;
            this.n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N1;
            this.nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N;
        }

        #region IDocumentContainerControl Member
        /// <summary>
        /// Returns the same Att06a object that BindControls binds, typed as DocumentBaseClass.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                // The cast to object makes this a plain reference check, bypassing any overloaded
                // != operator on Root's type. Only Root is checked, so a null link further along
                // the path still throws.
                if ((object)this.Root != null)
                {
                    return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att06a;
                }
                // A control whose Root has not been set reports no document instead of throwing.
                return null;
            }
        }
        #endregion

        /// <summary>
        /// The components container is disposed only when disposing is true, meaning the call came
        /// from Dispose and not from a finalizer, when managed objects may already be gone. The
        /// base Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
