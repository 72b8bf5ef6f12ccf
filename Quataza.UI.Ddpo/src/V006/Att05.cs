/*
 * Edits the Att05 section of a DDPO document on a WinForms form control, through one binding
 * source for the Att05 object and one for each of its members N through N20. BindControls casts
 * the inherited Root to Root and points every binding source at its part of
 * Envelope.Body.DOD_DDPO.Att05. EndEdit runs the base commit, then commits pending edits on every
 * binding source. Document hands the same Att05 object to the container interface, or null while
 * no root is set. BindControls dereferences that path without checks, so Root must be assigned,
 * with a full Envelope.Body.DOD_DDPO chain, before it is called.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V006;


namespace Quataza.UI.Ddpo.V006
{
    public partial class Att05 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Builds the designer controls, then overrides the background of three panels. The colour
        /// assignments must come after InitializeComponent, because the panel fields are still null
        /// before it runs and setting BackColor on them would throw a NullReferenceException.
        /// </summary>
        public Att05()
        {
            InitializeComponent();
            // All three panels get the same SilColors.InactiveFieldR colour. InitializeComponent
            // runs first, so this value replaces any background it set.
            silPanel1.BackColor = SilColors.InactiveFieldR;
            silPanel3.BackColor = SilColors.InactiveFieldR;
            silPanel2.BackColor = SilColors.InactiveFieldR;
        }
        
        /// <summary>
        /// Returns a new PrintHandler on every call, built with the argument true. No handler
        /// instance is cached or shared between calls.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }



        /// <summary>
        /// Calls the base EndEdit first, then EndEdit on each binding source. BindingSource.EndEdit
        /// applies the pending edit of its current item to the underlying data. A binding source
        /// missing from this list keeps its uncommitted edit when the caller reads the document.
        /// Any binding source added to the form needs a matching line here and in BindControls.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // The Att05 object's own binding source is committed before its member sources, N20
            // down to N.
            att005BS.EndEdit();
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
        }
        
        public override void BindControls()
        {
            Root root = (Root)this.Root;

            // att005BS binds to the Att05 object itself. Every other source binds to one member of
            // that same object, so they share its state.
            att005BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05;
            // Each member N20 through N is read from the path afresh rather than from a cached
            // local. Each must be non-null or a reference type the BindingSource can accept.
            // Assigning DataSource makes the controls bound to that source show the new member.
            n20BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N20;
            n19BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N19;
            n18BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N18;
            n17BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N17;
            n16BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N16;
            n15BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N15;
            n14BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N14;
            n13BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N13;
            n12BS.DataSource = root.Envelope.Body.DOD_DDPO.Att05.N12;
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

        /// <summary>
        /// Exposes the Att05 object that att005BS is bound to after BindControls, typed as
        /// DocumentBaseClass for the container interface. The getter walks the same path as
        /// BindControls on every read and caches nothing.
        /// </summary>
        public DocumentBaseClass Document
        {
            get 
            {
                // Only Root itself is tested. If Root is set but Envelope, Body or DOD_DDPO is
                // null, the getter throws instead of returning null.
                if (this.Root != null)
                {
                    return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att05;
                }
                else
                    return null;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose (disposing true) and only when it
            // exists. On the finalizer path (disposing false), managed objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed on both paths, after components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for designer-created components. It can be null, which is why Dispose checks
        /// it before disposing.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// silFlowLayoutPanel1 is not referenced by any method of this class.
        /// </summary>
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        /// <summary>
        /// Source for the Att05 object itself. It is the first source bound in BindControls and the
        /// first committed in EndEdit.
        /// </summary>
        private SilBindingSource att005BS;
        /// <summary>
        /// The N-series binding sources are declared out of numeric order. BindControls and EndEdit
        /// both handle them from N20 down to N, so declaration order has no effect on binding or
        /// commit order.
        /// </summary>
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
        /// <summary>
        /// silPanel1, silPanel3 and silPanel2 are the panels whose background the constructor sets.
        /// Removing one of them also requires removing its line there.
        /// </summary>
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
        private SilEmptyLine silEmptyLine3;
        private SilLabel silLabel2;
        /// <summary>
        /// euLab is a plain System.Windows.Forms.Label, unlike the Sil controls around it, so it
        /// does not get Sil-specific behaviour.
        /// </summary>
        private System.Windows.Forms.Label euLab;
        private SilLabel silLabel32;
        /// <summary>
        /// n9BS through n11BS are bound to Att05.N9 through N11 and committed in EndEdit like the
        /// other N sources.
        /// </summary>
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
        private SilLabel silLabel39;
        private SilLabel silLabel38;
        private SilLabel silLabel37;
        private SilDateTimeEditor silDateTimeEditor25;
        /// <summary>
        /// n12BS through n14BS are bound to Att05.N12 through N14. Each must appear in both
        /// BindControls and EndEdit.
        /// </summary>
        private SilBindingSource n12BS;
        private SilBindingSource n13BS;
        private SilBindingSource n14BS;
        private SilDateTimeEditor silDateTimeEditor29;
        private SilDateTimeEditor silDateTimeEditor28;
        private SilDateTimeEditor silDateTimeEditor27;
        private SilDateTimeEditor silDateTimeEditor26;
        private SilTextBox silTextBox97;
        private SilTextBox silTextBox96;
        private SilTextBox silTextBox95;
        private SilTextBox silTextBox94;
        private SilTextBox silTextBox93;
        private SilTextBox silTextBox92;
        private SilTextBox silTextBox91;
        private SilTextBox silTextBox90;
        private SilTextBox silTextBox89;
        private SilDateTimeEditor silDateTimeEditor30;
        private SilTextBox silTextBox109;
        private SilTextBox silTextBox108;
        private SilTextBox silTextBox107;
        private SilTextBox silTextBox106;
        private SilTextBox silTextBox105;
        private SilTextBox silTextBox104;
        private SilTextBox silTextBox103;
        private SilTextBox silTextBox102;
        private SilTextBox silTextBox101;
        private SilTextBox silTextBox100;
        private SilTextBox silTextBox99;
        private SilTextBox silTextBox98;
        /// <summary>
        /// n15BS through n20BS are bound to Att05.N15 through N20. n20BS is the first member source
        /// bound and committed.
        /// </summary>
        private SilBindingSource n15BS;
        private SilBindingSource n16BS;
        private SilBindingSource n17BS;
        private SilBindingSource n18BS;
        private SilBindingSource n19BS;
        private SilBindingSource n20BS;
        private SilTextBox silTextBox116;
        private SilTextBox silTextBox115;
        private SilTextBox silTextBox114;
        private SilTextBox silTextBox113;
        private SilTextBox silTextBox112;
        private SilTextBox silTextBox111;
        private SilTextBox silTextBox110;
        private SilDateTimeEditor silDateTimeEditor32;
        private SilDateTimeEditor silDateTimeEditor31;
        private SilLabel silLabel40;
        private SilLabel silLabel45;
        private SilLabel silLabel44;
        private SilLabel silLabel43;
        private SilLabel silLabel42;
        private SilTextBox silTextBox123;
        private SilTextBox silTextBox122;
        private SilTextBox silTextBox121;
        private SilTextBox silTextBox120;
        private SilTextBox silTextBox119;
        private SilTextBox silTextBox118;
        private SilTextBox silTextBox117;
        private SilDateTimeEditor silDateTimeEditor34;
        private SilDateTimeEditor silDateTimeEditor33;
        private SilLabel silLabel41;
        private SilTextBox silTextBox130;
        private SilTextBox silTextBox129;
        private SilTextBox silTextBox128;
        private SilTextBox silTextBox127;
        private SilTextBox silTextBox126;
        private SilTextBox silTextBox125;
        private SilTextBox silTextBox124;
        private SilDateTimeEditor silDateTimeEditor36;
        private SilDateTimeEditor silDateTimeEditor35;
        /// <summary>
        /// EndEdit and BindControls do not reference the text box and date editor fields directly.
        /// These fields can be renamed or removed without changing either method.
        /// </summary>
        private SilTextBox silTextBox151;
        private SilTextBox silTextBox150;
        private SilTextBox silTextBox149;
        private SilTextBox silTextBox148;
        private SilTextBox silTextBox147;
        private SilTextBox silTextBox146;
        private SilTextBox silTextBox145;
        private SilTextBox silTextBox144;
        private SilTextBox silTextBox143;
        private SilTextBox silTextBox142;
        private SilTextBox silTextBox141;
        private SilTextBox silTextBox140;
        private SilTextBox silTextBox139;
        private SilTextBox silTextBox138;
        private SilDateTimeEditor silDateTimeEditor42;
        private SilDateTimeEditor silDateTimeEditor41;
        private SilDateTimeEditor silDateTimeEditor40;
        private SilDateTimeEditor silDateTimeEditor39;
        private SilTextBox silTextBox137;
        private SilTextBox silTextBox136;
        private SilTextBox silTextBox135;
        private SilTextBox silTextBox134;
        private SilTextBox silTextBox133;
        private SilTextBox silTextBox132;
        private SilTextBox silTextBox131;
        /// <summary>
        /// The last two date editor fields are the same kind as those above. The constructor,
        /// EndEdit and BindControls do not touch them.
        /// </summary>
        private SilDateTimeEditor silDateTimeEditor38;
        private SilDateTimeEditor silDateTimeEditor37;
    }
}
