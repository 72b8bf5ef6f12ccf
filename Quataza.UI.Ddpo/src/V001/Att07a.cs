namespace Quataza.UI.Ddpo.V001
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddpo.V001;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Interfaces;
    using Quataza.UI.Common.PrintHandlers;
    
    
    /// <summary>
    /// Attachment panel laid out as a grid with one row per tax period (n-6 through n) plus a
    /// totals row. Each row binds to its own binding source, so the row and source lists must stay
    /// in step.
    /// </summary>
    public class Att07a : Quataza.UI.Common.BaseFormControl
        , Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer _components;
        
        private Quataza.UI.Common.SilFlowLayoutPanel _ctrSilFlowLayoutPanel1;
        
        private Quataza.UI.Common.SilTableLayoutPanel _ctrSilTableLayoutPanel1;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel4;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel5;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel6;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel7;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox7;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox32;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox33;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox34;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox35;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox36;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox41;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox42;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox43;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox47;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox48;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox50;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox49;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox51;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox52;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel3;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel2;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel8;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel10;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel11;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel12;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel13;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel1;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel17;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel18;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel19;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel20;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel21;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel22;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel23;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel24;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel26;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel25;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox1;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox3;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox5;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox8;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox9;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox46;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox64;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox65;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox66;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox67;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox68;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox69;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox70;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox72;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor1;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor2;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor3;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor4;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor5;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor6;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor7;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor8;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor10;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor11;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor9;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor12;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor13;
        
        private Quataza.UI.Common.SilDateTimeEditor _ctrSilDateTimeEditor14;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel14;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel15;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox2;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox4;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox12;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox14;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox16;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox18;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox17;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox19;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox20;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox21;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox15;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox13;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox54;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox55;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel28;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel30;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel9;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel31;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox6;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox23;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox24;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox10;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox25;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox26;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox27;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox28;
        
        private Quataza.UI.Common.SilTextBox _ctrSilTextBox37;
        
        private Quataza.UI.Common.SilBindingSource att07aBS;
        
        private Quataza.UI.Common.SilBindingSource n6BS;
        
        private Quataza.UI.Common.SilBindingSource n5BS;
        
        private Quataza.UI.Common.SilBindingSource n4BS;
        
        private Quataza.UI.Common.SilBindingSource n3BS;
        
        private Quataza.UI.Common.SilBindingSource n2BS;
        
        private Quataza.UI.Common.SilBindingSource n1BS;
        
        private Quataza.UI.Common.SilBindingSource nBS;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel1;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel2;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel3;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel4;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel5;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel6;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel7;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel8;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel9;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel10;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel11;
        
        private Quataza.UI.Common.SilPanel _ctrSilPanel12;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel16;
        
        private Quataza.UI.Common.SilLabel _ctrSilLabel27;
        
        private Quataza.UI.Common.SilEmptyLine _ctrSilEmptyLine1;
        
        public Att07a()
        {
            // Must run first. It sets the panels to LightGray and the control background to
            // Window, and the lines below overwrite those designer values.
            this.InitializeComponent();
            // The twelve panels fill grid cells that have no input field for that period: column 2
            // from n-6 to n-2, column 4 from n-6 to n-4, and columns 3 to 5 in row n. Colouring
            // them as inactive marks those cells as not applicable.
            this._ctrSilPanel1.BackColor = SilColors.InactiveFieldR;
            this._ctrSilPanel2.BackColor = SilColors.InactiveFieldR;
            this._ctrSilPanel3.BackColor = SilColors.InactiveFieldR;
            this._ctrSilPanel4.BackColor = SilColors.InactiveFieldR;
            this._ctrSilPanel5.BackColor = SilColors.InactiveFieldR;
            this._ctrSilPanel6.BackColor = SilColors.InactiveFieldR;
            this._ctrSilPanel7.BackColor = SilColors.InactiveFieldR;
            this._ctrSilPanel8.BackColor = SilColors.InactiveFieldR;
            this._ctrSilPanel9.BackColor = SilColors.InactiveFieldR;
            this._ctrSilPanel10.BackColor = SilColors.InactiveFieldR;
            this._ctrSilPanel11.BackColor = SilColors.InactiveFieldR;
            this._ctrSilPanel12.BackColor = SilColors.InactiveFieldR;
            // Fixup for background color.
            this.BackColor = SilColors.AttBlueBackground;
        }
        
        // Provide print handler.
        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            // A new handler is created on every call, so callers get no shared print state.
            return new PrintHandler(true);
        }
        
        // Method to allow track change for bindings! 
        public override void EndEdit()
        {
            // Base state is committed first. Then every source is ended separately, because each
            // period row edits a different object. A source left out here would keep its last
            // typed value uncommitted, so change tracking would miss it.
            base.EndEdit();
            // Ended before the period sources. The total fields bind through this source as
            // read-only, so they are not left holding an edit of their own.
            this.att07aBS.EndEdit();
            this.n6BS.EndEdit();
            this.n5BS.EndEdit();
            this.n4BS.EndEdit();
            this.n3BS.EndEdit();
            this.n2BS.EndEdit();
            this.n1BS.EndEdit();
            this.nBS.EndEdit();
        }
        
        // Provide Binding.
        public override void BindControls()
        {
            // Throws an InvalidCastException if Root is some other type. Throws a
            // NullReferenceException if Root or any link down to Att07a is null, so call this only
            // after the document is loaded.
            Root Data = ((Root)(this.Root));
            // Replaces the design-time type data sources with live objects. Until this runs, the
            // bound controls show no period data.
            this.att07aBS.DataSource = Data.Envelope.Body.DOD_DDPO.Att07a;
            // Each period object is read from the same Att07a instance. If a period object is
            // later replaced, this must be called again or its row stays bound to the old one.
            this.n6BS.DataSource = Data.Envelope.Body.DOD_DDPO.Att07a.N6;
            this.n5BS.DataSource = Data.Envelope.Body.DOD_DDPO.Att07a.N5;
            this.n4BS.DataSource = Data.Envelope.Body.DOD_DDPO.Att07a.N4;
            this.n3BS.DataSource = Data.Envelope.Body.DOD_DDPO.Att07a.N3;
            this.n2BS.DataSource = Data.Envelope.Body.DOD_DDPO.Att07a.N2;
            this.n1BS.DataSource = Data.Envelope.Body.DOD_DDPO.Att07a.N1;
            this.nBS.DataSource = Data.Envelope.Body.DOD_DDPO.Att07a.N;
        }
        
        // Provide document.
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Returns null before a root is attached, so callers must handle null. The cast
                // fails the same way as in BindControls when Root is not a Root.
                if ((this.Root != null))
                {
                    return ((Root)(this.Root)).Envelope.Body.DOD_DDPO.Att07a;
                }
                return null;
            }
        }
        
        // Override dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from the finalizer
            // path.
            if ((disposing && (this._components != null)))
            {
                this._components.Dispose();
            }
            // Always reached, so the base class releases its resources even when there is nothing
            // local to dispose.
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the grid. Column 0 holds the period label, columns 1 and 2 the start and end
        /// dates, and columns 3 to 10 the fields E10 to E80. E60 and E80 are read-only, as are all
        /// the E*Sum totals in the last row. The headers state that column 7 equals 2+3-4+5+6,
        /// which is E60 = E10+E20-E30+E40+E50, and that column 9 equals 7-8, which is E80 =
        /// E60-E70. For example, E10 100, E20 50, E30 20, E40 10 and E50 0 give E60 140. Using E70
        /// 40 then leaves E80 100. Suspending layout around the additions avoids a relayout for
        /// each of the many controls.
        /// </summary>
        private void InitializeComponent()
        {
            this._ctrSilFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this._ctrSilLabel27 = new Quataza.UI.Common.SilLabel();
            this.att07aBS = new Quataza.UI.Common.SilBindingSource();
            this._ctrSilLabel16 = new Quataza.UI.Common.SilLabel();
            this._ctrSilEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this._ctrSilTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this._ctrSilLabel4 = new Quataza.UI.Common.SilLabel();
            this.n6BS = new Quataza.UI.Common.SilBindingSource();
            this._ctrSilLabel5 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel6 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel7 = new Quataza.UI.Common.SilLabel();
            this._ctrSilTextBox7 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox32 = new Quataza.UI.Common.SilTextBox();
            this.n5BS = new Quataza.UI.Common.SilBindingSource();
            this._ctrSilTextBox33 = new Quataza.UI.Common.SilTextBox();
            this.n4BS = new Quataza.UI.Common.SilBindingSource();
            this._ctrSilTextBox34 = new Quataza.UI.Common.SilTextBox();
            this.n3BS = new Quataza.UI.Common.SilBindingSource();
            this._ctrSilTextBox35 = new Quataza.UI.Common.SilTextBox();
            this.n2BS = new Quataza.UI.Common.SilBindingSource();
            this._ctrSilTextBox36 = new Quataza.UI.Common.SilTextBox();
            this.n1BS = new Quataza.UI.Common.SilBindingSource();
            this._ctrSilTextBox41 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox42 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox43 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox47 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox48 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox50 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox49 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox51 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox52 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilLabel3 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel2 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel8 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel10 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel11 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel12 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel13 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel1 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel17 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel18 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel19 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel20 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel21 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel22 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel23 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel24 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel26 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel25 = new Quataza.UI.Common.SilLabel();
            this._ctrSilTextBox1 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox3 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox5 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox8 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox9 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox46 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox64 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox65 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox66 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox67 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox68 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox69 = new Quataza.UI.Common.SilTextBox();
            this.nBS = new Quataza.UI.Common.SilBindingSource();
            this._ctrSilTextBox70 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox72 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor2 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor3 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor4 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor5 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor6 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor7 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor8 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor10 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor11 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor9 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor12 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor13 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilDateTimeEditor14 = new Quataza.UI.Common.SilDateTimeEditor();
            this._ctrSilLabel14 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel15 = new Quataza.UI.Common.SilLabel();
            this._ctrSilTextBox2 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox4 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox12 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox14 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox16 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox18 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox17 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox19 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox20 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox21 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox15 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox13 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox54 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox55 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilLabel28 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel9 = new Quataza.UI.Common.SilLabel();
            this._ctrSilLabel31 = new Quataza.UI.Common.SilLabel();
            this._ctrSilTextBox6 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox23 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox24 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox10 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox25 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox26 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox27 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox28 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilTextBox37 = new Quataza.UI.Common.SilTextBox();
            this._ctrSilPanel2 = new Quataza.UI.Common.SilPanel();
            this._ctrSilPanel3 = new Quataza.UI.Common.SilPanel();
            this._ctrSilPanel4 = new Quataza.UI.Common.SilPanel();
            this._ctrSilPanel5 = new Quataza.UI.Common.SilPanel();
            this._ctrSilPanel1 = new Quataza.UI.Common.SilPanel();
            this._ctrSilPanel6 = new Quataza.UI.Common.SilPanel();
            this._ctrSilPanel7 = new Quataza.UI.Common.SilPanel();
            this._ctrSilPanel8 = new Quataza.UI.Common.SilPanel();
            this._ctrSilPanel9 = new Quataza.UI.Common.SilPanel();
            this._ctrSilPanel10 = new Quataza.UI.Common.SilPanel();
            this._ctrSilPanel11 = new Quataza.UI.Common.SilPanel();
            this._ctrSilPanel12 = new Quataza.UI.Common.SilPanel();
            this._ctrSilLabel30 = new Quataza.UI.Common.SilLabel();
            this._ctrSilFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att07aBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel16)).BeginInit();
            this._ctrSilTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n6BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n5BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel30)).BeginInit();
            this.SuspendLayout();
            // 
            // _ctrSilFlowLayoutPanel1
            // 
            this._ctrSilFlowLayoutPanel1.AutoScroll = true;
            this._ctrSilFlowLayoutPanel1.AutoSize = true;
            this._ctrSilFlowLayoutPanel1.Controls.Add(this._ctrSilLabel27);
            this._ctrSilFlowLayoutPanel1.Controls.Add(this._ctrSilLabel16);
            this._ctrSilFlowLayoutPanel1.Controls.Add(this._ctrSilEmptyLine1);
            this._ctrSilFlowLayoutPanel1.Controls.Add(this._ctrSilTableLayoutPanel1);
            this._ctrSilFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this._ctrSilFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this._ctrSilFlowLayoutPanel1.Size = new System.Drawing.Size(1118, 590);
            this._ctrSilFlowLayoutPanel1.TabIndex = 0;
            // 
            // _ctrSilLabel27
            // 
            this._ctrSilLabel27.AttributeIndex = 1;
            this._ctrSilLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "ObjectBinding", true));
            this._ctrSilFlowLayoutPanel1.SetFlowBreak(this._ctrSilLabel27, true);
            this._ctrSilLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._ctrSilLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel27.Location = new System.Drawing.Point(3, 6);
            this._ctrSilLabel27.Name = "silLabel27";
            this._ctrSilLabel27.Size = new System.Drawing.Size(981, 27);
            this._ctrSilLabel27.TabIndex = 4;
            this._ctrSilLabel27.Text = "Priloga 7a";
            this._ctrSilLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att07aBS
            // 
            this.att07aBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a);
            // 
            // _ctrSilLabel16
            // 
            this._ctrSilLabel16.AutoSize = true;
            this._ctrSilLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "ObjectBinding", true));
            this._ctrSilFlowLayoutPanel1.SetFlowBreak(this._ctrSilLabel16, true);
            this._ctrSilLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._ctrSilLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel16.Location = new System.Drawing.Point(3, 42);
            this._ctrSilLabel16.Name = "silLabel16";
            this._ctrSilLabel16.Size = new System.Drawing.Size(842, 13);
            this._ctrSilLabel16.TabIndex = 3;
            this._ctrSilLabel16.Text = "PODATKI V ZVEZI Z DODATNO OLAJŠAVO ZA INVESTIRANJE VLAGANJA V RAZISKAVE IN RAZVOJ" +
                " (po prvem stavku 2. odst. 49. čl. ZDDPO-1)";
            // 
            // _ctrSilEmptyLine1
            // 
            this._ctrSilFlowLayoutPanel1.SetFlowBreak(this._ctrSilEmptyLine1, true);
            this._ctrSilEmptyLine1.Location = new System.Drawing.Point(3, 61);
            this._ctrSilEmptyLine1.Name = "silEmptyLine1";
            this._ctrSilEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this._ctrSilEmptyLine1.TabIndex = 6;
            this._ctrSilEmptyLine1.Text = null;
            // 
            // _ctrSilTableLayoutPanel1
            // 
            this._ctrSilTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this._ctrSilTableLayoutPanel1.ColumnCount = 11;
            this._ctrSilTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this._ctrSilTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this._ctrSilTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this._ctrSilTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this._ctrSilTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this._ctrSilTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this._ctrSilTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this._ctrSilTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this._ctrSilTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this._ctrSilTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this._ctrSilTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel4, 3, 0);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel5, 4, 0);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel6, 5, 0);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel7, 6, 0);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox7, 4, 3);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox32, 4, 4);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox33, 4, 5);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox34, 4, 6);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox35, 4, 7);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox36, 4, 8);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox41, 5, 6);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox42, 5, 7);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox43, 5, 8);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox47, 6, 3);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox48, 6, 4);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox50, 6, 6);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox49, 6, 7);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox51, 6, 5);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox52, 6, 8);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel3, 2, 1);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel2, 0, 3);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel8, 0, 4);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel10, 0, 6);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel11, 0, 7);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel12, 0, 8);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel13, 0, 9);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel1, 1, 1);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel17, 0, 0);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel18, 0, 2);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel19, 3, 2);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel20, 4, 2);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel21, 5, 2);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel22, 6, 2);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel23, 7, 0);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel24, 8, 0);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel26, 8, 2);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel25, 7, 2);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox1, 7, 3);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox3, 8, 3);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox5, 8, 4);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox8, 7, 4);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox9, 7, 5);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox46, 8, 5);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox64, 7, 6);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox65, 8, 6);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox66, 7, 7);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox67, 8, 7);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox68, 7, 8);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox69, 8, 9);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox70, 8, 8);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox72, 7, 9);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor1, 1, 3);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor2, 2, 3);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor3, 1, 4);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor4, 2, 4);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor5, 1, 5);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor6, 2, 5);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor7, 2, 6);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor8, 1, 7);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor10, 2, 8);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor11, 1, 6);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor9, 2, 7);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor12, 1, 8);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor13, 1, 9);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilDateTimeEditor14, 2, 9);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel14, 9, 0);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel15, 10, 0);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox2, 9, 3);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox4, 10, 3);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox12, 10, 4);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox14, 9, 5);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox16, 9, 7);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox18, 9, 9);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox17, 9, 8);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox19, 10, 5);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox20, 10, 7);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox21, 10, 6);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox15, 9, 6);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox13, 9, 4);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox54, 10, 8);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox55, 10, 9);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel28, 9, 2);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel9, 0, 10);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel31, 0, 5);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox6, 3, 9);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox23, 4, 10);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox24, 5, 10);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox10, 3, 10);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox25, 6, 10);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox26, 7, 10);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox27, 8, 10);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox28, 9, 10);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilTextBox37, 10, 10);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel2, 3, 5);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel3, 3, 6);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel4, 3, 7);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel5, 3, 8);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel1, 3, 4);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel6, 3, 3);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel7, 5, 3);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel8, 5, 4);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel9, 5, 5);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel10, 4, 9);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel11, 5, 9);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilPanel12, 6, 9);
            this._ctrSilTableLayoutPanel1.Controls.Add(this._ctrSilLabel30, 10, 2);
            this._ctrSilTableLayoutPanel1.Location = new System.Drawing.Point(3, 80);
            this._ctrSilTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this._ctrSilTableLayoutPanel1.RowCount = 10;
            this._ctrSilTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this._ctrSilTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._ctrSilTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._ctrSilTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._ctrSilTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._ctrSilTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._ctrSilTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._ctrSilTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._ctrSilTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._ctrSilTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._ctrSilTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._ctrSilTableLayoutPanel1.Size = new System.Drawing.Size(981, 307);
            this._ctrSilTableLayoutPanel1.TabIndex = 2;
            // 
            // _ctrSilLabel4
            // 
            this._ctrSilLabel4.AttributeIndex = 1;
            this._ctrSilLabel4.AutoSize = true;
            this._ctrSilLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E10", true));
            this._ctrSilLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel4.Location = new System.Drawing.Point(204, 1);
            this._ctrSilLabel4.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel4.Name = "silLabel4";
            this._ctrSilTableLayoutPanel1.SetRowSpan(this._ctrSilLabel4, 2);
            this._ctrSilLabel4.Size = new System.Drawing.Size(96, 107);
            this._ctrSilLabel4.TabIndex = 3;
            this._ctrSilLabel4.Text = "20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja";
            this._ctrSilLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // n6BS
            // 
            this.n6BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // _ctrSilLabel5
            // 
            this._ctrSilLabel5.AttributeIndex = 1;
            this._ctrSilLabel5.AutoSize = true;
            this._ctrSilLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this._ctrSilLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel5.Location = new System.Drawing.Point(301, 1);
            this._ctrSilLabel5.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel5.Name = "silLabel5";
            this._ctrSilTableLayoutPanel1.SetRowSpan(this._ctrSilLabel5, 2);
            this._ctrSilLabel5.Size = new System.Drawing.Size(96, 107);
            this._ctrSilLabel5.TabIndex = 4;
            this._ctrSilLabel5.Text = "Neizkoriščeni del dav.ol. preteklega obd.";
            this._ctrSilLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel6
            // 
            this._ctrSilLabel6.AttributeIndex = 1;
            this._ctrSilLabel6.AutoSize = true;
            this._ctrSilLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this._ctrSilLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel6.Location = new System.Drawing.Point(398, 1);
            this._ctrSilLabel6.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel6.Name = "silLabel6";
            this._ctrSilTableLayoutPanel1.SetRowSpan(this._ctrSilLabel6, 2);
            this._ctrSilLabel6.Size = new System.Drawing.Size(96, 107);
            this._ctrSilLabel6.TabIndex = 5;
            this._ctrSilLabel6.Text = "Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali p" +
                "renosa izven Slovenije pred potekom 3 let";
            this._ctrSilLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel7
            // 
            this._ctrSilLabel7.AttributeIndex = 1;
            this._ctrSilLabel7.AutoSize = true;
            this._ctrSilLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this._ctrSilLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel7.Location = new System.Drawing.Point(495, 1);
            this._ctrSilLabel7.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel7.Name = "silLabel7";
            this._ctrSilTableLayoutPanel1.SetRowSpan(this._ctrSilLabel7, 2);
            this._ctrSilLabel7.Size = new System.Drawing.Size(96, 107);
            this._ctrSilLabel7.TabIndex = 6;
            this._ctrSilLabel7.Text = "Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po od" +
                "ločbi";
            this._ctrSilLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilTextBox7
            // 
            this._ctrSilTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this._ctrSilTextBox7.Location = new System.Drawing.Point(301, 131);
            this._ctrSilTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox7.Name = "silTextBox7";
            this._ctrSilTextBox7.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox7.TabIndex = 2;
            // 
            // _ctrSilTextBox32
            // 
            this._ctrSilTextBox32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E20", true));
            this._ctrSilTextBox32.Location = new System.Drawing.Point(301, 153);
            this._ctrSilTextBox32.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox32.Name = "silTextBox32";
            this._ctrSilTextBox32.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox32.TabIndex = 10;
            // 
            // n5BS
            // 
            this.n5BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // _ctrSilTextBox33
            // 
            this._ctrSilTextBox33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E20", true));
            this._ctrSilTextBox33.Location = new System.Drawing.Point(301, 175);
            this._ctrSilTextBox33.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox33.Name = "silTextBox33";
            this._ctrSilTextBox33.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox33.TabIndex = 18;
            // 
            // n4BS
            // 
            this.n4BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // _ctrSilTextBox34
            // 
            this._ctrSilTextBox34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E20", true));
            this._ctrSilTextBox34.Location = new System.Drawing.Point(301, 197);
            this._ctrSilTextBox34.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox34.Name = "silTextBox34";
            this._ctrSilTextBox34.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox34.TabIndex = 26;
            // 
            // n3BS
            // 
            this.n3BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // _ctrSilTextBox35
            // 
            this._ctrSilTextBox35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E20", true));
            this._ctrSilTextBox35.Location = new System.Drawing.Point(301, 219);
            this._ctrSilTextBox35.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox35.Name = "silTextBox35";
            this._ctrSilTextBox35.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox35.TabIndex = 35;
            // 
            // n2BS
            // 
            this.n2BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // _ctrSilTextBox36
            // 
            this._ctrSilTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E20", true));
            this._ctrSilTextBox36.Location = new System.Drawing.Point(301, 241);
            this._ctrSilTextBox36.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox36.Name = "silTextBox36";
            this._ctrSilTextBox36.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox36.TabIndex = 44;
            // 
            // n1BS
            // 
            this.n1BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // _ctrSilTextBox41
            // 
            this._ctrSilTextBox41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E30", true));
            this._ctrSilTextBox41.Location = new System.Drawing.Point(398, 197);
            this._ctrSilTextBox41.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox41.Name = "silTextBox41";
            this._ctrSilTextBox41.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox41.TabIndex = 27;
            // 
            // _ctrSilTextBox42
            // 
            this._ctrSilTextBox42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E30", true));
            this._ctrSilTextBox42.Location = new System.Drawing.Point(398, 219);
            this._ctrSilTextBox42.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox42.Name = "silTextBox42";
            this._ctrSilTextBox42.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox42.TabIndex = 36;
            // 
            // _ctrSilTextBox43
            // 
            this._ctrSilTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
            this._ctrSilTextBox43.Location = new System.Drawing.Point(398, 241);
            this._ctrSilTextBox43.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox43.Name = "silTextBox43";
            this._ctrSilTextBox43.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox43.TabIndex = 45;
            // 
            // _ctrSilTextBox47
            // 
            this._ctrSilTextBox47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this._ctrSilTextBox47.Location = new System.Drawing.Point(495, 131);
            this._ctrSilTextBox47.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox47.Name = "silTextBox47";
            this._ctrSilTextBox47.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox47.TabIndex = 3;
            // 
            // _ctrSilTextBox48
            // 
            this._ctrSilTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E40", true));
            this._ctrSilTextBox48.Location = new System.Drawing.Point(495, 153);
            this._ctrSilTextBox48.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox48.Name = "silTextBox48";
            this._ctrSilTextBox48.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox48.TabIndex = 11;
            // 
            // _ctrSilTextBox50
            // 
            this._ctrSilTextBox50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E40", true));
            this._ctrSilTextBox50.Location = new System.Drawing.Point(495, 197);
            this._ctrSilTextBox50.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox50.Name = "silTextBox50";
            this._ctrSilTextBox50.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox50.TabIndex = 28;
            // 
            // _ctrSilTextBox49
            // 
            this._ctrSilTextBox49.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E40", true));
            this._ctrSilTextBox49.Location = new System.Drawing.Point(495, 219);
            this._ctrSilTextBox49.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox49.Name = "silTextBox49";
            this._ctrSilTextBox49.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox49.TabIndex = 37;
            // 
            // _ctrSilTextBox51
            // 
            this._ctrSilTextBox51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E40", true));
            this._ctrSilTextBox51.Location = new System.Drawing.Point(495, 175);
            this._ctrSilTextBox51.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox51.Name = "silTextBox51";
            this._ctrSilTextBox51.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox51.TabIndex = 19;
            // 
            // _ctrSilTextBox52
            // 
            this._ctrSilTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
            this._ctrSilTextBox52.Location = new System.Drawing.Point(495, 241);
            this._ctrSilTextBox52.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox52.Name = "silTextBox52";
            this._ctrSilTextBox52.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox52.TabIndex = 46;
            // 
            // _ctrSilLabel3
            // 
            this._ctrSilLabel3.AutoSize = true;
            this._ctrSilLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodEnd", true));
            this._ctrSilLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel3.Location = new System.Drawing.Point(119, 87);
            this._ctrSilLabel3.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel3.Name = "silLabel3";
            this._ctrSilLabel3.Size = new System.Drawing.Size(84, 21);
            this._ctrSilLabel3.TabIndex = 99;
            this._ctrSilLabel3.Text = "Do";
            this._ctrSilLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel2
            // 
            this._ctrSilLabel2.AutoSize = true;
            this._ctrSilLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N6", true));
            this._ctrSilLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel2.Location = new System.Drawing.Point(1, 131);
            this._ctrSilLabel2.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel2.Name = "silLabel2";
            this._ctrSilLabel2.Size = new System.Drawing.Size(22, 13);
            this._ctrSilLabel2.TabIndex = 100;
            this._ctrSilLabel2.Text = "n-6";
            // 
            // _ctrSilLabel8
            // 
            this._ctrSilLabel8.AutoSize = true;
            this._ctrSilLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N5", true));
            this._ctrSilLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel8.Location = new System.Drawing.Point(1, 153);
            this._ctrSilLabel8.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel8.Name = "silLabel8";
            this._ctrSilLabel8.Size = new System.Drawing.Size(22, 13);
            this._ctrSilLabel8.TabIndex = 101;
            this._ctrSilLabel8.Text = "n-5";
            // 
            // _ctrSilLabel10
            // 
            this._ctrSilLabel10.AutoSize = true;
            this._ctrSilLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N3", true));
            this._ctrSilLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel10.Location = new System.Drawing.Point(1, 197);
            this._ctrSilLabel10.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel10.Name = "silLabel10";
            this._ctrSilLabel10.Size = new System.Drawing.Size(22, 13);
            this._ctrSilLabel10.TabIndex = 103;
            this._ctrSilLabel10.Text = "n-3";
            // 
            // _ctrSilLabel11
            // 
            this._ctrSilLabel11.AutoSize = true;
            this._ctrSilLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N2", true));
            this._ctrSilLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel11.Location = new System.Drawing.Point(1, 219);
            this._ctrSilLabel11.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel11.Name = "silLabel11";
            this._ctrSilLabel11.Size = new System.Drawing.Size(22, 13);
            this._ctrSilLabel11.TabIndex = 104;
            this._ctrSilLabel11.Text = "n-2";
            // 
            // _ctrSilLabel12
            // 
            this._ctrSilLabel12.AutoSize = true;
            this._ctrSilLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N1", true));
            this._ctrSilLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel12.Location = new System.Drawing.Point(1, 241);
            this._ctrSilLabel12.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel12.Name = "silLabel12";
            this._ctrSilLabel12.Size = new System.Drawing.Size(22, 13);
            this._ctrSilLabel12.TabIndex = 105;
            this._ctrSilLabel12.Text = "n-1";
            // 
            // _ctrSilLabel13
            // 
            this._ctrSilLabel13.AutoSize = true;
            this._ctrSilLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N", true));
            this._ctrSilLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel13.Location = new System.Drawing.Point(1, 263);
            this._ctrSilLabel13.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel13.Name = "silLabel13";
            this._ctrSilLabel13.Size = new System.Drawing.Size(13, 13);
            this._ctrSilLabel13.TabIndex = 106;
            this._ctrSilLabel13.Text = "n";
            // 
            // _ctrSilLabel1
            // 
            this._ctrSilLabel1.AttributeIndex = 2;
            this._ctrSilLabel1.AutoSize = true;
            this._ctrSilLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodStart", true));
            this._ctrSilLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel1.Location = new System.Drawing.Point(34, 87);
            this._ctrSilLabel1.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel1.Name = "silLabel1";
            this._ctrSilLabel1.Size = new System.Drawing.Size(84, 21);
            this._ctrSilLabel1.TabIndex = 110;
            this._ctrSilLabel1.Text = "Od";
            this._ctrSilLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel17
            // 
            this._ctrSilLabel17.AutoSize = true;
            this._ctrSilTableLayoutPanel1.SetColumnSpan(this._ctrSilLabel17, 3);
            this._ctrSilLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodStart", true));
            this._ctrSilLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel17.Location = new System.Drawing.Point(1, 1);
            this._ctrSilLabel17.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel17.Name = "silLabel17";
            this._ctrSilLabel17.Size = new System.Drawing.Size(202, 85);
            this._ctrSilLabel17.TabIndex = 111;
            this._ctrSilLabel17.Text = "Davčno obdobje";
            this._ctrSilLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel18
            // 
            this._ctrSilLabel18.AttributeIndex = 1;
            this._ctrSilLabel18.AutoSize = true;
            this._ctrSilTableLayoutPanel1.SetColumnSpan(this._ctrSilLabel18, 3);
            this._ctrSilLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodStart", true));
            this._ctrSilLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel18.Location = new System.Drawing.Point(1, 109);
            this._ctrSilLabel18.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel18.Name = "silLabel18";
            this._ctrSilLabel18.Size = new System.Drawing.Size(202, 21);
            this._ctrSilLabel18.TabIndex = 112;
            this._ctrSilLabel18.Text = "1";
            this._ctrSilLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel19
            // 
            this._ctrSilLabel19.AutoSize = true;
            this._ctrSilLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E10", true));
            this._ctrSilLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel19.Location = new System.Drawing.Point(204, 109);
            this._ctrSilLabel19.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel19.Name = "silLabel19";
            this._ctrSilLabel19.Size = new System.Drawing.Size(96, 21);
            this._ctrSilLabel19.TabIndex = 113;
            this._ctrSilLabel19.Text = "2";
            this._ctrSilLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel20
            // 
            this._ctrSilLabel20.AutoSize = true;
            this._ctrSilLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this._ctrSilLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel20.Location = new System.Drawing.Point(301, 109);
            this._ctrSilLabel20.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel20.Name = "silLabel20";
            this._ctrSilLabel20.Size = new System.Drawing.Size(96, 21);
            this._ctrSilLabel20.TabIndex = 114;
            this._ctrSilLabel20.Text = "3";
            this._ctrSilLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel21
            // 
            this._ctrSilLabel21.AutoSize = true;
            this._ctrSilLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this._ctrSilLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel21.Location = new System.Drawing.Point(398, 109);
            this._ctrSilLabel21.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel21.Name = "silLabel21";
            this._ctrSilLabel21.Size = new System.Drawing.Size(96, 21);
            this._ctrSilLabel21.TabIndex = 115;
            this._ctrSilLabel21.Text = "4";
            this._ctrSilLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel22
            // 
            this._ctrSilLabel22.AutoSize = true;
            this._ctrSilLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this._ctrSilLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel22.Location = new System.Drawing.Point(495, 109);
            this._ctrSilLabel22.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel22.Name = "silLabel22";
            this._ctrSilLabel22.Size = new System.Drawing.Size(96, 21);
            this._ctrSilLabel22.TabIndex = 116;
            this._ctrSilLabel22.Text = "5";
            this._ctrSilLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel23
            // 
            this._ctrSilLabel23.AttributeIndex = 1;
            this._ctrSilLabel23.AutoSize = true;
            this._ctrSilLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this._ctrSilLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel23.Location = new System.Drawing.Point(592, 1);
            this._ctrSilLabel23.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel23.Name = "silLabel23";
            this._ctrSilTableLayoutPanel1.SetRowSpan(this._ctrSilLabel23, 2);
            this._ctrSilLabel23.Size = new System.Drawing.Size(96, 107);
            this._ctrSilLabel23.TabIndex = 117;
            this._ctrSilLabel23.Text = "Prenos ol. zaradi prenosa dejavnosti, združitve ali delitve";
            this._ctrSilLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel24
            // 
            this._ctrSilLabel24.AttributeIndex = 1;
            this._ctrSilLabel24.AutoSize = true;
            this._ctrSilLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this._ctrSilLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel24.Location = new System.Drawing.Point(689, 1);
            this._ctrSilLabel24.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel24.Name = "silLabel24";
            this._ctrSilTableLayoutPanel1.SetRowSpan(this._ctrSilLabel24, 2);
            this._ctrSilLabel24.Size = new System.Drawing.Size(96, 107);
            this._ctrSilLabel24.TabIndex = 118;
            this._ctrSilLabel24.Text = "Skupaj neizkoriščeni del davčne olajšave";
            this._ctrSilLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel26
            // 
            this._ctrSilLabel26.AttributeIndex = 3;
            this._ctrSilLabel26.AutoSize = true;
            this._ctrSilLabel26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this._ctrSilLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel26.Location = new System.Drawing.Point(689, 109);
            this._ctrSilLabel26.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel26.Name = "silLabel26";
            this._ctrSilLabel26.Size = new System.Drawing.Size(96, 21);
            this._ctrSilLabel26.TabIndex = 120;
            this._ctrSilLabel26.Text = "7=2+3-4+5+6";
            this._ctrSilLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel25
            // 
            this._ctrSilLabel25.AutoSize = true;
            this._ctrSilLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this._ctrSilLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel25.Location = new System.Drawing.Point(592, 109);
            this._ctrSilLabel25.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel25.Name = "silLabel25";
            this._ctrSilLabel25.Size = new System.Drawing.Size(96, 21);
            this._ctrSilLabel25.TabIndex = 119;
            this._ctrSilLabel25.Text = "6";
            this._ctrSilLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilTextBox1
            // 
            this._ctrSilTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this._ctrSilTextBox1.Location = new System.Drawing.Point(592, 131);
            this._ctrSilTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox1.Name = "silTextBox1";
            this._ctrSilTextBox1.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox1.TabIndex = 4;
            // 
            // _ctrSilTextBox3
            // 
            this._ctrSilTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this._ctrSilTextBox3.Location = new System.Drawing.Point(689, 131);
            this._ctrSilTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox3.Name = "silTextBox3";
            this._ctrSilTextBox3.ReadOnly = true;
            this._ctrSilTextBox3.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox3.TabIndex = 5;
            // 
            // _ctrSilTextBox5
            // 
            this._ctrSilTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E60", true));
            this._ctrSilTextBox5.Location = new System.Drawing.Point(689, 153);
            this._ctrSilTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox5.Name = "silTextBox5";
            this._ctrSilTextBox5.ReadOnly = true;
            this._ctrSilTextBox5.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox5.TabIndex = 13;
            // 
            // _ctrSilTextBox8
            // 
            this._ctrSilTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E50", true));
            this._ctrSilTextBox8.Location = new System.Drawing.Point(592, 153);
            this._ctrSilTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox8.Name = "silTextBox8";
            this._ctrSilTextBox8.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox8.TabIndex = 12;
            // 
            // _ctrSilTextBox9
            // 
            this._ctrSilTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E50", true));
            this._ctrSilTextBox9.Location = new System.Drawing.Point(592, 175);
            this._ctrSilTextBox9.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox9.Name = "silTextBox9";
            this._ctrSilTextBox9.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox9.TabIndex = 20;
            // 
            // _ctrSilTextBox46
            // 
            this._ctrSilTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E60", true));
            this._ctrSilTextBox46.Location = new System.Drawing.Point(689, 175);
            this._ctrSilTextBox46.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox46.Name = "silTextBox46";
            this._ctrSilTextBox46.ReadOnly = true;
            this._ctrSilTextBox46.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox46.TabIndex = 21;
            // 
            // _ctrSilTextBox64
            // 
            this._ctrSilTextBox64.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E50", true));
            this._ctrSilTextBox64.Location = new System.Drawing.Point(592, 197);
            this._ctrSilTextBox64.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox64.Name = "silTextBox64";
            this._ctrSilTextBox64.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox64.TabIndex = 29;
            // 
            // _ctrSilTextBox65
            // 
            this._ctrSilTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E60", true));
            this._ctrSilTextBox65.Location = new System.Drawing.Point(689, 197);
            this._ctrSilTextBox65.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox65.Name = "silTextBox65";
            this._ctrSilTextBox65.ReadOnly = true;
            this._ctrSilTextBox65.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox65.TabIndex = 30;
            // 
            // _ctrSilTextBox66
            // 
            this._ctrSilTextBox66.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E50", true));
            this._ctrSilTextBox66.Location = new System.Drawing.Point(592, 219);
            this._ctrSilTextBox66.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox66.Name = "silTextBox66";
            this._ctrSilTextBox66.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox66.TabIndex = 38;
            // 
            // _ctrSilTextBox67
            // 
            this._ctrSilTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E60", true));
            this._ctrSilTextBox67.Location = new System.Drawing.Point(689, 219);
            this._ctrSilTextBox67.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox67.Name = "silTextBox67";
            this._ctrSilTextBox67.ReadOnly = true;
            this._ctrSilTextBox67.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox67.TabIndex = 39;
            // 
            // _ctrSilTextBox68
            // 
            this._ctrSilTextBox68.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E50", true));
            this._ctrSilTextBox68.Location = new System.Drawing.Point(592, 241);
            this._ctrSilTextBox68.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox68.Name = "silTextBox68";
            this._ctrSilTextBox68.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox68.TabIndex = 47;
            // 
            // _ctrSilTextBox69
            // 
            this._ctrSilTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E60", true));
            this._ctrSilTextBox69.Location = new System.Drawing.Point(689, 263);
            this._ctrSilTextBox69.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox69.Name = "silTextBox69";
            this._ctrSilTextBox69.ReadOnly = true;
            this._ctrSilTextBox69.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox69.TabIndex = 56;
            // 
            // nBS
            // 
            this.nBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // _ctrSilTextBox70
            // 
            this._ctrSilTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E60", true));
            this._ctrSilTextBox70.Location = new System.Drawing.Point(689, 241);
            this._ctrSilTextBox70.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox70.Name = "silTextBox70";
            this._ctrSilTextBox70.ReadOnly = true;
            this._ctrSilTextBox70.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox70.TabIndex = 48;
            // 
            // _ctrSilTextBox72
            // 
            this._ctrSilTextBox72.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E50", true));
            this._ctrSilTextBox72.Location = new System.Drawing.Point(592, 263);
            this._ctrSilTextBox72.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox72.Name = "silTextBox72";
            this._ctrSilTextBox72.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox72.TabIndex = 55;
            // 
            // _ctrSilDateTimeEditor1
            // 
            this._ctrSilDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodStart", true));
            this._ctrSilDateTimeEditor1.Location = new System.Drawing.Point(34, 131);
            this._ctrSilDateTimeEditor1.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor1.Name = "silDateTimeEditor1";
            this._ctrSilDateTimeEditor1.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor1.TabIndex = 0;
            // 
            // _ctrSilDateTimeEditor2
            // 
            this._ctrSilDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodEnd", true));
            this._ctrSilDateTimeEditor2.Location = new System.Drawing.Point(119, 131);
            this._ctrSilDateTimeEditor2.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor2.Name = "silDateTimeEditor2";
            this._ctrSilDateTimeEditor2.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor2.TabIndex = 1;
            // 
            // _ctrSilDateTimeEditor3
            // 
            this._ctrSilDateTimeEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodStart", true));
            this._ctrSilDateTimeEditor3.Location = new System.Drawing.Point(34, 153);
            this._ctrSilDateTimeEditor3.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor3.Name = "silDateTimeEditor3";
            this._ctrSilDateTimeEditor3.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor3.TabIndex = 8;
            // 
            // _ctrSilDateTimeEditor4
            // 
            this._ctrSilDateTimeEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodEnd", true));
            this._ctrSilDateTimeEditor4.Location = new System.Drawing.Point(119, 153);
            this._ctrSilDateTimeEditor4.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor4.Name = "silDateTimeEditor4";
            this._ctrSilDateTimeEditor4.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor4.TabIndex = 9;
            // 
            // _ctrSilDateTimeEditor5
            // 
            this._ctrSilDateTimeEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodStart", true));
            this._ctrSilDateTimeEditor5.Location = new System.Drawing.Point(34, 175);
            this._ctrSilDateTimeEditor5.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor5.Name = "silDateTimeEditor5";
            this._ctrSilDateTimeEditor5.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor5.TabIndex = 16;
            // 
            // _ctrSilDateTimeEditor6
            // 
            this._ctrSilDateTimeEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodEnd", true));
            this._ctrSilDateTimeEditor6.Location = new System.Drawing.Point(119, 175);
            this._ctrSilDateTimeEditor6.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor6.Name = "silDateTimeEditor6";
            this._ctrSilDateTimeEditor6.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor6.TabIndex = 17;
            // 
            // _ctrSilDateTimeEditor7
            // 
            this._ctrSilDateTimeEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodEnd", true));
            this._ctrSilDateTimeEditor7.Location = new System.Drawing.Point(119, 197);
            this._ctrSilDateTimeEditor7.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor7.Name = "silDateTimeEditor7";
            this._ctrSilDateTimeEditor7.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor7.TabIndex = 25;
            // 
            // _ctrSilDateTimeEditor8
            // 
            this._ctrSilDateTimeEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodStart", true));
            this._ctrSilDateTimeEditor8.Location = new System.Drawing.Point(34, 219);
            this._ctrSilDateTimeEditor8.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor8.Name = "silDateTimeEditor8";
            this._ctrSilDateTimeEditor8.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor8.TabIndex = 33;
            // 
            // _ctrSilDateTimeEditor10
            // 
            this._ctrSilDateTimeEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodEnd", true));
            this._ctrSilDateTimeEditor10.Location = new System.Drawing.Point(119, 241);
            this._ctrSilDateTimeEditor10.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor10.Name = "silDateTimeEditor10";
            this._ctrSilDateTimeEditor10.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor10.TabIndex = 43;
            // 
            // _ctrSilDateTimeEditor11
            // 
            this._ctrSilDateTimeEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodStart", true));
            this._ctrSilDateTimeEditor11.Location = new System.Drawing.Point(34, 197);
            this._ctrSilDateTimeEditor11.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor11.Name = "silDateTimeEditor11";
            this._ctrSilDateTimeEditor11.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor11.TabIndex = 24;
            // 
            // _ctrSilDateTimeEditor9
            // 
            this._ctrSilDateTimeEditor9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodEnd", true));
            this._ctrSilDateTimeEditor9.Location = new System.Drawing.Point(119, 219);
            this._ctrSilDateTimeEditor9.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor9.Name = "silDateTimeEditor9";
            this._ctrSilDateTimeEditor9.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor9.TabIndex = 34;
            // 
            // _ctrSilDateTimeEditor12
            // 
            this._ctrSilDateTimeEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodStart", true));
            this._ctrSilDateTimeEditor12.Location = new System.Drawing.Point(34, 241);
            this._ctrSilDateTimeEditor12.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor12.Name = "silDateTimeEditor12";
            this._ctrSilDateTimeEditor12.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor12.TabIndex = 42;
            // 
            // _ctrSilDateTimeEditor13
            // 
            this._ctrSilDateTimeEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodStart", true));
            this._ctrSilDateTimeEditor13.Location = new System.Drawing.Point(34, 263);
            this._ctrSilDateTimeEditor13.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor13.Name = "silDateTimeEditor13";
            this._ctrSilDateTimeEditor13.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor13.TabIndex = 51;
            // 
            // _ctrSilDateTimeEditor14
            // 
            this._ctrSilDateTimeEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodEnd", true));
            this._ctrSilDateTimeEditor14.Location = new System.Drawing.Point(119, 263);
            this._ctrSilDateTimeEditor14.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilDateTimeEditor14.Name = "silDateTimeEditor14";
            this._ctrSilDateTimeEditor14.Size = new System.Drawing.Size(84, 21);
            this._ctrSilDateTimeEditor14.TabIndex = 52;
            // 
            // _ctrSilLabel14
            // 
            this._ctrSilLabel14.AttributeIndex = 1;
            this._ctrSilLabel14.AutoSize = true;
            this._ctrSilLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this._ctrSilLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel14.Location = new System.Drawing.Point(786, 1);
            this._ctrSilLabel14.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel14.Name = "silLabel14";
            this._ctrSilTableLayoutPanel1.SetRowSpan(this._ctrSilLabel14, 2);
            this._ctrSilLabel14.Size = new System.Drawing.Size(96, 107);
            this._ctrSilLabel14.TabIndex = 164;
            this._ctrSilLabel14.Text = "Koriščenje davčne olajšave v dav. odb. n";
            this._ctrSilLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel15
            // 
            this._ctrSilLabel15.AttributeIndex = 1;
            this._ctrSilLabel15.AutoSize = true;
            this._ctrSilLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this._ctrSilLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel15.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this._ctrSilLabel15.Location = new System.Drawing.Point(883, 1);
            this._ctrSilLabel15.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel15.MaximumSize = new System.Drawing.Size(96, 0);
            this._ctrSilLabel15.MinimumSize = new System.Drawing.Size(96, 0);
            this._ctrSilLabel15.Name = "silLabel15";
            this._ctrSilTableLayoutPanel1.SetRowSpan(this._ctrSilLabel15, 2);
            this._ctrSilLabel15.Size = new System.Drawing.Size(96, 107);
            this._ctrSilLabel15.TabIndex = 165;
            this._ctrSilLabel15.Text = "Neizkoriščeni del dav. olajšave";
            this._ctrSilLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilTextBox2
            // 
            this._ctrSilTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this._ctrSilTextBox2.Location = new System.Drawing.Point(786, 131);
            this._ctrSilTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox2.Name = "silTextBox2";
            this._ctrSilTextBox2.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox2.TabIndex = 6;
            // 
            // _ctrSilTextBox4
            // 
            this._ctrSilTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this._ctrSilTextBox4.Location = new System.Drawing.Point(883, 131);
            this._ctrSilTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox4.Name = "silTextBox4";
            this._ctrSilTextBox4.ReadOnly = true;
            this._ctrSilTextBox4.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox4.TabIndex = 7;
            // 
            // _ctrSilTextBox12
            // 
            this._ctrSilTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E80", true));
            this._ctrSilTextBox12.Location = new System.Drawing.Point(883, 153);
            this._ctrSilTextBox12.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox12.Name = "silTextBox12";
            this._ctrSilTextBox12.ReadOnly = true;
            this._ctrSilTextBox12.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox12.TabIndex = 15;
            // 
            // _ctrSilTextBox14
            // 
            this._ctrSilTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E70", true));
            this._ctrSilTextBox14.Location = new System.Drawing.Point(786, 175);
            this._ctrSilTextBox14.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox14.Name = "silTextBox14";
            this._ctrSilTextBox14.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox14.TabIndex = 22;
            // 
            // _ctrSilTextBox16
            // 
            this._ctrSilTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E70", true));
            this._ctrSilTextBox16.Location = new System.Drawing.Point(786, 219);
            this._ctrSilTextBox16.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox16.Name = "silTextBox16";
            this._ctrSilTextBox16.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox16.TabIndex = 40;
            // 
            // _ctrSilTextBox18
            // 
            this._ctrSilTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E70", true));
            this._ctrSilTextBox18.Location = new System.Drawing.Point(786, 263);
            this._ctrSilTextBox18.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox18.Name = "silTextBox18";
            this._ctrSilTextBox18.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox18.TabIndex = 57;
            // 
            // _ctrSilTextBox17
            // 
            this._ctrSilTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E70", true));
            this._ctrSilTextBox17.Location = new System.Drawing.Point(786, 241);
            this._ctrSilTextBox17.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox17.Name = "silTextBox17";
            this._ctrSilTextBox17.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox17.TabIndex = 49;
            // 
            // _ctrSilTextBox19
            // 
            this._ctrSilTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E80", true));
            this._ctrSilTextBox19.Location = new System.Drawing.Point(883, 175);
            this._ctrSilTextBox19.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox19.Name = "silTextBox19";
            this._ctrSilTextBox19.ReadOnly = true;
            this._ctrSilTextBox19.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox19.TabIndex = 23;
            // 
            // _ctrSilTextBox20
            // 
            this._ctrSilTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E80", true));
            this._ctrSilTextBox20.Location = new System.Drawing.Point(883, 219);
            this._ctrSilTextBox20.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox20.Name = "silTextBox20";
            this._ctrSilTextBox20.ReadOnly = true;
            this._ctrSilTextBox20.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox20.TabIndex = 41;
            // 
            // _ctrSilTextBox21
            // 
            this._ctrSilTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E80", true));
            this._ctrSilTextBox21.Location = new System.Drawing.Point(883, 197);
            this._ctrSilTextBox21.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox21.Name = "silTextBox21";
            this._ctrSilTextBox21.ReadOnly = true;
            this._ctrSilTextBox21.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox21.TabIndex = 32;
            // 
            // _ctrSilTextBox15
            // 
            this._ctrSilTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E70", true));
            this._ctrSilTextBox15.Location = new System.Drawing.Point(786, 197);
            this._ctrSilTextBox15.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox15.Name = "silTextBox15";
            this._ctrSilTextBox15.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox15.TabIndex = 31;
            // 
            // _ctrSilTextBox13
            // 
            this._ctrSilTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E70", true));
            this._ctrSilTextBox13.Location = new System.Drawing.Point(786, 153);
            this._ctrSilTextBox13.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox13.Name = "silTextBox13";
            this._ctrSilTextBox13.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox13.TabIndex = 14;
            // 
            // _ctrSilTextBox54
            // 
            this._ctrSilTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E80", true));
            this._ctrSilTextBox54.Location = new System.Drawing.Point(883, 241);
            this._ctrSilTextBox54.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox54.Name = "silTextBox54";
            this._ctrSilTextBox54.ReadOnly = true;
            this._ctrSilTextBox54.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox54.TabIndex = 50;
            // 
            // _ctrSilTextBox55
            // 
            this._ctrSilTextBox55.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E80", true));
            this._ctrSilTextBox55.Location = new System.Drawing.Point(883, 263);
            this._ctrSilTextBox55.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox55.Name = "silTextBox55";
            this._ctrSilTextBox55.ReadOnly = true;
            this._ctrSilTextBox55.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox55.TabIndex = 58;
            // 
            // _ctrSilLabel28
            // 
            this._ctrSilLabel28.AutoSize = true;
            this._ctrSilLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this._ctrSilLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel28.Location = new System.Drawing.Point(786, 109);
            this._ctrSilLabel28.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel28.Name = "silLabel28";
            this._ctrSilLabel28.Size = new System.Drawing.Size(96, 21);
            this._ctrSilLabel28.TabIndex = 193;
            this._ctrSilLabel28.Text = "8";
            this._ctrSilLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ctrSilLabel9
            // 
            this._ctrSilLabel9.AttributeIndex = 3;
            this._ctrSilLabel9.AutoSize = true;
            this._ctrSilTableLayoutPanel1.SetColumnSpan(this._ctrSilLabel9, 3);
            this._ctrSilLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E10Sum", true));
            this._ctrSilLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrSilLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel9.Location = new System.Drawing.Point(1, 285);
            this._ctrSilLabel9.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel9.Name = "silLabel9";
            this._ctrSilLabel9.Size = new System.Drawing.Size(202, 21);
            this._ctrSilLabel9.TabIndex = 102;
            this._ctrSilLabel9.Text = "Skupaj";
            this._ctrSilLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _ctrSilLabel31
            // 
            this._ctrSilLabel31.AutoSize = true;
            this._ctrSilLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N4", true));
            this._ctrSilLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel31.Location = new System.Drawing.Point(1, 175);
            this._ctrSilLabel31.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel31.Name = "silLabel31";
            this._ctrSilLabel31.Size = new System.Drawing.Size(22, 13);
            this._ctrSilLabel31.TabIndex = 195;
            this._ctrSilLabel31.Text = "n-4";
            // 
            // _ctrSilTextBox6
            // 
            this._ctrSilTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E10", true));
            this._ctrSilTextBox6.Location = new System.Drawing.Point(204, 263);
            this._ctrSilTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox6.Name = "silTextBox6";
            this._ctrSilTextBox6.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox6.TabIndex = 53;
            // 
            // _ctrSilTextBox23
            // 
            this._ctrSilTextBox23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E20Sum", true));
            this._ctrSilTextBox23.Location = new System.Drawing.Point(301, 285);
            this._ctrSilTextBox23.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox23.Name = "silTextBox23";
            this._ctrSilTextBox23.ReadOnly = true;
            this._ctrSilTextBox23.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox23.TabIndex = 60;
            // 
            // _ctrSilTextBox24
            // 
            this._ctrSilTextBox24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E30Sum", true));
            this._ctrSilTextBox24.Location = new System.Drawing.Point(398, 285);
            this._ctrSilTextBox24.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox24.Name = "silTextBox24";
            this._ctrSilTextBox24.ReadOnly = true;
            this._ctrSilTextBox24.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox24.TabIndex = 61;
            // 
            // _ctrSilTextBox10
            // 
            this._ctrSilTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E10Sum", true));
            this._ctrSilTextBox10.Location = new System.Drawing.Point(204, 285);
            this._ctrSilTextBox10.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox10.Name = "silTextBox10";
            this._ctrSilTextBox10.ReadOnly = true;
            this._ctrSilTextBox10.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox10.TabIndex = 59;
            // 
            // _ctrSilTextBox25
            // 
            this._ctrSilTextBox25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E40Sum", true));
            this._ctrSilTextBox25.Location = new System.Drawing.Point(495, 285);
            this._ctrSilTextBox25.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox25.Name = "silTextBox25";
            this._ctrSilTextBox25.ReadOnly = true;
            this._ctrSilTextBox25.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox25.TabIndex = 62;
            // 
            // _ctrSilTextBox26
            // 
            this._ctrSilTextBox26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E50Sum", true));
            this._ctrSilTextBox26.Location = new System.Drawing.Point(592, 285);
            this._ctrSilTextBox26.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox26.Name = "silTextBox26";
            this._ctrSilTextBox26.ReadOnly = true;
            this._ctrSilTextBox26.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox26.TabIndex = 63;
            // 
            // _ctrSilTextBox27
            // 
            this._ctrSilTextBox27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E60Sum", true));
            this._ctrSilTextBox27.Location = new System.Drawing.Point(689, 285);
            this._ctrSilTextBox27.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox27.Name = "silTextBox27";
            this._ctrSilTextBox27.ReadOnly = true;
            this._ctrSilTextBox27.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox27.TabIndex = 64;
            // 
            // _ctrSilTextBox28
            // 
            this._ctrSilTextBox28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E70Sum", true));
            this._ctrSilTextBox28.Location = new System.Drawing.Point(786, 285);
            this._ctrSilTextBox28.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox28.Name = "silTextBox28";
            this._ctrSilTextBox28.ReadOnly = true;
            this._ctrSilTextBox28.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox28.TabIndex = 65;
            // 
            // _ctrSilTextBox37
            // 
            this._ctrSilTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E80Sum", true));
            this._ctrSilTextBox37.Location = new System.Drawing.Point(883, 285);
            this._ctrSilTextBox37.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilTextBox37.Name = "silTextBox37";
            this._ctrSilTextBox37.ReadOnly = true;
            this._ctrSilTextBox37.Size = new System.Drawing.Size(96, 20);
            this._ctrSilTextBox37.TabIndex = 66;
            // 
            // _ctrSilPanel2
            // 
            this._ctrSilPanel2.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel2.Location = new System.Drawing.Point(204, 175);
            this._ctrSilPanel2.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel2.Name = "silPanel2";
            this._ctrSilPanel2.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel2.TabIndex = 207;
            // 
            // _ctrSilPanel3
            // 
            this._ctrSilPanel3.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel3.Location = new System.Drawing.Point(204, 197);
            this._ctrSilPanel3.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel3.Name = "silPanel3";
            this._ctrSilPanel3.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel3.TabIndex = 208;
            // 
            // _ctrSilPanel4
            // 
            this._ctrSilPanel4.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel4.Location = new System.Drawing.Point(204, 219);
            this._ctrSilPanel4.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel4.Name = "silPanel4";
            this._ctrSilPanel4.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel4.TabIndex = 209;
            // 
            // _ctrSilPanel5
            // 
            this._ctrSilPanel5.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel5.Location = new System.Drawing.Point(204, 241);
            this._ctrSilPanel5.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel5.Name = "silPanel5";
            this._ctrSilPanel5.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel5.TabIndex = 210;
            // 
            // _ctrSilPanel1
            // 
            this._ctrSilPanel1.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel1.Location = new System.Drawing.Point(204, 153);
            this._ctrSilPanel1.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel1.Name = "silPanel1";
            this._ctrSilPanel1.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel1.TabIndex = 206;
            // 
            // _ctrSilPanel6
            // 
            this._ctrSilPanel6.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel6.Location = new System.Drawing.Point(204, 131);
            this._ctrSilPanel6.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel6.Name = "silPanel6";
            this._ctrSilPanel6.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel6.TabIndex = 211;
            // 
            // _ctrSilPanel7
            // 
            this._ctrSilPanel7.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel7.Location = new System.Drawing.Point(398, 131);
            this._ctrSilPanel7.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel7.Name = "silPanel7";
            this._ctrSilPanel7.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel7.TabIndex = 212;
            // 
            // _ctrSilPanel8
            // 
            this._ctrSilPanel8.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel8.Location = new System.Drawing.Point(398, 153);
            this._ctrSilPanel8.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel8.Name = "silPanel8";
            this._ctrSilPanel8.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel8.TabIndex = 213;
            // 
            // _ctrSilPanel9
            // 
            this._ctrSilPanel9.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel9.Location = new System.Drawing.Point(398, 175);
            this._ctrSilPanel9.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel9.Name = "silPanel9";
            this._ctrSilPanel9.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel9.TabIndex = 214;
            // 
            // _ctrSilPanel10
            // 
            this._ctrSilPanel10.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel10.Location = new System.Drawing.Point(301, 263);
            this._ctrSilPanel10.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel10.Name = "silPanel10";
            this._ctrSilPanel10.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel10.TabIndex = 54;
            // 
            // _ctrSilPanel11
            // 
            this._ctrSilPanel11.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel11.Location = new System.Drawing.Point(398, 263);
            this._ctrSilPanel11.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel11.Name = "silPanel11";
            this._ctrSilPanel11.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel11.TabIndex = 216;
            // 
            // _ctrSilPanel12
            // 
            this._ctrSilPanel12.BackColor = System.Drawing.Color.LightGray;
            this._ctrSilPanel12.Location = new System.Drawing.Point(495, 263);
            this._ctrSilPanel12.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilPanel12.Name = "silPanel12";
            this._ctrSilPanel12.Size = new System.Drawing.Size(96, 21);
            this._ctrSilPanel12.TabIndex = 217;
            // 
            // _ctrSilLabel30
            // 
            this._ctrSilLabel30.AttributeIndex = 2;
            this._ctrSilLabel30.AutoSize = true;
            this._ctrSilLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this._ctrSilLabel30.Dock = System.Windows.Forms.DockStyle.Left;
            this._ctrSilLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrSilLabel30.Location = new System.Drawing.Point(883, 109);
            this._ctrSilLabel30.Margin = new System.Windows.Forms.Padding(0);
            this._ctrSilLabel30.MinimumSize = new System.Drawing.Size(96, 0);
            this._ctrSilLabel30.Name = "silLabel30";
            this._ctrSilLabel30.Size = new System.Drawing.Size(96, 21);
            this._ctrSilLabel30.TabIndex = 2;
            this._ctrSilLabel30.Text = "9 = 7 - 8";
            this._ctrSilLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att07a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this._ctrSilFlowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Att07a";
            this.Size = new System.Drawing.Size(1118, 590);
            this._ctrSilFlowLayoutPanel1.ResumeLayout(false);
            this._ctrSilFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att07aBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel16)).EndInit();
            this._ctrSilTableLayoutPanel1.ResumeLayout(false);
            this._ctrSilTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n6BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n5BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilDateTimeEditor14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilTextBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ctrSilLabel30)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
