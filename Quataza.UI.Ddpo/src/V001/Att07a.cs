/*
 * Builds a Windows Forms attachment panel that shows and edits an Att07a object from the document:
 * seven period rows from n-6 to n and a totals row. InitializeComponent places the controls in an
 * 11-column table and binds each one to one of eight binding sources, which at first are typed
 * only by design-time types. After Root is set, BindControls points att07aBS at the live Att07a
 * and each period source at one of its N6 to N objects. EndEdit then pushes pending edits from
 * every source into those objects. Document reads the same Att07a straight from Root on each
 * access.
 */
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
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Outer container, docked Fill with AutoScroll. Each of its four children has a flow
        /// break, so the title, the heading, the spacer and the table stack vertically instead of
        /// sitting side by side.
        /// </summary>
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        
        /// <summary>
        /// Holds the whole grid. Rows 0 and 1 are headers (the column captions span both), row 2
        /// holds the column numbers, rows 3 to 9 are n-6 to n in that order, and row 10 holds the
        /// totals. Column 0 is the row label, and columns 3 to 10 map to E10 to E80.
        /// </summary>
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        
        private Quataza.UI.Common.SilLabel silLabel4;
        
        private Quataza.UI.Common.SilLabel silLabel5;
        
        private Quataza.UI.Common.SilLabel silLabel6;
        
        private Quataza.UI.Common.SilLabel silLabel7;
        
        private Quataza.UI.Common.SilTextBox silTextBox7;
        
        /// <summary>
        /// The E20 inputs in table column 4 are silTextBox7, 32, 33, 34, 35 and 36, for n-6 to n-1.
        /// Row n has a filler panel in that cell, so no control binds nBS.E20.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox32;
        
        private Quataza.UI.Common.SilTextBox silTextBox33;
        
        private Quataza.UI.Common.SilTextBox silTextBox34;
        
        private Quataza.UI.Common.SilTextBox silTextBox35;
        
        private Quataza.UI.Common.SilTextBox silTextBox36;
        
        /// <summary>
        /// E30 (table column 5) has inputs only for n-3, n-2 and n-1 (silTextBox41, 42 and 43).
        /// Panels 7 to 9 cover n-6 to n-4, and panel 11 covers row n.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox41;
        
        private Quataza.UI.Common.SilTextBox silTextBox42;
        
        private Quataza.UI.Common.SilTextBox silTextBox43;
        
        /// <summary>
        /// The E40 inputs in table column 6 are not numbered in row order. silTextBox47 is n-6, 48
        /// is n-5, 51 is n-4, 50 is n-3, 49 is n-2 and 52 is n-1. Check the binding source, not the
        /// name, before moving one.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox47;
        
        private Quataza.UI.Common.SilTextBox silTextBox48;
        
        private Quataza.UI.Common.SilTextBox silTextBox50;
        
        private Quataza.UI.Common.SilTextBox silTextBox49;
        
        private Quataza.UI.Common.SilTextBox silTextBox51;
        
        private Quataza.UI.Common.SilTextBox silTextBox52;
        
        private Quataza.UI.Common.SilLabel silLabel3;
        
        /// <summary>
        /// Row labels in column 0: silLabel2 is n-6, 8 is n-5, 31 is n-4, 10 is n-3, 11 is n-2, 12
        /// is n-1 and 13 is n. silLabel9 ("Skupaj") spans columns 0 to 2 of the totals row.
        /// </summary>
        private Quataza.UI.Common.SilLabel silLabel2;
        
        private Quataza.UI.Common.SilLabel silLabel8;
        
        private Quataza.UI.Common.SilLabel silLabel10;
        
        private Quataza.UI.Common.SilLabel silLabel11;
        
        private Quataza.UI.Common.SilLabel silLabel12;
        
        private Quataza.UI.Common.SilLabel silLabel13;
        
        private Quataza.UI.Common.SilLabel silLabel1;
        
        private Quataza.UI.Common.SilLabel silLabel17;
        
        private Quataza.UI.Common.SilLabel silLabel18;
        
        private Quataza.UI.Common.SilLabel silLabel19;
        
        private Quataza.UI.Common.SilLabel silLabel20;
        
        private Quataza.UI.Common.SilLabel silLabel21;
        
        private Quataza.UI.Common.SilLabel silLabel22;
        
        private Quataza.UI.Common.SilLabel silLabel23;
        
        private Quataza.UI.Common.SilLabel silLabel24;
        
        private Quataza.UI.Common.SilLabel silLabel26;
        
        private Quataza.UI.Common.SilLabel silLabel25;
        
        /// <summary>
        /// E50 (table column 7) is editable in all seven rows, including n. silTextBox72 is the nBS
        /// cell.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox1;
        
        /// <summary>
        /// The E60 boxes in table column 8 (silTextBox3, 5, 46, 65, 67, 70 and 69) are ReadOnly.
        /// They only show what the bound period object holds, and this control computes nothing for
        /// them.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox3;
        
        private Quataza.UI.Common.SilTextBox silTextBox5;
        
        private Quataza.UI.Common.SilTextBox silTextBox8;
        
        private Quataza.UI.Common.SilTextBox silTextBox9;
        
        private Quataza.UI.Common.SilTextBox silTextBox46;
        
        private Quataza.UI.Common.SilTextBox silTextBox64;
        
        private Quataza.UI.Common.SilTextBox silTextBox65;
        
        private Quataza.UI.Common.SilTextBox silTextBox66;
        
        private Quataza.UI.Common.SilTextBox silTextBox67;
        
        private Quataza.UI.Common.SilTextBox silTextBox68;
        
        private Quataza.UI.Common.SilTextBox silTextBox69;
        
        private Quataza.UI.Common.SilTextBox silTextBox70;
        
        private Quataza.UI.Common.SilTextBox silTextBox72;
        
        /// <summary>
        /// The date editors bind Value, not Text, to PeriodStart (table column 1) and PeriodEnd
        /// (column 2). Their pairs are not numbered in row order: n-3 uses 11 and 7, n-2 uses 8 and
        /// 9, n-1 uses 12 and 10, and n uses 13 and 14.
        /// </summary>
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
        
        private Quataza.UI.Common.SilLabel silLabel14;
        
        private Quataza.UI.Common.SilLabel silLabel15;
        
        /// <summary>
        /// E70 (table column 9) is the second user-entered amount after E50 in every row.
        /// silTextBox2, 13, 14, 15, 16, 17 and 18 run from n-6 to n.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox2;
        
        /// <summary>
        /// The E80 boxes in table column 10 are ReadOnly like E60, so their values must come from
        /// the bound object.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox4;
        
        private Quataza.UI.Common.SilTextBox silTextBox12;
        
        private Quataza.UI.Common.SilTextBox silTextBox14;
        
        private Quataza.UI.Common.SilTextBox silTextBox16;
        
        private Quataza.UI.Common.SilTextBox silTextBox18;
        
        private Quataza.UI.Common.SilTextBox silTextBox17;
        
        private Quataza.UI.Common.SilTextBox silTextBox19;
        
        private Quataza.UI.Common.SilTextBox silTextBox20;
        
        private Quataza.UI.Common.SilTextBox silTextBox21;
        
        private Quataza.UI.Common.SilTextBox silTextBox15;
        
        private Quataza.UI.Common.SilTextBox silTextBox13;
        
        private Quataza.UI.Common.SilTextBox silTextBox54;
        
        private Quataza.UI.Common.SilTextBox silTextBox55;
        
        private Quataza.UI.Common.SilLabel silLabel28;
        
        private Quataza.UI.Common.SilLabel silLabel30;
        
        private Quataza.UI.Common.SilLabel silLabel9;
        
        private Quataza.UI.Common.SilLabel silLabel31;
        
        /// <summary>
        /// The only E10 input. It sits in row n and binds nBS. Table column 3 holds filler panels
        /// 6, 1, 2, 3, 4 and 5 for rows n-6 to n-1.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox6;
        
        /// <summary>
        /// The totals row (table row 10) binds att07aBS E10Sum to E80Sum in columns 3 to 10.
        /// silTextBox10 is E10Sum and silTextBox23 is E20Sum. All of them are ReadOnly, so the sums
        /// are never typed here.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox23;
        
        private Quataza.UI.Common.SilTextBox silTextBox24;
        
        private Quataza.UI.Common.SilTextBox silTextBox10;
        
        private Quataza.UI.Common.SilTextBox silTextBox25;
        
        private Quataza.UI.Common.SilTextBox silTextBox26;
        
        private Quataza.UI.Common.SilTextBox silTextBox27;
        
        private Quataza.UI.Common.SilTextBox silTextBox28;
        
        private Quataza.UI.Common.SilTextBox silTextBox37;
        
        /// <summary>
        /// The only source bound to the Att07a object itself. The row labels read its N6 to N
        /// properties through it, and the totals read its E*Sum properties.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource att07aBS;
        
        /// <summary>
        /// A control's table cell picks its column meaning, and its binding source picks its row.
        /// Moving a field to another period therefore means changing both the cell and the source.
        /// Each period source starts typed as PeriodAtt07aData until BindControls replaces it.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource n6BS;
        
        private Quataza.UI.Common.SilBindingSource n5BS;
        
        private Quataza.UI.Common.SilBindingSource n4BS;
        
        private Quataza.UI.Common.SilBindingSource n3BS;
        
        private Quataza.UI.Common.SilBindingSource n2BS;
        
        private Quataza.UI.Common.SilBindingSource n1BS;
        
        private Quataza.UI.Common.SilBindingSource nBS;
        
        /// <summary>
        /// The twelve filler panels fill cells that have no input, so that the single-cell borders
        /// still draw a complete grid.
        /// </summary>
        private Quataza.UI.Common.SilPanel silPanel1;
        
        private Quataza.UI.Common.SilPanel silPanel2;
        
        private Quataza.UI.Common.SilPanel silPanel3;
        
        private Quataza.UI.Common.SilPanel silPanel4;
        
        private Quataza.UI.Common.SilPanel silPanel5;
        
        private Quataza.UI.Common.SilPanel silPanel6;
        
        private Quataza.UI.Common.SilPanel silPanel7;
        
        private Quataza.UI.Common.SilPanel silPanel8;
        
        private Quataza.UI.Common.SilPanel silPanel9;
        
        private Quataza.UI.Common.SilPanel silPanel10;
        
        private Quataza.UI.Common.SilPanel silPanel11;
        
        private Quataza.UI.Common.SilPanel silPanel12;
        
        private Quataza.UI.Common.SilLabel silLabel16;
        
        private Quataza.UI.Common.SilLabel silLabel27;
        
        /// <summary>
        /// Spacer placed between the heading label and the table in the flow panel.
        /// </summary>
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        
        public Att07a()
        {
            // Must run first. It sets the panels to LightGray and the control background to
            // Window, and the lines below overwrite those designer values.
            this.InitializeComponent();
            // The twelve panels fill grid cells that have no input field for that period: column 2
            // from n-6 to n-2, column 4 from n-6 to n-4, and columns 3 to 5 in row n. Colouring
            // them as inactive marks those cells as not applicable.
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
            // This replaces the LightGray that InitializeComponent gives the panels. A new filler
            // panel needs its own line here, or it keeps LightGray.
            this.silPanel12.BackColor = SilColors.InactiveFieldR;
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
            // N is period n, which fills table row 9. The totals row below it binds att07aBS, not
            // nBS, so it is unaffected by this line.
            this.nBS.DataSource = Data.Envelope.Body.DOD_DDPO.Att07a.N;
        }
        
        // Provide document.
        public Quataza.Common.DocumentBaseClass Document
        {
            // Reads through Root on each access instead of caching, so it follows the current
            // Root. The binding sources keep whatever objects BindControls assigned last.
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
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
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
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel27 = new Quataza.UI.Common.SilLabel();
            this.att07aBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.n6BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silTextBox7 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox32 = new Quataza.UI.Common.SilTextBox();
            this.n5BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox33 = new Quataza.UI.Common.SilTextBox();
            this.n4BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox34 = new Quataza.UI.Common.SilTextBox();
            this.n3BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox35 = new Quataza.UI.Common.SilTextBox();
            this.n2BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox36 = new Quataza.UI.Common.SilTextBox();
            this.n1BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox41 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox42 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox43 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox47 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox48 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox50 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox49 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox51 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox52 = new Quataza.UI.Common.SilTextBox();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.silLabel11 = new Quataza.UI.Common.SilLabel();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silLabel13 = new Quataza.UI.Common.SilLabel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silLabel17 = new Quataza.UI.Common.SilLabel();
            this.silLabel18 = new Quataza.UI.Common.SilLabel();
            this.silLabel19 = new Quataza.UI.Common.SilLabel();
            this.silLabel20 = new Quataza.UI.Common.SilLabel();
            this.silLabel21 = new Quataza.UI.Common.SilLabel();
            this.silLabel22 = new Quataza.UI.Common.SilLabel();
            this.silLabel23 = new Quataza.UI.Common.SilLabel();
            this.silLabel24 = new Quataza.UI.Common.SilLabel();
            this.silLabel26 = new Quataza.UI.Common.SilLabel();
            this.silLabel25 = new Quataza.UI.Common.SilLabel();
            this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox3 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox5 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox8 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox9 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox46 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox64 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox65 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox66 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox67 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox68 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox69 = new Quataza.UI.Common.SilTextBox();
            this.nBS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox70 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox72 = new Quataza.UI.Common.SilTextBox();
            this.silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor2 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor3 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor4 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor5 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor6 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor7 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor8 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor10 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor11 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor9 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor12 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor13 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor14 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel14 = new Quataza.UI.Common.SilLabel();
            this.silLabel15 = new Quataza.UI.Common.SilLabel();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox4 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox12 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox14 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox16 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox18 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox17 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox19 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox20 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox21 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox15 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox13 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox54 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox55 = new Quataza.UI.Common.SilTextBox();
            this.silLabel28 = new Quataza.UI.Common.SilLabel();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.silLabel31 = new Quataza.UI.Common.SilLabel();
            this.silTextBox6 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox23 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox24 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox10 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox25 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox26 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox27 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox28 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox37 = new Quataza.UI.Common.SilTextBox();
            this.silPanel2 = new Quataza.UI.Common.SilPanel();
            this.silPanel3 = new Quataza.UI.Common.SilPanel();
            this.silPanel4 = new Quataza.UI.Common.SilPanel();
            this.silPanel5 = new Quataza.UI.Common.SilPanel();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.silPanel6 = new Quataza.UI.Common.SilPanel();
            this.silPanel7 = new Quataza.UI.Common.SilPanel();
            this.silPanel8 = new Quataza.UI.Common.SilPanel();
            this.silPanel9 = new Quataza.UI.Common.SilPanel();
            this.silPanel10 = new Quataza.UI.Common.SilPanel();
            this.silPanel11 = new Quataza.UI.Common.SilPanel();
            this.silPanel12 = new Quataza.UI.Common.SilPanel();
            this.silLabel30 = new Quataza.UI.Common.SilLabel();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att07aBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n6BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n5BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel27);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel16);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1118, 590);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel27
            // 
            this.silLabel27.AttributeIndex = 1;
            this.silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel27, true);
            this.silLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel27.Location = new System.Drawing.Point(3, 6);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(981, 27);
            this.silLabel27.TabIndex = 4;
            this.silLabel27.Text = "Priloga 7a";
            this.silLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att07aBS
            // 
            this.att07aBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a);
            // 
            // silLabel16
            // 
            this.silLabel16.AutoSize = true;
            this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel16, true);
            this.silLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel16.Location = new System.Drawing.Point(3, 42);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(842, 13);
            this.silLabel16.TabIndex = 3;
            this.silLabel16.Text = "PODATKI V ZVEZI Z DODATNO OLAJŠAVO ZA INVESTIRANJE VLAGANJA V RAZISKAVE IN RAZVOJ" +
                " (po prvem stavku 2. odst. 49. čl. ZDDPO-1)";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 61);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine1.TabIndex = 6;
            this.silEmptyLine1.Text = null;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 11;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.silTableLayoutPanel1.Controls.Add(this.silLabel4, 3, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel5, 4, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel6, 5, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel7, 6, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox7, 4, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox32, 4, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox33, 4, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox34, 4, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox35, 4, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox36, 4, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox41, 5, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox42, 5, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox43, 5, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox47, 6, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox48, 6, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox50, 6, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox49, 6, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox51, 6, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox52, 6, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 2, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel2, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel8, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel10, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel11, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel12, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel13, 0, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel1, 1, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel17, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel18, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel19, 3, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel20, 4, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel21, 5, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel22, 6, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel23, 7, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel24, 8, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel26, 8, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel25, 7, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox1, 7, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox3, 8, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox5, 8, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox8, 7, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox9, 7, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox46, 8, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox64, 7, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox65, 8, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox66, 7, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox67, 8, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox68, 7, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox69, 8, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox70, 8, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox72, 7, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor1, 1, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor2, 2, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor3, 1, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor4, 2, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor5, 1, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor6, 2, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor7, 2, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor8, 1, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor10, 2, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor11, 1, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor9, 2, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor12, 1, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor13, 1, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor14, 2, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel14, 9, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel15, 10, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox2, 9, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox4, 10, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox12, 10, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox14, 9, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox16, 9, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox18, 9, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox17, 9, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox19, 10, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox20, 10, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox21, 10, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox15, 9, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox13, 9, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox54, 10, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox55, 10, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel28, 9, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel9, 0, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel31, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox6, 3, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox23, 4, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox24, 5, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox10, 3, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox25, 6, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox26, 7, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox27, 8, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox28, 9, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox37, 10, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel2, 3, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel3, 3, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel4, 3, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel5, 3, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel1, 3, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel6, 3, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel7, 5, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel8, 5, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel9, 5, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel10, 4, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel11, 5, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel12, 6, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel30, 10, 2);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 80);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 10;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(981, 307);
            this.silTableLayoutPanel1.TabIndex = 2;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E10", true));
            this.silLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(204, 1);
            this.silLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel4.Name = "silLabel4";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel4, 2);
            this.silLabel4.Size = new System.Drawing.Size(96, 107);
            this.silLabel4.TabIndex = 3;
            this.silLabel4.Text = "20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // n6BS
            // 
            this.n6BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this.silLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(301, 1);
            this.silLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel5, 2);
            this.silLabel5.Size = new System.Drawing.Size(96, 107);
            this.silLabel5.TabIndex = 4;
            this.silLabel5.Text = "Neizkoriščeni del dav.ol. preteklega obd.";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this.silLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(398, 1);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel6, 2);
            this.silLabel6.Size = new System.Drawing.Size(96, 107);
            this.silLabel6.TabIndex = 5;
            this.silLabel6.Text = "Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali p" +
                "renosa izven Slovenije pred potekom 3 let";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 1;
            this.silLabel7.AutoSize = true;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this.silLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(495, 1);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel7.Name = "silLabel7";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel7, 2);
            this.silLabel7.Size = new System.Drawing.Size(96, 107);
            this.silLabel7.TabIndex = 6;
            this.silLabel7.Text = "Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po od" +
                "ločbi";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox7
            // 
            this.silTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this.silTextBox7.Location = new System.Drawing.Point(301, 131);
            this.silTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox7.Name = "silTextBox7";
            this.silTextBox7.Size = new System.Drawing.Size(96, 20);
            this.silTextBox7.TabIndex = 2;
            // 
            // silTextBox32
            // 
            this.silTextBox32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E20", true));
            this.silTextBox32.Location = new System.Drawing.Point(301, 153);
            this.silTextBox32.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox32.Name = "silTextBox32";
            this.silTextBox32.Size = new System.Drawing.Size(96, 20);
            this.silTextBox32.TabIndex = 10;
            // 
            // n5BS
            // 
            this.n5BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // silTextBox33
            // 
            this.silTextBox33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E20", true));
            this.silTextBox33.Location = new System.Drawing.Point(301, 175);
            this.silTextBox33.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox33.Name = "silTextBox33";
            this.silTextBox33.Size = new System.Drawing.Size(96, 20);
            this.silTextBox33.TabIndex = 18;
            // 
            // n4BS
            // 
            this.n4BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // silTextBox34
            // 
            this.silTextBox34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E20", true));
            this.silTextBox34.Location = new System.Drawing.Point(301, 197);
            this.silTextBox34.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox34.Name = "silTextBox34";
            this.silTextBox34.Size = new System.Drawing.Size(96, 20);
            this.silTextBox34.TabIndex = 26;
            // 
            // n3BS
            // 
            this.n3BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // silTextBox35
            // 
            this.silTextBox35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E20", true));
            this.silTextBox35.Location = new System.Drawing.Point(301, 219);
            this.silTextBox35.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox35.Name = "silTextBox35";
            this.silTextBox35.Size = new System.Drawing.Size(96, 20);
            this.silTextBox35.TabIndex = 35;
            // 
            // n2BS
            // 
            this.n2BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // silTextBox36
            // 
            this.silTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E20", true));
            this.silTextBox36.Location = new System.Drawing.Point(301, 241);
            this.silTextBox36.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox36.Name = "silTextBox36";
            this.silTextBox36.Size = new System.Drawing.Size(96, 20);
            this.silTextBox36.TabIndex = 44;
            // 
            // n1BS
            // 
            this.n1BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // silTextBox41
            // 
            this.silTextBox41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E30", true));
            this.silTextBox41.Location = new System.Drawing.Point(398, 197);
            this.silTextBox41.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox41.Name = "silTextBox41";
            this.silTextBox41.Size = new System.Drawing.Size(96, 20);
            this.silTextBox41.TabIndex = 27;
            // 
            // silTextBox42
            // 
            this.silTextBox42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E30", true));
            this.silTextBox42.Location = new System.Drawing.Point(398, 219);
            this.silTextBox42.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox42.Name = "silTextBox42";
            this.silTextBox42.Size = new System.Drawing.Size(96, 20);
            this.silTextBox42.TabIndex = 36;
            // 
            // silTextBox43
            // 
            this.silTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
            this.silTextBox43.Location = new System.Drawing.Point(398, 241);
            this.silTextBox43.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox43.Name = "silTextBox43";
            this.silTextBox43.Size = new System.Drawing.Size(96, 20);
            this.silTextBox43.TabIndex = 45;
            // 
            // silTextBox47
            // 
            this.silTextBox47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this.silTextBox47.Location = new System.Drawing.Point(495, 131);
            this.silTextBox47.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox47.Name = "silTextBox47";
            this.silTextBox47.Size = new System.Drawing.Size(96, 20);
            this.silTextBox47.TabIndex = 3;
            // 
            // silTextBox48
            // 
            this.silTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E40", true));
            this.silTextBox48.Location = new System.Drawing.Point(495, 153);
            this.silTextBox48.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox48.Name = "silTextBox48";
            this.silTextBox48.Size = new System.Drawing.Size(96, 20);
            this.silTextBox48.TabIndex = 11;
            // 
            // silTextBox50
            // 
            this.silTextBox50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E40", true));
            this.silTextBox50.Location = new System.Drawing.Point(495, 197);
            this.silTextBox50.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox50.Name = "silTextBox50";
            this.silTextBox50.Size = new System.Drawing.Size(96, 20);
            this.silTextBox50.TabIndex = 28;
            // 
            // silTextBox49
            // 
            this.silTextBox49.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E40", true));
            this.silTextBox49.Location = new System.Drawing.Point(495, 219);
            this.silTextBox49.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox49.Name = "silTextBox49";
            this.silTextBox49.Size = new System.Drawing.Size(96, 20);
            this.silTextBox49.TabIndex = 37;
            // 
            // silTextBox51
            // 
            this.silTextBox51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E40", true));
            this.silTextBox51.Location = new System.Drawing.Point(495, 175);
            this.silTextBox51.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox51.Name = "silTextBox51";
            this.silTextBox51.Size = new System.Drawing.Size(96, 20);
            this.silTextBox51.TabIndex = 19;
            // 
            // silTextBox52
            // 
            this.silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
            this.silTextBox52.Location = new System.Drawing.Point(495, 241);
            this.silTextBox52.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox52.Name = "silTextBox52";
            this.silTextBox52.Size = new System.Drawing.Size(96, 20);
            this.silTextBox52.TabIndex = 46;
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodEnd", true));
            this.silLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(119, 87);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(84, 21);
            this.silLabel3.TabIndex = 99;
            this.silLabel3.Text = "Do";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel2
            // 
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N6", true));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(1, 131);
            this.silLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(22, 13);
            this.silLabel2.TabIndex = 100;
            this.silLabel2.Text = "n-6";
            // 
            // silLabel8
            // 
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N5", true));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(1, 153);
            this.silLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(22, 13);
            this.silLabel8.TabIndex = 101;
            this.silLabel8.Text = "n-5";
            // 
            // silLabel10
            // 
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N3", true));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(1, 197);
            this.silLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(22, 13);
            this.silLabel10.TabIndex = 103;
            this.silLabel10.Text = "n-3";
            // 
            // silLabel11
            // 
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N2", true));
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(1, 219);
            this.silLabel11.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(22, 13);
            this.silLabel11.TabIndex = 104;
            this.silLabel11.Text = "n-2";
            // 
            // silLabel12
            // 
            this.silLabel12.AutoSize = true;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N1", true));
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(1, 241);
            this.silLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(22, 13);
            this.silLabel12.TabIndex = 105;
            this.silLabel12.Text = "n-1";
            // 
            // silLabel13
            // 
            this.silLabel13.AutoSize = true;
            this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N", true));
            this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13.Location = new System.Drawing.Point(1, 263);
            this.silLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(13, 13);
            this.silLabel13.TabIndex = 106;
            this.silLabel13.Text = "n";
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 2;
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodStart", true));
            this.silLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(34, 87);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(84, 21);
            this.silLabel1.TabIndex = 110;
            this.silLabel1.Text = "Od";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel17
            // 
            this.silLabel17.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel17, 3);
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodStart", true));
            this.silLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(1, 1);
            this.silLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(202, 85);
            this.silLabel17.TabIndex = 111;
            this.silLabel17.Text = "Davčno obdobje";
            this.silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel18
            // 
            this.silLabel18.AttributeIndex = 1;
            this.silLabel18.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel18, 3);
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodStart", true));
            this.silLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(1, 109);
            this.silLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel18.Name = "silLabel18";
            this.silLabel18.Size = new System.Drawing.Size(202, 21);
            this.silLabel18.TabIndex = 112;
            this.silLabel18.Text = "1";
            this.silLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel19
            // 
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E10", true));
            this.silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(204, 109);
            this.silLabel19.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(96, 21);
            this.silLabel19.TabIndex = 113;
            this.silLabel19.Text = "2";
            this.silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel20
            // 
            this.silLabel20.AutoSize = true;
            this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this.silLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel20.Location = new System.Drawing.Point(301, 109);
            this.silLabel20.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel20.Name = "silLabel20";
            this.silLabel20.Size = new System.Drawing.Size(96, 21);
            this.silLabel20.TabIndex = 114;
            this.silLabel20.Text = "3";
            this.silLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel21
            // 
            this.silLabel21.AutoSize = true;
            this.silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this.silLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel21.Location = new System.Drawing.Point(398, 109);
            this.silLabel21.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel21.Name = "silLabel21";
            this.silLabel21.Size = new System.Drawing.Size(96, 21);
            this.silLabel21.TabIndex = 115;
            this.silLabel21.Text = "4";
            this.silLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel22
            // 
            this.silLabel22.AutoSize = true;
            this.silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this.silLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel22.Location = new System.Drawing.Point(495, 109);
            this.silLabel22.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel22.Name = "silLabel22";
            this.silLabel22.Size = new System.Drawing.Size(96, 21);
            this.silLabel22.TabIndex = 116;
            this.silLabel22.Text = "5";
            this.silLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel23
            // 
            this.silLabel23.AttributeIndex = 1;
            this.silLabel23.AutoSize = true;
            this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this.silLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel23.Location = new System.Drawing.Point(592, 1);
            this.silLabel23.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel23.Name = "silLabel23";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel23, 2);
            this.silLabel23.Size = new System.Drawing.Size(96, 107);
            this.silLabel23.TabIndex = 117;
            this.silLabel23.Text = "Prenos ol. zaradi prenosa dejavnosti, združitve ali delitve";
            this.silLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel24
            // 
            this.silLabel24.AttributeIndex = 1;
            this.silLabel24.AutoSize = true;
            this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this.silLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel24.Location = new System.Drawing.Point(689, 1);
            this.silLabel24.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel24.Name = "silLabel24";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel24, 2);
            this.silLabel24.Size = new System.Drawing.Size(96, 107);
            this.silLabel24.TabIndex = 118;
            this.silLabel24.Text = "Skupaj neizkoriščeni del davčne olajšave";
            this.silLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel26
            // 
            this.silLabel26.AttributeIndex = 3;
            this.silLabel26.AutoSize = true;
            this.silLabel26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this.silLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel26.Location = new System.Drawing.Point(689, 109);
            this.silLabel26.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel26.Name = "silLabel26";
            this.silLabel26.Size = new System.Drawing.Size(96, 21);
            this.silLabel26.TabIndex = 120;
            this.silLabel26.Text = "7=2+3-4+5+6";
            this.silLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel25
            // 
            this.silLabel25.AutoSize = true;
            this.silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this.silLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel25.Location = new System.Drawing.Point(592, 109);
            this.silLabel25.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel25.Name = "silLabel25";
            this.silLabel25.Size = new System.Drawing.Size(96, 21);
            this.silLabel25.TabIndex = 119;
            this.silLabel25.Text = "6";
            this.silLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this.silTextBox1.Location = new System.Drawing.Point(592, 131);
            this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new System.Drawing.Size(96, 20);
            this.silTextBox1.TabIndex = 4;
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this.silTextBox3.Location = new System.Drawing.Point(689, 131);
            this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.ReadOnly = true;
            this.silTextBox3.Size = new System.Drawing.Size(96, 20);
            this.silTextBox3.TabIndex = 5;
            // 
            // silTextBox5
            // 
            this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E60", true));
            this.silTextBox5.Location = new System.Drawing.Point(689, 153);
            this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox5.Name = "silTextBox5";
            this.silTextBox5.ReadOnly = true;
            this.silTextBox5.Size = new System.Drawing.Size(96, 20);
            this.silTextBox5.TabIndex = 13;
            // 
            // silTextBox8
            // 
            this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E50", true));
            this.silTextBox8.Location = new System.Drawing.Point(592, 153);
            this.silTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox8.Name = "silTextBox8";
            this.silTextBox8.Size = new System.Drawing.Size(96, 20);
            this.silTextBox8.TabIndex = 12;
            // 
            // silTextBox9
            // 
            this.silTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E50", true));
            this.silTextBox9.Location = new System.Drawing.Point(592, 175);
            this.silTextBox9.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox9.Name = "silTextBox9";
            this.silTextBox9.Size = new System.Drawing.Size(96, 20);
            this.silTextBox9.TabIndex = 20;
            // 
            // silTextBox46
            // 
            this.silTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E60", true));
            this.silTextBox46.Location = new System.Drawing.Point(689, 175);
            this.silTextBox46.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox46.Name = "silTextBox46";
            this.silTextBox46.ReadOnly = true;
            this.silTextBox46.Size = new System.Drawing.Size(96, 20);
            this.silTextBox46.TabIndex = 21;
            // 
            // silTextBox64
            // 
            this.silTextBox64.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E50", true));
            this.silTextBox64.Location = new System.Drawing.Point(592, 197);
            this.silTextBox64.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox64.Name = "silTextBox64";
            this.silTextBox64.Size = new System.Drawing.Size(96, 20);
            this.silTextBox64.TabIndex = 29;
            // 
            // silTextBox65
            // 
            this.silTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E60", true));
            this.silTextBox65.Location = new System.Drawing.Point(689, 197);
            this.silTextBox65.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox65.Name = "silTextBox65";
            this.silTextBox65.ReadOnly = true;
            this.silTextBox65.Size = new System.Drawing.Size(96, 20);
            this.silTextBox65.TabIndex = 30;
            // 
            // silTextBox66
            // 
            this.silTextBox66.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E50", true));
            this.silTextBox66.Location = new System.Drawing.Point(592, 219);
            this.silTextBox66.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox66.Name = "silTextBox66";
            this.silTextBox66.Size = new System.Drawing.Size(96, 20);
            this.silTextBox66.TabIndex = 38;
            // 
            // silTextBox67
            // 
            this.silTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E60", true));
            this.silTextBox67.Location = new System.Drawing.Point(689, 219);
            this.silTextBox67.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox67.Name = "silTextBox67";
            this.silTextBox67.ReadOnly = true;
            this.silTextBox67.Size = new System.Drawing.Size(96, 20);
            this.silTextBox67.TabIndex = 39;
            // 
            // silTextBox68
            // 
            this.silTextBox68.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E50", true));
            this.silTextBox68.Location = new System.Drawing.Point(592, 241);
            this.silTextBox68.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox68.Name = "silTextBox68";
            this.silTextBox68.Size = new System.Drawing.Size(96, 20);
            this.silTextBox68.TabIndex = 47;
            // 
            // silTextBox69
            // 
            this.silTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E60", true));
            this.silTextBox69.Location = new System.Drawing.Point(689, 263);
            this.silTextBox69.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox69.Name = "silTextBox69";
            this.silTextBox69.ReadOnly = true;
            this.silTextBox69.Size = new System.Drawing.Size(96, 20);
            this.silTextBox69.TabIndex = 56;
            // 
            // nBS
            // 
            this.nBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData);
            // 
            // silTextBox70
            // 
            this.silTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E60", true));
            this.silTextBox70.Location = new System.Drawing.Point(689, 241);
            this.silTextBox70.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox70.Name = "silTextBox70";
            this.silTextBox70.ReadOnly = true;
            this.silTextBox70.Size = new System.Drawing.Size(96, 20);
            this.silTextBox70.TabIndex = 48;
            // 
            // silTextBox72
            // 
            this.silTextBox72.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E50", true));
            this.silTextBox72.Location = new System.Drawing.Point(592, 263);
            this.silTextBox72.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox72.Name = "silTextBox72";
            this.silTextBox72.Size = new System.Drawing.Size(96, 20);
            this.silTextBox72.TabIndex = 55;
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodStart", true));
            this.silDateTimeEditor1.Location = new System.Drawing.Point(34, 131);
            this.silDateTimeEditor1.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor1.TabIndex = 0;
            // 
            // silDateTimeEditor2
            // 
            this.silDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodEnd", true));
            this.silDateTimeEditor2.Location = new System.Drawing.Point(119, 131);
            this.silDateTimeEditor2.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor2.Name = "silDateTimeEditor2";
            this.silDateTimeEditor2.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor2.TabIndex = 1;
            // 
            // silDateTimeEditor3
            // 
            this.silDateTimeEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodStart", true));
            this.silDateTimeEditor3.Location = new System.Drawing.Point(34, 153);
            this.silDateTimeEditor3.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor3.Name = "silDateTimeEditor3";
            this.silDateTimeEditor3.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor3.TabIndex = 8;
            // 
            // silDateTimeEditor4
            // 
            this.silDateTimeEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodEnd", true));
            this.silDateTimeEditor4.Location = new System.Drawing.Point(119, 153);
            this.silDateTimeEditor4.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor4.Name = "silDateTimeEditor4";
            this.silDateTimeEditor4.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor4.TabIndex = 9;
            // 
            // silDateTimeEditor5
            // 
            this.silDateTimeEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodStart", true));
            this.silDateTimeEditor5.Location = new System.Drawing.Point(34, 175);
            this.silDateTimeEditor5.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor5.Name = "silDateTimeEditor5";
            this.silDateTimeEditor5.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor5.TabIndex = 16;
            // 
            // silDateTimeEditor6
            // 
            this.silDateTimeEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodEnd", true));
            this.silDateTimeEditor6.Location = new System.Drawing.Point(119, 175);
            this.silDateTimeEditor6.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor6.Name = "silDateTimeEditor6";
            this.silDateTimeEditor6.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor6.TabIndex = 17;
            // 
            // silDateTimeEditor7
            // 
            this.silDateTimeEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodEnd", true));
            this.silDateTimeEditor7.Location = new System.Drawing.Point(119, 197);
            this.silDateTimeEditor7.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor7.Name = "silDateTimeEditor7";
            this.silDateTimeEditor7.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor7.TabIndex = 25;
            // 
            // silDateTimeEditor8
            // 
            this.silDateTimeEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodStart", true));
            this.silDateTimeEditor8.Location = new System.Drawing.Point(34, 219);
            this.silDateTimeEditor8.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor8.Name = "silDateTimeEditor8";
            this.silDateTimeEditor8.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor8.TabIndex = 33;
            // 
            // silDateTimeEditor10
            // 
            this.silDateTimeEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodEnd", true));
            this.silDateTimeEditor10.Location = new System.Drawing.Point(119, 241);
            this.silDateTimeEditor10.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor10.Name = "silDateTimeEditor10";
            this.silDateTimeEditor10.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor10.TabIndex = 43;
            // 
            // silDateTimeEditor11
            // 
            this.silDateTimeEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodStart", true));
            this.silDateTimeEditor11.Location = new System.Drawing.Point(34, 197);
            this.silDateTimeEditor11.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor11.Name = "silDateTimeEditor11";
            this.silDateTimeEditor11.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor11.TabIndex = 24;
            // 
            // silDateTimeEditor9
            // 
            this.silDateTimeEditor9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodEnd", true));
            this.silDateTimeEditor9.Location = new System.Drawing.Point(119, 219);
            this.silDateTimeEditor9.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor9.Name = "silDateTimeEditor9";
            this.silDateTimeEditor9.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor9.TabIndex = 34;
            // 
            // silDateTimeEditor12
            // 
            this.silDateTimeEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodStart", true));
            this.silDateTimeEditor12.Location = new System.Drawing.Point(34, 241);
            this.silDateTimeEditor12.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor12.Name = "silDateTimeEditor12";
            this.silDateTimeEditor12.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor12.TabIndex = 42;
            // 
            // silDateTimeEditor13
            // 
            this.silDateTimeEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodStart", true));
            this.silDateTimeEditor13.Location = new System.Drawing.Point(34, 263);
            this.silDateTimeEditor13.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor13.Name = "silDateTimeEditor13";
            this.silDateTimeEditor13.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor13.TabIndex = 51;
            // 
            // silDateTimeEditor14
            // 
            this.silDateTimeEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodEnd", true));
            this.silDateTimeEditor14.Location = new System.Drawing.Point(119, 263);
            this.silDateTimeEditor14.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor14.Name = "silDateTimeEditor14";
            this.silDateTimeEditor14.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor14.TabIndex = 52;
            // 
            // silLabel14
            // 
            this.silLabel14.AttributeIndex = 1;
            this.silLabel14.AutoSize = true;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this.silLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(786, 1);
            this.silLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel14.Name = "silLabel14";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel14, 2);
            this.silLabel14.Size = new System.Drawing.Size(96, 107);
            this.silLabel14.TabIndex = 164;
            this.silLabel14.Text = "Koriščenje davčne olajšave v dav. odb. n";
            this.silLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel15
            // 
            this.silLabel15.AttributeIndex = 1;
            this.silLabel15.AutoSize = true;
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this.silLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.silLabel15.Location = new System.Drawing.Point(883, 1);
            this.silLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel15.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel15.MinimumSize = new System.Drawing.Size(96, 0);
            this.silLabel15.Name = "silLabel15";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel15, 2);
            this.silLabel15.Size = new System.Drawing.Size(96, 107);
            this.silLabel15.TabIndex = 165;
            this.silLabel15.Text = "Neizkoriščeni del dav. olajšave";
            this.silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this.silTextBox2.Location = new System.Drawing.Point(786, 131);
            this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.Size = new System.Drawing.Size(96, 20);
            this.silTextBox2.TabIndex = 6;
            // 
            // silTextBox4
            // 
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this.silTextBox4.Location = new System.Drawing.Point(883, 131);
            this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox4.Name = "silTextBox4";
            this.silTextBox4.ReadOnly = true;
            this.silTextBox4.Size = new System.Drawing.Size(96, 20);
            this.silTextBox4.TabIndex = 7;
            // 
            // silTextBox12
            // 
            this.silTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E80", true));
            this.silTextBox12.Location = new System.Drawing.Point(883, 153);
            this.silTextBox12.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox12.Name = "silTextBox12";
            this.silTextBox12.ReadOnly = true;
            this.silTextBox12.Size = new System.Drawing.Size(96, 20);
            this.silTextBox12.TabIndex = 15;
            // 
            // silTextBox14
            // 
            this.silTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E70", true));
            this.silTextBox14.Location = new System.Drawing.Point(786, 175);
            this.silTextBox14.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox14.Name = "silTextBox14";
            this.silTextBox14.Size = new System.Drawing.Size(96, 20);
            this.silTextBox14.TabIndex = 22;
            // 
            // silTextBox16
            // 
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E70", true));
            this.silTextBox16.Location = new System.Drawing.Point(786, 219);
            this.silTextBox16.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.Size = new System.Drawing.Size(96, 20);
            this.silTextBox16.TabIndex = 40;
            // 
            // silTextBox18
            // 
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E70", true));
            this.silTextBox18.Location = new System.Drawing.Point(786, 263);
            this.silTextBox18.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox18.Name = "silTextBox18";
            this.silTextBox18.Size = new System.Drawing.Size(96, 20);
            this.silTextBox18.TabIndex = 57;
            // 
            // silTextBox17
            // 
            this.silTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E70", true));
            this.silTextBox17.Location = new System.Drawing.Point(786, 241);
            this.silTextBox17.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox17.Name = "silTextBox17";
            this.silTextBox17.Size = new System.Drawing.Size(96, 20);
            this.silTextBox17.TabIndex = 49;
            // 
            // silTextBox19
            // 
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E80", true));
            this.silTextBox19.Location = new System.Drawing.Point(883, 175);
            this.silTextBox19.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox19.Name = "silTextBox19";
            this.silTextBox19.ReadOnly = true;
            this.silTextBox19.Size = new System.Drawing.Size(96, 20);
            this.silTextBox19.TabIndex = 23;
            // 
            // silTextBox20
            // 
            this.silTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E80", true));
            this.silTextBox20.Location = new System.Drawing.Point(883, 219);
            this.silTextBox20.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox20.Name = "silTextBox20";
            this.silTextBox20.ReadOnly = true;
            this.silTextBox20.Size = new System.Drawing.Size(96, 20);
            this.silTextBox20.TabIndex = 41;
            // 
            // silTextBox21
            // 
            this.silTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E80", true));
            this.silTextBox21.Location = new System.Drawing.Point(883, 197);
            this.silTextBox21.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox21.Name = "silTextBox21";
            this.silTextBox21.ReadOnly = true;
            this.silTextBox21.Size = new System.Drawing.Size(96, 20);
            this.silTextBox21.TabIndex = 32;
            // 
            // silTextBox15
            // 
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E70", true));
            this.silTextBox15.Location = new System.Drawing.Point(786, 197);
            this.silTextBox15.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.Size = new System.Drawing.Size(96, 20);
            this.silTextBox15.TabIndex = 31;
            // 
            // silTextBox13
            // 
            this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E70", true));
            this.silTextBox13.Location = new System.Drawing.Point(786, 153);
            this.silTextBox13.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox13.Name = "silTextBox13";
            this.silTextBox13.Size = new System.Drawing.Size(96, 20);
            this.silTextBox13.TabIndex = 14;
            // 
            // silTextBox54
            // 
            this.silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E80", true));
            this.silTextBox54.Location = new System.Drawing.Point(883, 241);
            this.silTextBox54.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox54.Name = "silTextBox54";
            this.silTextBox54.ReadOnly = true;
            this.silTextBox54.Size = new System.Drawing.Size(96, 20);
            this.silTextBox54.TabIndex = 50;
            // 
            // silTextBox55
            // 
            this.silTextBox55.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E80", true));
            this.silTextBox55.Location = new System.Drawing.Point(883, 263);
            this.silTextBox55.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox55.Name = "silTextBox55";
            this.silTextBox55.ReadOnly = true;
            this.silTextBox55.Size = new System.Drawing.Size(96, 20);
            this.silTextBox55.TabIndex = 58;
            // 
            // silLabel28
            // 
            this.silLabel28.AutoSize = true;
            this.silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this.silLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel28.Location = new System.Drawing.Point(786, 109);
            this.silLabel28.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel28.Name = "silLabel28";
            this.silLabel28.Size = new System.Drawing.Size(96, 21);
            this.silLabel28.TabIndex = 193;
            this.silLabel28.Text = "8";
            this.silLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel9
            // 
            this.silLabel9.AttributeIndex = 3;
            this.silLabel9.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel9, 3);
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E10Sum", true));
            this.silLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(1, 285);
            this.silLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(202, 21);
            this.silLabel9.TabIndex = 102;
            this.silLabel9.Text = "Skupaj";
            this.silLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silLabel31
            // 
            this.silLabel31.AutoSize = true;
            this.silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "N4", true));
            this.silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel31.Location = new System.Drawing.Point(1, 175);
            this.silLabel31.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel31.Name = "silLabel31";
            this.silLabel31.Size = new System.Drawing.Size(22, 13);
            this.silLabel31.TabIndex = 195;
            this.silLabel31.Text = "n-4";
            // 
            // silTextBox6
            // 
            this.silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E10", true));
            this.silTextBox6.Location = new System.Drawing.Point(204, 263);
            this.silTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox6.Name = "silTextBox6";
            this.silTextBox6.Size = new System.Drawing.Size(96, 20);
            this.silTextBox6.TabIndex = 53;
            // 
            // silTextBox23
            // 
            this.silTextBox23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E20Sum", true));
            this.silTextBox23.Location = new System.Drawing.Point(301, 285);
            this.silTextBox23.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox23.Name = "silTextBox23";
            this.silTextBox23.ReadOnly = true;
            this.silTextBox23.Size = new System.Drawing.Size(96, 20);
            this.silTextBox23.TabIndex = 60;
            // 
            // silTextBox24
            // 
            this.silTextBox24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E30Sum", true));
            this.silTextBox24.Location = new System.Drawing.Point(398, 285);
            this.silTextBox24.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox24.Name = "silTextBox24";
            this.silTextBox24.ReadOnly = true;
            this.silTextBox24.Size = new System.Drawing.Size(96, 20);
            this.silTextBox24.TabIndex = 61;
            // 
            // silTextBox10
            // 
            this.silTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E10Sum", true));
            this.silTextBox10.Location = new System.Drawing.Point(204, 285);
            this.silTextBox10.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox10.Name = "silTextBox10";
            this.silTextBox10.ReadOnly = true;
            this.silTextBox10.Size = new System.Drawing.Size(96, 20);
            this.silTextBox10.TabIndex = 59;
            // 
            // silTextBox25
            // 
            this.silTextBox25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E40Sum", true));
            this.silTextBox25.Location = new System.Drawing.Point(495, 285);
            this.silTextBox25.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox25.Name = "silTextBox25";
            this.silTextBox25.ReadOnly = true;
            this.silTextBox25.Size = new System.Drawing.Size(96, 20);
            this.silTextBox25.TabIndex = 62;
            // 
            // silTextBox26
            // 
            this.silTextBox26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E50Sum", true));
            this.silTextBox26.Location = new System.Drawing.Point(592, 285);
            this.silTextBox26.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox26.Name = "silTextBox26";
            this.silTextBox26.ReadOnly = true;
            this.silTextBox26.Size = new System.Drawing.Size(96, 20);
            this.silTextBox26.TabIndex = 63;
            // 
            // silTextBox27
            // 
            this.silTextBox27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E60Sum", true));
            this.silTextBox27.Location = new System.Drawing.Point(689, 285);
            this.silTextBox27.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox27.Name = "silTextBox27";
            this.silTextBox27.ReadOnly = true;
            this.silTextBox27.Size = new System.Drawing.Size(96, 20);
            this.silTextBox27.TabIndex = 64;
            // 
            // silTextBox28
            // 
            this.silTextBox28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E70Sum", true));
            this.silTextBox28.Location = new System.Drawing.Point(786, 285);
            this.silTextBox28.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox28.Name = "silTextBox28";
            this.silTextBox28.ReadOnly = true;
            this.silTextBox28.Size = new System.Drawing.Size(96, 20);
            this.silTextBox28.TabIndex = 65;
            // 
            // silTextBox37
            // 
            this.silTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att07aBS, "E80Sum", true));
            this.silTextBox37.Location = new System.Drawing.Point(883, 285);
            this.silTextBox37.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox37.Name = "silTextBox37";
            this.silTextBox37.ReadOnly = true;
            this.silTextBox37.Size = new System.Drawing.Size(96, 20);
            this.silTextBox37.TabIndex = 66;
            // 
            // silPanel2
            // 
            this.silPanel2.BackColor = System.Drawing.Color.LightGray;
            this.silPanel2.Location = new System.Drawing.Point(204, 175);
            this.silPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel2.Name = "silPanel2";
            this.silPanel2.Size = new System.Drawing.Size(96, 21);
            this.silPanel2.TabIndex = 207;
            // 
            // silPanel3
            // 
            this.silPanel3.BackColor = System.Drawing.Color.LightGray;
            this.silPanel3.Location = new System.Drawing.Point(204, 197);
            this.silPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel3.Name = "silPanel3";
            this.silPanel3.Size = new System.Drawing.Size(96, 21);
            this.silPanel3.TabIndex = 208;
            // 
            // silPanel4
            // 
            this.silPanel4.BackColor = System.Drawing.Color.LightGray;
            this.silPanel4.Location = new System.Drawing.Point(204, 219);
            this.silPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel4.Name = "silPanel4";
            this.silPanel4.Size = new System.Drawing.Size(96, 21);
            this.silPanel4.TabIndex = 209;
            // 
            // silPanel5
            // 
            this.silPanel5.BackColor = System.Drawing.Color.LightGray;
            this.silPanel5.Location = new System.Drawing.Point(204, 241);
            this.silPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel5.Name = "silPanel5";
            this.silPanel5.Size = new System.Drawing.Size(96, 21);
            this.silPanel5.TabIndex = 210;
            // 
            // silPanel1
            // 
            this.silPanel1.BackColor = System.Drawing.Color.LightGray;
            this.silPanel1.Location = new System.Drawing.Point(204, 153);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(96, 21);
            this.silPanel1.TabIndex = 206;
            // 
            // silPanel6
            // 
            this.silPanel6.BackColor = System.Drawing.Color.LightGray;
            this.silPanel6.Location = new System.Drawing.Point(204, 131);
            this.silPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel6.Name = "silPanel6";
            this.silPanel6.Size = new System.Drawing.Size(96, 21);
            this.silPanel6.TabIndex = 211;
            // 
            // silPanel7
            // 
            this.silPanel7.BackColor = System.Drawing.Color.LightGray;
            this.silPanel7.Location = new System.Drawing.Point(398, 131);
            this.silPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel7.Name = "silPanel7";
            this.silPanel7.Size = new System.Drawing.Size(96, 21);
            this.silPanel7.TabIndex = 212;
            // 
            // silPanel8
            // 
            this.silPanel8.BackColor = System.Drawing.Color.LightGray;
            this.silPanel8.Location = new System.Drawing.Point(398, 153);
            this.silPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel8.Name = "silPanel8";
            this.silPanel8.Size = new System.Drawing.Size(96, 21);
            this.silPanel8.TabIndex = 213;
            // 
            // silPanel9
            // 
            this.silPanel9.BackColor = System.Drawing.Color.LightGray;
            this.silPanel9.Location = new System.Drawing.Point(398, 175);
            this.silPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel9.Name = "silPanel9";
            this.silPanel9.Size = new System.Drawing.Size(96, 21);
            this.silPanel9.TabIndex = 214;
            // 
            // silPanel10
            // 
            this.silPanel10.BackColor = System.Drawing.Color.LightGray;
            this.silPanel10.Location = new System.Drawing.Point(301, 263);
            this.silPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel10.Name = "silPanel10";
            this.silPanel10.Size = new System.Drawing.Size(96, 21);
            this.silPanel10.TabIndex = 54;
            // 
            // silPanel11
            // 
            this.silPanel11.BackColor = System.Drawing.Color.LightGray;
            this.silPanel11.Location = new System.Drawing.Point(398, 263);
            this.silPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel11.Name = "silPanel11";
            this.silPanel11.Size = new System.Drawing.Size(96, 21);
            this.silPanel11.TabIndex = 216;
            // 
            // silPanel12
            // 
            this.silPanel12.BackColor = System.Drawing.Color.LightGray;
            this.silPanel12.Location = new System.Drawing.Point(495, 263);
            this.silPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel12.Name = "silPanel12";
            this.silPanel12.Size = new System.Drawing.Size(96, 21);
            this.silPanel12.TabIndex = 217;
            // 
            // silLabel30
            // 
            this.silLabel30.AttributeIndex = 2;
            this.silLabel30.AutoSize = true;
            this.silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this.silLabel30.Dock = System.Windows.Forms.DockStyle.Left;
            this.silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel30.Location = new System.Drawing.Point(883, 109);
            this.silLabel30.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel30.MinimumSize = new System.Drawing.Size(96, 0);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(96, 21);
            this.silLabel30.TabIndex = 2;
            this.silLabel30.Text = "9 = 7 - 8";
            this.silLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att07a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Att07a";
            this.Size = new System.Drawing.Size(1118, 590);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att07aBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n6BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n5BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
