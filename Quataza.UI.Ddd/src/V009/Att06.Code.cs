/*
 * Connects a form control to the Att06 section of a Root document. BindControls reaches that
 * section through Root, Envelope, Body and DDD_DDD, points twenty-one period binding sources (nBS
 * and n1BS through n20BS) at its N through N20 records, and points Att006BS at the section itself.
 * EndEdit then commits pending edits on those same sources, so every source bound in BindControls
 * also has to be listed in EndEdit. Document walks the same path again on each read and returns
 * the section, typed as DocumentBaseClass.
 */
using Quataza.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V009
{
    public partial class Att06 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Container released in Dispose, and only when disposing is true; a null value is skipped
        /// there rather than dereferenced.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilLabel silLabel24;
        /// <summary>
        /// Binding source for the Att06 section object itself, not a single period; the n-15
        /// through n-20 row labels bind their Text to its N15 through N20 properties.
        /// </summary>
        private SilBindingSource Att006BS;
        private SilLabel silLabel26;
        private SilEmptyLine silEmptyLine3;
        private SilLabel silLabel16;
        private System.Windows.Forms.Label euLab;
        private SilTableLayoutPanel silTableLayoutPanel1;
        /// <summary>
        /// This field and the next seven make up the n-20 row at y 111. From right to left the row
        /// holds E50, E40, E30, E20, E10, PeriodEnd and PeriodStart, with tab indices 6 down to 0,
        /// and the E50 and E30 boxes are read-only.
        /// </summary>
        private SilTextBox silTextBox108;
        /// <summary>
        /// Holds only the type PeriodAtt006Data until BindControls replaces it with att06.N20, so
        /// its controls show no values before that call.
        /// </summary>
        private SilBindingSource n20BS;
        private SilTextBox silTextBox107;
        private SilTextBox silTextBox106;
        private SilTextBox silTextBox105;
        private SilTextBox silTextBox104;
        /// <summary>
        /// Each row is 22 pixels below the previous one. For n-15, five rows under n-20, this gives
        /// 111 + 5 × 22 = 221, and its tab indices are 35 to 41, seven per row.
        /// </summary>
        private SilDateTimeEditor silDateTimeEditor42;
        private SilDateTimeEditor silDateTimeEditor41;
        private SilTextBox silTextBox103;
        private SilBindingSource n19BS;
        private SilTextBox silTextBox102;
        private SilTextBox silTextBox101;
        private SilTextBox silTextBox100;
        private SilTextBox silTextBox99;
        private SilDateTimeEditor silDateTimeEditor40;
        private SilDateTimeEditor silDateTimeEditor39;
        private SilTextBox silTextBox98;
        private SilBindingSource n18BS;
        private SilTextBox silTextBox97;
        private SilTextBox silTextBox96;
        private SilTextBox silTextBox95;
        private SilTextBox silTextBox94;
        private SilDateTimeEditor silDateTimeEditor38;
        private SilDateTimeEditor silDateTimeEditor37;
        private SilTextBox silTextBox93;
        private SilBindingSource n17BS;
        private SilTextBox silTextBox92;
        private SilTextBox silTextBox91;
        private SilTextBox silTextBox90;
        private SilTextBox silTextBox89;
        private SilDateTimeEditor silDateTimeEditor36;
        private SilDateTimeEditor silDateTimeEditor35;
        private SilTextBox silTextBox88;
        private SilBindingSource n16BS;
        private SilTextBox silTextBox87;
        private SilTextBox silTextBox86;
        private SilTextBox silTextBox85;
        private SilTextBox silTextBox84;
        private SilDateTimeEditor silDateTimeEditor34;
        private SilDateTimeEditor silDateTimeEditor33;
        private SilTextBox silTextBox83;
        private SilBindingSource n15BS;
        private SilTextBox silTextBox82;
        private SilTextBox silTextBox81;
        private SilTextBox silTextBox80;
        private SilTextBox silTextBox79;
        private SilDateTimeEditor silDateTimeEditor32;
        private SilDateTimeEditor silDateTimeEditor31;
        /// <summary>
        /// Row labels for n-20 down to n-15 at x 4, with default texts n-20 to n-15 and Text bound
        /// to Att006BS.
        /// </summary>
        private SilLabel silLabel39;
        private SilLabel silLabel38;
        private SilLabel silLabel37;
        private SilLabel silLabel36;
        private SilLabel silLabel35;
        private SilLabel silLabel34;
        private SilTextBox silTextBox78;
        private SilBindingSource n14BS;
        private SilTextBox silTextBox77;
        private SilTextBox silTextBox76;
        private SilTextBox silTextBox75;
        private SilTextBox silTextBox74;
        private SilDateTimeEditor silDateTimeEditor30;
        private SilDateTimeEditor silDateTimeEditor29;
        private SilLabel silLabel33;
        private SilTextBox silTextBox73;
        private SilBindingSource n13BS;
        private SilTextBox silTextBox70;
        private SilTextBox silTextBox69;
        private SilTextBox silTextBox67;
        private SilTextBox silTextBox65;
        private SilDateTimeEditor silDateTimeEditor28;
        private SilDateTimeEditor silDateTimeEditor27;
        private SilLabel silLabel32;
        private SilTextBox silTextBox63;
        /// <summary>
        /// The declaration order here does not match the screen order. E50 boxes 63, 62 and 61 bind
        /// to n10BS, n11BS and n12BS and sit at y 331, 309 and 287, so a higher index means a row
        /// nearer the top.
        /// </summary>
        private SilBindingSource n10BS;
        private SilTextBox silTextBox62;
        private SilBindingSource n11BS;
        private SilTextBox silTextBox61;
        private SilBindingSource n12BS;
        private SilTextBox silTextBox60;
        private SilTextBox silTextBox59;
        private SilTextBox silTextBox58;
        private SilTextBox silTextBox57;
        private SilTextBox silTextBox56;
        private SilTextBox silTextBox55;
        private SilTextBox silTextBox54;
        private SilTextBox silTextBox46;
        private SilTextBox silTextBox38;
        private SilTextBox silTextBox30;
        private SilTextBox silTextBox29;
        private SilTextBox silTextBox22;
        private SilDateTimeEditor silDateTimeEditor26;
        private SilDateTimeEditor silDateTimeEditor25;
        private SilDateTimeEditor silDateTimeEditor24;
        private SilDateTimeEditor silDateTimeEditor23;
        private SilDateTimeEditor silDateTimeEditor22;
        private SilDateTimeEditor silDateTimeEditor21;
        private SilLabel silLabel31;
        private SilLabel silLabel30;
        private SilLabel silLabel29;
        private SilTextBox silTextBox21;
        private SilBindingSource n9BS;
        private SilTextBox silTextBox20;
        private SilTextBox silTextBox19;
        private SilTextBox silTextBox18;
        private SilTextBox silTextBox17;
        private SilDateTimeEditor silDateTimeEditor20;
        private SilDateTimeEditor silDateTimeEditor19;
        private SilLabel silLabel28;
        private SilTextBox silTextBox16;
        private SilBindingSource n8BS;
        private SilTextBox silTextBox15;
        private SilTextBox silTextBox14;
        private SilTextBox silTextBox13;
        private SilTextBox silTextBox12;
        private SilDateTimeEditor silDateTimeEditor18;
        private SilDateTimeEditor silDateTimeEditor17;
        private SilLabel silLabel27;
        private SilLabel silLabel4;
        private SilBindingSource n7BS;
        private SilLabel silLabel5;
        private SilLabel silLabel6;
        private SilLabel silLabel7;
        private SilTextBox silTextBox6;
        private SilTextBox silTextBox7;
        private SilTextBox silTextBox10;
        private SilTextBox silTextBox23;
        private SilBindingSource n6BS;
        private SilTextBox silTextBox24;
        private SilBindingSource n5BS;
        private SilTextBox silTextBox25;
        private SilBindingSource n4BS;
        private SilTextBox silTextBox26;
        private SilBindingSource n3BS;
        private SilTextBox silTextBox27;
        private SilBindingSource n2BS;
        private SilTextBox silTextBox28;
        private SilBindingSource n1BS;
        private SilTextBox silTextBox31;
        /// <summary>
        /// Bound to att06.N in BindControls, the only period source without a number.
        /// </summary>
        private SilBindingSource nBS;
        private SilTextBox silTextBox32;
        private SilTextBox silTextBox33;
        private SilTextBox silTextBox34;
        private SilTextBox silTextBox35;
        private SilTextBox silTextBox36;
        private SilTextBox silTextBox37;
        private SilTextBox silTextBox40;
        private SilTextBox silTextBox39;
        private SilTextBox silTextBox41;
        private SilTextBox silTextBox42;
        private SilTextBox silTextBox43;
        private SilTextBox silTextBox45;
        private SilTextBox silTextBox47;
        private SilTextBox silTextBox48;
        private SilTextBox silTextBox50;
        private SilTextBox silTextBox49;
        private SilTextBox silTextBox51;
        private SilTextBox silTextBox52;
        private SilTextBox silTextBox44;
        private SilTextBox silTextBox53;
        private SilLabel silLabel3;
        private SilLabel silLabel2;
        private SilLabel silLabel8;
        private SilLabel silLabel9;
        private SilLabel silLabel10;
        private SilLabel silLabel11;
        private SilLabel silLabel12;
        private SilLabel silLabel13;
        private SilLabel silLabel14;
        private SilLabel silLabel1;
        private SilLabel silLabel17;
        private SilLabel silLabel18;
        private SilLabel silLabel19;
        private SilLabel silLabel20;
        private SilLabel silLabel21;
        private SilLabel silLabel22;
        private SilLabel silLabel23;
        private SilLabel silLabel25;
        private SilTextBox silTextBox8;
        private SilTextBox silTextBox9;
        private SilTextBox silTextBox64;
        private SilTextBox silTextBox66;
        private SilTextBox silTextBox68;
        private SilTextBox silTextBox71;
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
        private SilDateTimeEditor silDateTimeEditor15;
        private SilDateTimeEditor silDateTimeEditor16;
        private SilLabel silLabel15;
        private SilTextBox silTextBox2;
        private SilTextBox silTextBox3;
        private SilTextBox silTextBox4;
        private SilTextBox silTextBox5;
        private SilTextBox silTextBox11;
        private SilPanel silPanel1;
        private SilPanel silPanel2;
        private SilTextBox silTextBox1;
        private SilLabel silLabel40;
        private SilLabel silLabel41;
        private SilTextBox silTextBox109;
        private SilTextBox silTextBox110;
        private SilTextBox silTextBox111;
        private SilTextBox silTextBox112;
        private SilTextBox silTextBox113;
        private SilTextBox silTextBox114;
        private SilTextBox silTextBox115;
        private SilTextBox silTextBox116;
        private SilTextBox silTextBox117;
        private SilTextBox silTextBox118;
        private SilTextBox silTextBox119;
        private SilTextBox silTextBox120;
        private SilTextBox silTextBox121;
        private SilTextBox silTextBox122;
        private SilTextBox silTextBox123;
        private SilTextBox silTextBox124;
        private SilTextBox silTextBox125;
        private SilTextBox silTextBox126;
        private SilTextBox silTextBox127;
        private SilTextBox silTextBox128;
        private SilTextBox silTextBox129;
        private SilTextBox silTextBox130;

        /// <summary>
        /// The binding-source fields are used by BindControls and EndEdit, so the component setup
        /// has to run before either of them.
        /// </summary>
        public Att06()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Base edits are committed first, then each period source from n20BS down to nBS, and
        /// Att006BS last. BindingSource.EndEdit applies the pending edit of its current item to the
        /// bound record, so a source left out of this list keeps that row's edit uncommitted.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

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
            // The section source comes after all period sources, so edits on its own properties
            // are committed once the period records are done.
            Att006BS.EndEdit();
        }

        /// <summary>
        /// Replaces the design-time type data sources with live objects from the current Root.
        /// base.BindControls runs first, so any binding set up by the base class exists before this
        /// class adds its own.
        /// </summary>
        public override void BindControls()
        {
            base.BindControls();

            // The cast throws InvalidCastException if Root is not a Root, and any null link in the
            // Envelope, Body and DDD_DDD chain throws NullReferenceException before any source is
            // touched.
            var att06 = ((Root) Root).Envelope.Body.DDD_DDD.Att06;
            // Each numbered source gets the record with the same number, for example n15BS gets
            // att06.N15. Pairing a source with the wrong record would show and edit another
            // period's values in that row.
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
            nBS.DataSource = att06.N;
            // Att006BS is bound last, so the row labels bound to its N15 through N20 properties
            // read objects that the period sources already point at.
            Att006BS.DataSource = att06;
        }

        /// <summary>
        /// Evaluated again on every read, so it follows the current Root. The binding sources keep
        /// the objects they got in the last BindControls call until it runs again.
        /// </summary>
        public DocumentBaseClass Document
        {
            get { return ((Root) Root).Envelope.Body.DDD_DDD.Att06; }
        }

        /// <summary>
        /// Managed components are released only when disposing is true; on the finalizer path
        /// (disposing false) only base.Dispose runs.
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
