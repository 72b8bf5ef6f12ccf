/*
 * A Windows Forms control for editing the Att05 section of a DDPO document. BindControls walks
 * from the hosting Root down to Att05 and points one binding source at Att05 itself and one at
 * each of its child objects, from N through N11. EndEdit then pushes pending edits from every one
 * of those sources back into the same objects, and the Document property returns that Att05
 * object. Root must be set, and must be of type Root, before BindControls or Document is used.
 * EndEdit only commits to whatever was bound last.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Quataza.Classes.Ddpo.V004;

using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V004
{
    public partial class Att05 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Holds the components that Dispose releases; stays null if nothing was added to it.
        /// </summary>
        private IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        /// <summary>
        /// Bound to the Att05 object itself, while each nBS to n11BS field below is bound to one of
        /// its child properties with the matching name.
        /// </summary>
        private SilBindingSource att005BS;
        private SilBindingSource n8BS;
        private SilBindingSource n7BS;
        private SilBindingSource n6BS;
        private SilBindingSource n2BS;
        private SilBindingSource n5BS;
        private SilBindingSource n3BS;
        private SilBindingSource n4BS;
        private SilBindingSource n1BS;
        private SilBindingSource nBS;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private SilLabel silLabel4;
        private SilLabel silLabel5;
        private SilLabel silLabel6;
        private SilLabel silLabel7;
        private SilTextBox silTextBox23;
        private SilTextBox silTextBox24;
        private SilTextBox silTextBox25;
        private SilTextBox silTextBox26;
        private SilTextBox silTextBox27;
        private SilTextBox silTextBox28;
        private SilTextBox silTextBox31;
        private SilTextBox silTextBox32;
        private SilTextBox silTextBox33;
        private SilTextBox silTextBox34;
        private SilTextBox silTextBox35;
        private SilTextBox silTextBox36;
        private SilTextBox silTextBox37;
        private SilTextBox silTextBox38;
        private SilTextBox silTextBox40;
        private SilTextBox silTextBox39;
        private SilTextBox silTextBox41;
        private SilTextBox silTextBox42;
        private SilTextBox silTextBox43;
        private SilTextBox silTextBox45;
        private SilTextBox silTextBox48;
        private SilTextBox silTextBox50;
        private SilTextBox silTextBox49;
        private SilTextBox silTextBox51;
        private SilTextBox silTextBox52;
        private SilTextBox silTextBox44;
        private SilTextBox silTextBox53;
        private SilTextBox silTextBox54;
        private SilTextBox silTextBox58;
        private SilTextBox silTextBox56;
        private SilLabel silLabel3;
        private SilLabel silLabel8;
        private SilLabel silLabel9;
        private SilLabel silLabel10;
        private SilLabel silLabel11;
        private SilLabel silLabel12;
        private SilLabel silLabel13;
        private SilLabel silLabel14;
        private SilLabel silLabel15;
        private SilLabel silLabel1;
        private SilLabel silLabel17;
        private SilLabel silLabel23;
        private SilTextBox silTextBox8;
        private SilTextBox silTextBox9;
        private SilTextBox silTextBox64;
        private SilTextBox silTextBox66;
        private SilTextBox silTextBox68;
        private SilTextBox silTextBox71;
        private SilTextBox silTextBox72;
        private SilTextBox silTextBox75;
        private SilTextBox silTextBox76;
        private SilTextBox silTextBox60;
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
        private SilDateTimeEditor silDateTimeEditor15;
        private SilDateTimeEditor silDateTimeEditor16;
        private SilDateTimeEditor silDateTimeEditor17;
        private SilDateTimeEditor silDateTimeEditor18;
        private SilLabel silLabel16;
        private SilLabel silLabel24;
        private SilTextBox silTextBox5;
        private SilTextBox silTextBox46;
        private SilTextBox silTextBox65;
        private SilTextBox silTextBox67;
        private SilTextBox silTextBox69;
        private SilTextBox silTextBox70;
        private SilTextBox silTextBox73;
        private SilTextBox silTextBox74;
        private SilTextBox silTextBox61;
        private SilTextBox silTextBox77;
        private SilTextBox silTextBox79;
        private SilDateTimeEditor silDateTimeEditor19;
        private SilDateTimeEditor silDateTimeEditor20;
        private SilLabel silLabel29;
        private SilLabel silLabel27;
        private SilPanel silPanel1;
        private SilPanel silPanel3;
        private SilLabel silLabel30;
        private SilLabel silLabel31;
        private SilTextBox silTextBox15;
        private SilCheckBox silCheckBox1;
        private SilLabel silLabel33;
        private SilLabel silLabel18;
        private SilLabel silLabel19;
        private SilLabel silLabel20;
        private SilLabel silLabel21;
        private SilLabel silLabel22;
        private SilLabel silLabel26;
        private SilLabel silLabel25;
        private SilLabel silLabel34;
        private SilTextBox silTextBox17;
        private SilTextBox silTextBox18;
        private SilTextBox silTextBox19;
        private SilTextBox silTextBox20;
        private SilTextBox silTextBox21;
        private SilTextBox silTextBox22;
        private SilTextBox silTextBox29;
        private SilTextBox silTextBox30;
        private SilTextBox silTextBox2;
        private SilTextBox silTextBox4;
        private SilTextBox silTextBox11;
        private SilTextBox silTextBox12;
        private SilTextBox silTextBox13;
        private SilTextBox silTextBox14;
        private SilLabel silLabel28;
        private SilTextBox silTextBox57;
        private SilPanel silPanel2;
        private SilEmptyLine silEmptyLine1;
        private SilEmptyLine silEmptyLine3;
        private SilLabel silLabel2;
        private Label euLab;
        private SilLabel silLabel32;
        private SilBindingSource n9BS;
        private SilBindingSource n10BS;
        private SilBindingSource n11BS;
        private SilDateTimeEditor silDateTimeEditor1;
        private SilLabel silLabel36;
        private SilLabel silLabel35;
        private SilTextBox silTextBox47;
        private SilTextBox silTextBox16;
        private SilTextBox silTextBox10;
        private SilTextBox silTextBox7;
        private SilTextBox silTextBox6;
        private SilTextBox silTextBox3;
        private SilTextBox silTextBox1;
        private SilDateTimeEditor silDateTimeEditor24;
        private SilDateTimeEditor silDateTimeEditor23;
        private SilDateTimeEditor silDateTimeEditor22;
        private SilDateTimeEditor silDateTimeEditor21;
        private SilDateTimeEditor silDateTimeEditor2;
        private SilTextBox silTextBox85;
        private SilTextBox silTextBox84;
        private SilTextBox silTextBox83;
        private SilTextBox silTextBox82;
        private SilTextBox silTextBox81;
        private SilTextBox silTextBox80;
        private SilTextBox silTextBox78;
        private SilTextBox silTextBox63;
        private SilTextBox silTextBox62;
        private SilTextBox silTextBox59;
        private SilTextBox silTextBox55;
        private SilTextBox silTextBox88;
        private SilTextBox silTextBox87;
        private SilTextBox silTextBox86;

        /// <summary>
        /// The panel colours are set after InitializeComponent because the panels exist only once
        /// it has run; setting them earlier would throw a NullReferenceException. Values set here
        /// also replace any colour set while the controls are built.
        /// </summary>
        public Att05()
        {
            InitializeComponent();

            silPanel1.BackColor = SilColors.InactiveFieldR;
            silPanel3.BackColor = SilColors.InactiveFieldR;
            silPanel2.BackColor = SilColors.InactiveFieldR;
        }

        /// <summary>
        /// Returns a new PrintHandler on every call, built with the flag set to true; no handler is
        /// cached between calls.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        /// <summary>
        /// Runs the base EndEdit first, then commits each binding source in turn. A value typed
        /// into a bound control may not reach the underlying Att05 object until its source's
        /// EndEdit runs. If a source is left out here, its edits can be missing when the document
        /// is saved or checked. If another binding source is added to the form, it needs a call
        /// here as well.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            att005BS.EndEdit();
            n11BS.EndEdit();
            n10BS.EndEdit();
            n9BS.EndEdit();
            n8BS.EndEdit();
            n7BS.EndEdit();
            n6BS.EndEdit();
            n5BS.EndEdit();
            n4BS.EndEdit();
            n3BS.EndEdit();
            n2BS.EndEdit();
            n1BS.EndEdit();
            nBS.EndEdit();
        }

        /// <summary>
        /// The cast throws InvalidCastException if Root is some other type. Walking Envelope, Body,
        /// DOD_DDPO and Att05 throws NullReferenceException if Root or any link in that chain is
        /// null. Each source keeps a reference to the object it was given at this moment. If Att05
        /// or one of its children is later replaced in the tree, the form keeps editing the old
        /// object until BindControls runs again.
        /// </summary>
        public override void BindControls()
        {
            Root root = (Root)Root;

            // The whole path is read again for each assignment, so all thirteen sources point into
            // the Att05 instance that is present at the time of this call.
            att005BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05;
            n11BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N11;
            n10BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N10;
            n9BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N9;
            n8BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N8;
            n7BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N7;
            n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N6;
            n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N5;
            n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N4;
            n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N3;
            n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N2;
            n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N1;
            nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N;
        }

        private void silTableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Returns the same Att05 object that att005BS is bound to, so edits made through the form
        /// show up here after EndEdit. Returns null when Root is unset. A Root of another type
        /// still throws InvalidCastException, and a null link further down the chain throws
        /// NullReferenceException.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                {
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att05;
                }
                return null;
            }
        }

        /// <summary>
        /// Components are released only when disposing is true, which means the call came from
        /// Dispose rather than a finalizer. The base class is always disposed last, including when
        /// components is null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
