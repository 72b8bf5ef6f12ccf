/*
 * Hosts the editing form for the Att07b section of a V003 Ddpo document. Once Root is available,
 * BindControls points one binding source at the Att07b object and eight more at its N through N7
 * members, so the controls built by InitializeComponent edit those objects. EndEdit pushes pending
 * edits through the base class and then all nine sources. Document hands the same Att07b object
 * back to callers as a DocumentBaseClass, and GetPrintHandler supplies a fresh print handler. The
 * constructor only sets colours on the fourteen panels and on the control itself.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Quataza.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.UI.Common;
using Quataza.UI.Common.PrintHandlers;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V003
{
	public partial class Att07b : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Holds the form's components; Dispose releases them only when disposing is true, and a
        /// null value is tolerated there.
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
        /// Source for the Att07b object itself; n6BS through nBS below, and n7BS further down, each
        /// wrap one of its N members, and all of them are assigned in BindControls.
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
        /// Declared apart from the other N sources but handled like them: it is bound to Att07b.N7
        /// and flushed right after att07bBS in EndEdit.
        /// </summary>
        private SilBindingSource n7BS;
        private SilTextBox silTextBox59;

        public Att07b()
        {
            // InitializeComponent must run first because it assigns the panel fields, which would
            // otherwise still be null and throw on the BackColor assignments below.
            this.InitializeComponent();
            // All fourteen panels get the same inactive-field colour, and the control itself gets
            // the attachment background colour at the end.
            this.silPanel1.BackColor = SilColors.InactiveFieldR;
            this.silPanel2.BackColor = SilColors.InactiveFieldR;
            this.silPanel3.BackColor = SilColors.InactiveFieldR;
            this.silPanel4.BackColor = SilColors.InactiveFieldR;
            this.silPanel5.BackColor = SilColors.InactiveFieldR;
            this.silPanel6.BackColor = SilColors.InactiveFieldR;
            this.silPanel7.BackColor = SilColors.InactiveFieldR;
            this.silPanel8.BackColor = SilColors.InactiveFieldR;
            this.silPanel9.BackColor = SilColors.InactiveFieldR;
            this.silPanel10.BackColor = SilColors.InactiveFieldR;
            this.silPanel11.BackColor = SilColors.InactiveFieldR;
            this.silPanel12.BackColor = SilColors.InactiveFieldR;
            this.silPanel13.BackColor = SilColors.InactiveFieldR;
            this.silPanel14.BackColor = SilColors.InactiveFieldR;
            this.BackColor = SilColors.AttBlueBackground;
        }

        /// <summary>
        /// Creates a new handler on every call rather than caching one; the true argument is passed
        /// through as given.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }
        public override void EndEdit()
        {
            // Commits pending edits in a fixed order: the base class first, then the Att07b
            // source, then N7 down to N. Each of the nine sources bound in BindControls is
            // flushed.
            base.EndEdit();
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
            // Requires Root to be a V003 Root. A Root of another type makes this cast throw
            // InvalidCastException. A null Root, or a null Envelope, Body, DOD_DDPO or Att07b
            // along the path, throws NullReferenceException at the first member access on it.
            Quataza.Classes.Ddpo.V003.Root root = (Quataza.Classes.Ddpo.V003.Root)this.Root;
            // Each source receives the object reached from Root's tree rather than anything built
            // here, so calling BindControls again after Root changes rebinds every source to the
            // new tree.
            this.att07bBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b;
            this.n7BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N7;
            this.n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N6;
            this.n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N5;
            this.n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N4;
            this.n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N3;
            this.n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N2;
            this.n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N1;
            this.nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N;
        }

        /// <summary>
        /// Returns the same Att07b object that BindControls binds att07bBS to, cast to
        /// DocumentBaseClass.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                Quataza.Classes.Ddpo.V003.Root root = (Quataza.Classes.Ddpo.V003.Root)this.Root;
                // Only a null Root is handled here, and it gives null. A Root of another type
                // still fails the cast above, and null Envelope, Body or DOD_DDPO members are not
                // checked.
                if (root != null)
                    return (DocumentBaseClass)root.Envelope.Body.DOD_DDPO.Att07b;
                else
                    return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, as with an explicit Dispose
            // call; when it is false, only the base cleanup runs.
            if (disposing && this.components != null)
                this.components.Dispose();
            // The base class always gets its Dispose call, whether or not components existed.
            base.Dispose(disposing);
        }
    }
}
