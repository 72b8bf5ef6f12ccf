/*
 * Shows the Att06 section of a loaded return and keeps its designer controls in step with it
 * through 22 binding sources: nBS and n1BS to n20BS each hold one of the section's items N to N20,
 * and Att006BS holds the section itself. BindControls reads the section once from the current Root
 * and points every source at its part. EndEdit commits the sources from n20BS down to nBS and then
 * Att006BS, after the base class has run. Document hands the same section to callers. Root must be
 * set before BindControls or Document is read, and the sources stay on the previous document until
 * BindControls runs again.
 */
using Quataza.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V008
{
    public partial class Att06 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Holds the components created by InitializeComponent; Dispose releases it only when
        /// disposing is true and the container exists.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilLabel silLabel24;
        /// <summary>
        /// Bound in BindControls to the Att06 section object itself, the same instance Document
        /// returns. It is the last source EndEdit commits, after all the numbered item sources.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource Att006BS;
        private Quataza.UI.Common.SilLabel silLabel26;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private Quataza.UI.Common.SilLabel silLabel16;
        private System.Windows.Forms.Label euLab;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        private Quataza.UI.Common.SilTextBox silTextBox108;
        /// <summary>
        /// Bound in BindControls to att06.N20, the highest-numbered item. It is the first source
        /// EndEdit commits, because EndEdit runs from N20 down to N.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource n20BS;
        private Quataza.UI.Common.SilTextBox silTextBox107;
        private Quataza.UI.Common.SilTextBox silTextBox106;
        private Quataza.UI.Common.SilTextBox silTextBox105;
        private Quataza.UI.Common.SilTextBox silTextBox104;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor42;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor41;
        private Quataza.UI.Common.SilTextBox silTextBox103;
        private Quataza.UI.Common.SilBindingSource n19BS;
        private Quataza.UI.Common.SilTextBox silTextBox102;
        private Quataza.UI.Common.SilTextBox silTextBox101;
        private Quataza.UI.Common.SilTextBox silTextBox100;
        private Quataza.UI.Common.SilTextBox silTextBox99;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor40;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor39;
        private Quataza.UI.Common.SilTextBox silTextBox98;
        private Quataza.UI.Common.SilBindingSource n18BS;
        private Quataza.UI.Common.SilTextBox silTextBox97;
        private Quataza.UI.Common.SilTextBox silTextBox96;
        private Quataza.UI.Common.SilTextBox silTextBox95;
        private Quataza.UI.Common.SilTextBox silTextBox94;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor38;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor37;
        private Quataza.UI.Common.SilTextBox silTextBox93;
        private Quataza.UI.Common.SilBindingSource n17BS;
        private Quataza.UI.Common.SilTextBox silTextBox92;
        private Quataza.UI.Common.SilTextBox silTextBox91;
        private Quataza.UI.Common.SilTextBox silTextBox90;
        private Quataza.UI.Common.SilTextBox silTextBox89;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor36;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor35;
        private Quataza.UI.Common.SilTextBox silTextBox88;
        private Quataza.UI.Common.SilBindingSource n16BS;
        private Quataza.UI.Common.SilTextBox silTextBox87;
        private Quataza.UI.Common.SilTextBox silTextBox86;
        private Quataza.UI.Common.SilTextBox silTextBox85;
        private Quataza.UI.Common.SilTextBox silTextBox84;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor34;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor33;
        private Quataza.UI.Common.SilTextBox silTextBox83;
        private Quataza.UI.Common.SilBindingSource n15BS;
        private Quataza.UI.Common.SilTextBox silTextBox82;
        private Quataza.UI.Common.SilTextBox silTextBox81;
        private Quataza.UI.Common.SilTextBox silTextBox80;
        private Quataza.UI.Common.SilTextBox silTextBox79;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor32;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor31;
        private Quataza.UI.Common.SilLabel silLabel39;
        private Quataza.UI.Common.SilLabel silLabel38;
        private Quataza.UI.Common.SilLabel silLabel37;
        private Quataza.UI.Common.SilLabel silLabel36;
        private Quataza.UI.Common.SilLabel silLabel35;
        private Quataza.UI.Common.SilLabel silLabel34;
        private Quataza.UI.Common.SilTextBox silTextBox78;
        private Quataza.UI.Common.SilBindingSource n14BS;
        private Quataza.UI.Common.SilTextBox silTextBox77;
        private Quataza.UI.Common.SilTextBox silTextBox76;
        private Quataza.UI.Common.SilTextBox silTextBox75;
        private Quataza.UI.Common.SilTextBox silTextBox74;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor30;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor29;
        private Quataza.UI.Common.SilLabel silLabel33;
        private Quataza.UI.Common.SilTextBox silTextBox73;
        /// <summary>
        /// Bound to att06.N13. Sources are committed by their number, not by the order their fields
        /// are declared in, so declaration order has no effect on EndEdit.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource n13BS;
        private Quataza.UI.Common.SilTextBox silTextBox70;
        private Quataza.UI.Common.SilTextBox silTextBox69;
        private Quataza.UI.Common.SilTextBox silTextBox67;
        private Quataza.UI.Common.SilTextBox silTextBox65;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor28;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor27;
        private Quataza.UI.Common.SilLabel silLabel32;
        private Quataza.UI.Common.SilTextBox silTextBox63;
        /// <summary>
        /// n10BS, n11BS and n12BS are declared next to each other, but each is bound to its own
        /// item (N10, N11, N12). EndEdit commits them as n12BS, n11BS, n10BS, in line with the
        /// descending order of the other sources.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource n10BS;
        private Quataza.UI.Common.SilTextBox silTextBox62;
        private Quataza.UI.Common.SilBindingSource n11BS;
        private Quataza.UI.Common.SilTextBox silTextBox61;
        private Quataza.UI.Common.SilBindingSource n12BS;
        private Quataza.UI.Common.SilTextBox silTextBox60;
        private Quataza.UI.Common.SilTextBox silTextBox59;
        private Quataza.UI.Common.SilTextBox silTextBox58;
        private Quataza.UI.Common.SilTextBox silTextBox57;
        private Quataza.UI.Common.SilTextBox silTextBox56;
        private Quataza.UI.Common.SilTextBox silTextBox55;
        private Quataza.UI.Common.SilTextBox silTextBox54;
        private Quataza.UI.Common.SilTextBox silTextBox46;
        private Quataza.UI.Common.SilTextBox silTextBox38;
        private Quataza.UI.Common.SilTextBox silTextBox30;
        private Quataza.UI.Common.SilTextBox silTextBox29;
        private Quataza.UI.Common.SilTextBox silTextBox22;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor26;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor25;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor24;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor23;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor22;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor21;
        private Quataza.UI.Common.SilLabel silLabel31;
        private Quataza.UI.Common.SilLabel silLabel30;
        private Quataza.UI.Common.SilLabel silLabel29;
        private Quataza.UI.Common.SilTextBox silTextBox21;
        private Quataza.UI.Common.SilBindingSource n9BS;
        private Quataza.UI.Common.SilTextBox silTextBox20;
        private Quataza.UI.Common.SilTextBox silTextBox19;
        private Quataza.UI.Common.SilTextBox silTextBox18;
        private Quataza.UI.Common.SilTextBox silTextBox17;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor20;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor19;
        private Quataza.UI.Common.SilLabel silLabel28;
        private Quataza.UI.Common.SilTextBox silTextBox16;
        private Quataza.UI.Common.SilBindingSource n8BS;
        private Quataza.UI.Common.SilTextBox silTextBox15;
        private Quataza.UI.Common.SilTextBox silTextBox14;
        private Quataza.UI.Common.SilTextBox silTextBox13;
        private Quataza.UI.Common.SilTextBox silTextBox12;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor18;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor17;
        private Quataza.UI.Common.SilLabel silLabel27;
        private Quataza.UI.Common.SilLabel silLabel4;
        /// <summary>
        /// Bound to att06.N7. Like every numbered source, it keeps pointing at the N7 object of the
        /// document that was current when BindControls last ran.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource n7BS;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilLabel silLabel7;
        private Quataza.UI.Common.SilTextBox silTextBox6;
        private Quataza.UI.Common.SilTextBox silTextBox7;
        private Quataza.UI.Common.SilTextBox silTextBox10;
        private Quataza.UI.Common.SilTextBox silTextBox23;
        private Quataza.UI.Common.SilBindingSource n6BS;
        private Quataza.UI.Common.SilTextBox silTextBox24;
        private Quataza.UI.Common.SilBindingSource n5BS;
        private Quataza.UI.Common.SilTextBox silTextBox25;
        private Quataza.UI.Common.SilBindingSource n4BS;
        private Quataza.UI.Common.SilTextBox silTextBox26;
        private Quataza.UI.Common.SilBindingSource n3BS;
        private Quataza.UI.Common.SilTextBox silTextBox27;
        private Quataza.UI.Common.SilBindingSource n2BS;
        private Quataza.UI.Common.SilTextBox silTextBox28;
        private Quataza.UI.Common.SilBindingSource n1BS;
        private Quataza.UI.Common.SilTextBox silTextBox31;
        /// <summary>
        /// Bound to att06.N, the item without a number. EndEdit commits it after n1BS and just
        /// before the section source Att006BS.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource nBS;
        private Quataza.UI.Common.SilTextBox silTextBox32;
        private Quataza.UI.Common.SilTextBox silTextBox33;
        private Quataza.UI.Common.SilTextBox silTextBox34;
        private Quataza.UI.Common.SilTextBox silTextBox35;
        private Quataza.UI.Common.SilTextBox silTextBox36;
        private Quataza.UI.Common.SilTextBox silTextBox37;
        private Quataza.UI.Common.SilTextBox silTextBox40;
        private Quataza.UI.Common.SilTextBox silTextBox39;
        private Quataza.UI.Common.SilTextBox silTextBox41;
        private Quataza.UI.Common.SilTextBox silTextBox42;
        private Quataza.UI.Common.SilTextBox silTextBox43;
        private Quataza.UI.Common.SilTextBox silTextBox45;
        private Quataza.UI.Common.SilTextBox silTextBox47;
        private Quataza.UI.Common.SilTextBox silTextBox48;
        private Quataza.UI.Common.SilTextBox silTextBox50;
        private Quataza.UI.Common.SilTextBox silTextBox49;
        private Quataza.UI.Common.SilTextBox silTextBox51;
        private Quataza.UI.Common.SilTextBox silTextBox52;
        private Quataza.UI.Common.SilTextBox silTextBox44;
        private Quataza.UI.Common.SilTextBox silTextBox53;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilLabel silLabel9;
        private Quataza.UI.Common.SilLabel silLabel10;
        private Quataza.UI.Common.SilLabel silLabel11;
        private Quataza.UI.Common.SilLabel silLabel12;
        private Quataza.UI.Common.SilLabel silLabel13;
        private Quataza.UI.Common.SilLabel silLabel14;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilLabel silLabel17;
        private Quataza.UI.Common.SilLabel silLabel18;
        private Quataza.UI.Common.SilLabel silLabel19;
        private Quataza.UI.Common.SilLabel silLabel20;
        private Quataza.UI.Common.SilLabel silLabel21;
        private Quataza.UI.Common.SilLabel silLabel22;
        private Quataza.UI.Common.SilLabel silLabel23;
        private Quataza.UI.Common.SilLabel silLabel25;
        private Quataza.UI.Common.SilTextBox silTextBox8;
        private Quataza.UI.Common.SilTextBox silTextBox9;
        private Quataza.UI.Common.SilTextBox silTextBox64;
        private Quataza.UI.Common.SilTextBox silTextBox66;
        private Quataza.UI.Common.SilTextBox silTextBox68;
        private Quataza.UI.Common.SilTextBox silTextBox71;
        private Quataza.UI.Common.SilTextBox silTextBox72;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor1;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor2;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor3;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor4;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor5;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor6;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor7;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor8;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor10;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor11;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor9;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor12;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor13;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor14;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor15;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor16;
        private Quataza.UI.Common.SilLabel silLabel15;
        private Quataza.UI.Common.SilTextBox silTextBox2;
        private Quataza.UI.Common.SilTextBox silTextBox3;
        private Quataza.UI.Common.SilTextBox silTextBox4;
        private Quataza.UI.Common.SilTextBox silTextBox5;
        private Quataza.UI.Common.SilTextBox silTextBox11;
        private Quataza.UI.Common.SilPanel silPanel1;
        private Quataza.UI.Common.SilPanel silPanel2;
        private Quataza.UI.Common.SilTextBox silTextBox1;
        private Quataza.UI.Common.SilLabel silLabel40;
        private Quataza.UI.Common.SilLabel silLabel41;
        private Quataza.UI.Common.SilTextBox silTextBox109;
        private Quataza.UI.Common.SilTextBox silTextBox110;
        private Quataza.UI.Common.SilTextBox silTextBox111;
        private Quataza.UI.Common.SilTextBox silTextBox112;
        private Quataza.UI.Common.SilTextBox silTextBox113;
        private Quataza.UI.Common.SilTextBox silTextBox114;
        private Quataza.UI.Common.SilTextBox silTextBox115;
        private Quataza.UI.Common.SilTextBox silTextBox116;
        private Quataza.UI.Common.SilTextBox silTextBox117;
        private Quataza.UI.Common.SilTextBox silTextBox118;
        private Quataza.UI.Common.SilTextBox silTextBox119;
        private Quataza.UI.Common.SilTextBox silTextBox120;
        private Quataza.UI.Common.SilTextBox silTextBox121;
        private Quataza.UI.Common.SilTextBox silTextBox122;
        private Quataza.UI.Common.SilTextBox silTextBox123;
        private Quataza.UI.Common.SilTextBox silTextBox124;
        private Quataza.UI.Common.SilTextBox silTextBox125;
        private Quataza.UI.Common.SilTextBox silTextBox126;
        private Quataza.UI.Common.SilTextBox silTextBox127;
        private Quataza.UI.Common.SilTextBox silTextBox128;
        private Quataza.UI.Common.SilTextBox silTextBox129;
        private Quataza.UI.Common.SilTextBox silTextBox130;

        /// <summary>
        /// InitializeComponent creates the controls and binding sources, but none of them has a
        /// data source yet; BindControls must run after Root is set before any field shows document
        /// data.
        /// </summary>
        public Att06()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A value still being edited in a bound control reaches the document only when its own
        /// source's EndEdit runs. For example, a value typed into a control bound to n5BS is
        /// written into att06.N5 only at n5BS.EndEdit. Any source missing from this list would
        /// therefore keep pending edits out of the document.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // The item sources are committed in descending order, N20 first and N last, which
            // matches the order BindControls assigns them.
            n20BS.EndEdit();
            n19BS.EndEdit();
            n18BS.EndEdit();
            n17BS.EndEdit();
            n16BS.EndEdit();
            n15BS.EndEdit();
            n14BS.EndEdit();
            n13BS.EndEdit();
            n12BS.EndEdit();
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
            // The section source is committed last, so fields held directly on Att06 are written
            // after all of its item objects.
            Att006BS.EndEdit();
        }

        /// <summary>
        /// base.BindControls runs before any source is assigned. The section is then read from
        /// Root, so Root must be a V008 Root: a different Root type fails the cast, and a null Root
        /// fails the member access, before any source is bound.
        /// </summary>
        public override void BindControls()
        {
            base.BindControls();

            // Root is read once into a local, so all 22 sources are taken from the same Att06
            // instance and each assignment below avoids repeating the cast and the member chain.
            var att06 = ((Root) Root).Envelope.Body.DDD_DDD.Att06;
            // Each source is given the item object of the current section. The assignments run
            // from N20 down to N, the same order EndEdit commits them in.
            n20BS.DataSource = att06.N20;
            n19BS.DataSource = att06.N19;
            n18BS.DataSource = att06.N18;
            n17BS.DataSource = att06.N17;
            n16BS.DataSource = att06.N16;
            n15BS.DataSource = att06.N15;
            n14BS.DataSource = att06.N14;
            n13BS.DataSource = att06.N13;
            n12BS.DataSource = att06.N12;
            n11BS.DataSource = att06.N11;
            n10BS.DataSource = att06.N10;
            n9BS.DataSource = att06.N9;
            n8BS.DataSource = att06.N8;
            n7BS.DataSource = att06.N7;
            n6BS.DataSource = att06.N6;
            n5BS.DataSource = att06.N5;
            n4BS.DataSource = att06.N4;
            n3BS.DataSource = att06.N3;
            n2BS.DataSource = att06.N2;
            n1BS.DataSource = att06.N1;
            // The unnumbered item N is bound after N1, which completes the item sources before the
            // section source.
            nBS.DataSource = att06.N;
            // The section source is bound last, to the same object that Document returns.
            Att006BS.DataSource = att06;
        }

        /// <summary>
        /// Document reads the section through Root on every call, so it returns the latest document
        /// even before BindControls has moved the binding sources to it.
        /// </summary>
        public DocumentBaseClass Document
        {
            get { return ((Root) Root).Envelope.Body.DDD_DDD.Att06; }
        }

        /// <summary>
        /// This follows the standard dispose pattern. The designer container is released only when
        /// disposing is true, so a call with disposing false leaves managed components alone, and
        /// base.Dispose runs in both cases.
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
