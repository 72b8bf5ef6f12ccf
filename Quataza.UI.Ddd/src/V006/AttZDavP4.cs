/*
 * Shows and edits one self-disclosure attachment of the loaded document. One binding source
 * carries its single fields and a second carries its obligation rows for the grid. BindControls
 * must run once Root is set: it copies the period into the display editors, restores or derives
 * the payment due date, and picks the "filed" or "not filed" branch from WasReceived. The radio
 * buttons switch branches through EditTrue and EditFalse, and DueDateYes and DueDateNo keep each
 * branch's date across switches. EndEdit pushes pending grid and field edits into the document.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common;
using Quataza.Common;
using Quataza.Classes.Ddd.V006;
using Quataza.Classes.Common;
using Quataza.Validation.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V006
{
    /// <summary>
    /// Derives from BaseFormControl, which supplies Root and the BindControls and EndEdit members
    /// overridden below. It also exposes the attachment to hosts through
    /// IDocumentContainerControl.Document.
    /// </summary>
    public class AttZDavP4 : Quataza.UI.Common.BaseFormControl, IDocumentContainerControl
    {
        private System.ComponentModel.IContainer components = null;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine1;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilGrid silGrid1;
        /// <summary>
        /// Once BindControls runs, this source holds the live AttZDavP4 object; until then the
        /// designer gives it only the type. Every bound label and the Deadline, Submited,
        /// SelfReportDate and PaymentDate editors read and write through it.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource AttZDavP4BS;
        /// <summary>
        /// Feeds the Table rows to silGrid1. The designer gives it the TableData type so the band's
        /// columns exist before any document is bound.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource tableBS;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine9;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        /// <summary>
        /// Bound to Settlement but ReadOnly, so the value is shown here and not edited here.
        /// </summary>
        private Quataza.UI.Common.SilTextBox silTextBox1;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilLabel silEmptyLine2;
        private Quataza.UI.Common.SilLabel silEmptyLine3;
        /// <summary>
        /// Both radio buttons sit in groupBoxReceived and keep the default auto-check, so checking
        /// one, in code or by click, unchecks the other. BindControls relies on this when it sets
        /// only one of them.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonYes;
        private Quataza.UI.Common.SilLabel silLabel11;
        private Quataza.UI.Common.SilLabel silLabel12;
        private System.Windows.Forms.RadioButton radioButtonNo;
        private Quataza.UI.Common.SilLabel silLabel16;
        private Quataza.UI.Common.SilLabel silLabel17;
        private Quataza.UI.Common.SilLabel silLabel18;
        private Quataza.UI.Common.SilLabel silLabel10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Quataza.UI.Common.SilLabel silEmptyLine4;
        private Quataza.UI.Common.SilLabel silEmptyLine5;
        /// <summary>
        /// These hold the master period. EditTrue and EditFalse copy from these editors, not from
        /// the document, into the row of the active branch.
        /// </summary>
        private Quataza.UI.Common.SilDateTimeEditor silDTEPStart;
        private Quataza.UI.Common.SilDateTimeEditor silDTEPEnd;
        private Quataza.UI.Common.SilDateTimeEditor silDTEDeadline;
        /// <summary>
        /// Period copies for the filed row (the "2" editors) and the not-filed row (the "3"
        /// editors). EditTrue and EditFalse each null the pair of the row they deactivate.
        /// </summary>
        private Quataza.UI.Common.SilDateTimeEditor silDTEPStart2;
        private Quataza.UI.Common.SilDateTimeEditor silDTEPStart3;
        private Quataza.UI.Common.SilDateTimeEditor silDTEPEnd2;
        private Quataza.UI.Common.SilDateTimeEditor silDTEPEnd3;
        /// <summary>
        /// Bound to Submited. It is enabled only while the filed branch is active.
        /// </summary>
        private Quataza.UI.Common.SilDateTimeEditor silDTESubmited;
        /// <summary>
        /// The two due-date editors have no data binding, so only their ValueChanged handlers carry
        /// a date into DueDate.
        /// </summary>
        private Quataza.UI.Common.SilDateTimeEditor silDTEDebtor;
        private Quataza.UI.Common.SilDateTimeEditor silDTEDebtorIf;
        private Quataza.UI.Common.SilDateTimeEditor silDTESelfReport;
        private Quataza.UI.Common.SilDateTimeEditor silDTEPayment;
        private System.Windows.Forms.GroupBox groupBoxReceived;
        private System.Windows.Forms.GroupBox groupBox1;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine7;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine66;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Quataza.UI.Common.Controls.HelpButton helpButton1;

        /// <summary>
        /// Per-branch due dates shared by BindControls, EditTrue, EditFalse and the two
        /// ValueChanged handlers. They start at DateTime.MinValue, and BindControls overwrites both
        /// before it calls EditTrue or EditFalse.
        /// </summary>
        System.Nullable<DateTime> DueDateYes = new Nullable<DateTime>(DateTime.MinValue);
        System.Nullable<DateTime> DueDateNo = new Nullable<DateTime>(DateTime.MinValue);

        public AttZDavP4() {

            // After this call the binding sources hold only types, and the date editors show the
            // designer's fixed dates until BindControls replaces them.
            InitializeComponent();
        }

        public Quataza.Common.DocumentBaseClass Document
        {
          // Returns null until Root is set, whereas the explicit interface member below casts Root
          // without checking it.
          get { if (Root != null) return ((Quataza.Classes.Ddd.V006.Root)Root).Envelope.Body.DDD_DDD.AttZDavP4; else return null; }
        }

        /// <summary>
        /// Call only after Root holds a loaded document, because every step reads the attachment
        /// through Root.
        /// </summary>
        public override void BindControls()
        {
            // The cast requires Root to be this version's Root type.
            Root root = (Root)Root;
            // Both sources point at the live document objects, so bound editors and grid edits
            // write straight into AttZDavP4 and its Table.
            AttZDavP4BS.DataSource = ((Quataza.Classes.Ddd.V006.Root)Root).Envelope.Body.DDD_DDD.AttZDavP4;
            tableBS.DataSource = ((Quataza.Classes.Ddd.V006.Root)Root).Envelope.Body.DDD_DDD.AttZDavP4.Table;
            // The period editors have no data binding. Their values are copied here once and they
            // are ReadOnly, so later changes to the document do not reach them.
            if (root.Envelope.Body.DDD_DDD.AttZDavP4.PeriodStart != null)
            {
                // If PeriodStart or PeriodEnd is null, the editor is left untouched and keeps
                // either the designer's date or whatever an earlier bind put there.
                silDTEPStart.Value = root.Envelope.Body.DDD_DDD.AttZDavP4.PeriodStart.Value;
            }
            if (root.Envelope.Body.DDD_DDD.AttZDavP4.PeriodEnd != null)
            {
                silDTEPEnd.Value = root.Envelope.Body.DDD_DDD.AttZDavP4.PeriodEnd.Value;
            }
            // With no stored due date, both branches default to the body's period end plus three
            // months and then 30 days. For example, 31 March goes to 30 June and then 30 July. On
            // this path WasReceived also follows whether MetaData.SentOn is set; a stored DueDate
            // keeps the saved WasReceived instead.
            if (root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate == null)
            {
                // This path needs the body's PeriodEnd to have a value, because .Value is read
                // with no check. The attachment's own PeriodEnd, copied above, is not used for the
                // default.
                DueDateYes = root.Envelope.Body.DDD_DDD.PeriodEnd.Value.AddMonths(3).AddDays(30);
                DueDateNo = root.Envelope.Body.DDD_DDD.PeriodEnd.Value.AddMonths(3).AddDays(30);
                if (root.MetaData.SentOn == null)
                {
                    root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = false;
                }
                else
                {
                    root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = true;
                }
            }
            else
            {
                // Both branches start from the same stored date. They diverge only after the user
                // edits one branch's editor and then switches branches.
                DueDateYes = root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate;
                DueDateNo = root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate;
            }
            // Setting Checked in code raises CheckedChanged, not Click, so the Click handlers do
            // not run and WasReceived is not rewritten here.
            if (root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived)
            {
                radioButtonYes.Checked = true;
                // Preloading silDTEDebtorIf with DueDateNo matters when silDTEDebtor is still
                // disabled from an earlier EditFalse: EditTrue then saves DueDateNo back instead
                // of that editor's older date. The editor's ValueChanged handler ignores this
                // change because radioButtonYes is already checked.
                silDTEDebtorIf.Value = DueDateNo;
                EditTrue();
            }
            else
            {
                // Checking radioButtonNo unchecks radioButtonYes through the shared group box, and
                // the Checked test further down depends on that.
                radioButtonNo.Checked = true;
                EditFalse();
            }
            // The active editor is assigned after the radio state is set, so its ValueChanged
            // handler sees the matching button checked and can store the date in DueDate.
            if (radioButtonYes.Checked)
            {
                // DueDateYes has a value on both paths here: it is derived from PeriodEnd or
                // copied from a non-null DueDate. So .Value does not throw.
                silDTEDebtor.DateTime = DueDateYes.Value;
            }
            else
            {
                silDTEDebtorIf.DateTime = DueDateNo.Value;
            }
            

        }

        /// <summary>
        /// UpdateData commits the cell being edited to tableBS before the binding sources end their
        /// edits; in the reverse order the last typed cell would not reach Table.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            silGrid1.UpdateData();
            AttZDavP4BS.EndEdit();
            tableBS.EndEdit();
        }

        #region IDocumentContainerControl Members
        Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                return ((Quataza.Classes.Ddd.V006.Root)Root).Envelope.Body.DDD_DDD.AttZDavP4;
            }
        }
        #endregion

        private void silLabel3_Click(object sender, EventArgs e)
        {
        }

        private void radioButtonYes_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButtonNo_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses Click rather than CheckedChanged so that only user clicks change WasReceived. The
        /// else path covers a click that leaves this button unchecked.
        /// </summary>
        private void radioButtonYes_Click(object sender, EventArgs e)
        {
            Root root = (Root)Root;
            // WinForms checks an auto-check radio button before it raises Click, so an ordinary
            // click reaches this handler with Checked already true.
            if (radioButtonYes.Checked)
            {
                root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = true;
                // With radioButtonYes checked, EditTrue's assignment to silDTEDebtor can make that
                // editor's ValueChanged handler write DueDateYes into DueDate. Switching branches
                // therefore also switches the stored date.
                EditTrue();
            }
            else
            {
                root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = false;
                EditFalse();
            }
        }

        private void radioButtonNo_Click(object sender, EventArgs e)
        {
            Root root = (Root)Root;
            if (radioButtonNo.Checked)
            {
                root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = false;
                // EditFalse refills silDTEDebtorIf from DueDateNo while radioButtonNo is checked,
                // so DueDate can take the not-filed branch's date.
                EditFalse();
            }
            else
            {
                root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = true;
                EditTrue();
            }

        }

        /// <summary>
        /// Keeps the "not filed" editor's date in DueDateNo before clearing it, so switching back
        /// restores it. It then mirrors the period into the filed row and shows DueDateYes.
        /// Clearing silDTEDebtorIf leaves DueDate alone because its handler acts only while
        /// radioButtonNo is checked.
        /// </summary>
        private void EditTrue()
        {
             // EditFalse disables silDTEDebtor, so a disabled editor here means the not-filed
             // branch was active. Its current date is captured before the editor is cleared below.
             if (!silDTEDebtor.Enabled)
                 DueDateNo = silDTEDebtorIf.DateTime;
             silDTEPStart2.Value = silDTEPStart.Value;
             silDTEPEnd2.Value = silDTEPEnd.Value;
             silDTEDebtor.Value = DueDateYes;
 
            silDTEPStart3.Value = null;
            silDTEPEnd3.Value = null;
            silDTEDebtorIf.Value = null;
            // In this branch only the filed row's Submited and due-date editors accept input. The
            // period copies are kept non-editable by the Paint handler.
            silDTESubmited.Enabled = true;
            silDTEDebtor.Enabled = true;
            silDTEDebtorIf.Enabled = false;
        }

        /// <summary>
        /// Clears the filed row, including the editor bound to Submited. It then fills the "not
        /// filed" row with the period and DueDateNo and enables only silDTEDebtorIf for editing.
        /// </summary>
        private void EditFalse()
        {
            
            silDTEPStart2.Value = null;
            silDTEPEnd2.Value = null;
            silDTESubmited.Value = null;
            silDTEDebtor.Value = null;
            
            // The copies come from the display editors, so the not-filed row shows whatever period
            // BindControls placed there, even if the document has changed since.
            silDTEPStart3.Value = silDTEPStart.Value;
            silDTEPEnd3.Value = silDTEPEnd.Value;
            // When radioButtonNo is checked, as it is after BindControls or a click on that
            // button, this assignment can make silDTEDebtorIf_ValueChanged store DueDateNo in
            // DueDate.
            silDTEDebtorIf.Value = DueDateNo;
           
            silDTESubmited.Enabled = false;
            silDTEDebtor.Enabled = false;
            silDTEDebtorIf.Enabled = true;
        }

        private void silTextBox12_TextChanged(object sender, EventArgs e)
        {

        }

        private void silTextBox7_TextChanged(object sender, EventArgs e)
        {

        }

        private void AttZDavP4_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Records the edited date both in the branch field and in the document. The radio check
        /// makes the handler ignore changes made while the other branch is active, such as the
        /// clears in EditTrue and EditFalse.
        /// </summary>
        private void silDTEDebtor_ValueChanged(object sender, EventArgs e)
        {
            Root root = (Root)Root;
            if (radioButtonYes.Checked)
            {
                DueDateYes = silDTEDebtor.DateTime;
                root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate = DueDateYes;
            }

        }

        /// <summary>
        /// Mirror of silDTEDebtor_ValueChanged for the "not filed" branch. Both handlers write the
        /// same DueDate, so whichever branch is active owns it.
        /// </summary>
        private void silDTEDebtorIf_ValueChanged(object sender, EventArgs e)
        {
            Root root = (Root)Root;
            if (radioButtonNo.Checked)
            {
                DueDateNo= silDTEDebtorIf.DateTime;
                root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate = DueDateNo;
            }
        }

       

        /// <summary>
        /// Forces the six period editors back to non-editable on every repaint. Testing Editable
        /// first means the property is written only when something has made an editor editable
        /// again.
        /// </summary>
        private void AttZDavP4_Paint(object sender, PaintEventArgs e)
        { 
            if (silDTEPStart.Editable)
            {
                silDTEPStart.Editable = false;
            }
            if (silDTEPEnd.Editable)
            {
                silDTEPEnd.Editable = false;
            }
            if (silDTEPStart2.Editable)
            {
                silDTEPStart2.Editable = false;
            }
            if (silDTEPEnd2.Editable)
            {
                silDTEPEnd2.Editable = false;
            }
            if (silDTEPStart3.Editable)
            {
                silDTEPStart3.Editable = false;
            }
            if (silDTEPEnd3.Editable)
            {
                silDTEPEnd3.Editable = false;
            }  
                      
        }      

        /// <summary>
        /// Disposes the designer's component container, if it was created, before the base control
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the flow layout and the grid band. Its columns KindOfObligation, E10, E20 and E30
        /// are bound to tableBS, and the first and last are ActivateOnly, so only columns 2 and 3
        /// take typed values. The fixed dates given to editors here are replaced by binding or by
        /// BindControls for the period and due-date editors.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KindOfObligation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttZDavP4));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.AttZDavP4BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.tableBS = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silDTEPStart = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silDTEPEnd = new Quataza.UI.Common.SilDateTimeEditor();
            this.silEmptyLine2 = new Quataza.UI.Common.SilLabel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silDTEDeadline = new Quataza.UI.Common.SilDateTimeEditor();
            this.silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxReceived = new System.Windows.Forms.GroupBox();
            this.radioButtonYes = new System.Windows.Forms.RadioButton();
            this.radioButtonNo = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.silDTEPEnd2 = new Quataza.UI.Common.SilDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.silDTEPStart2 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel11 = new Quataza.UI.Common.SilLabel();
            this.silDTESubmited = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silDTEDebtor = new Quataza.UI.Common.SilDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.silDTEPEnd3 = new Quataza.UI.Common.SilDateTimeEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.silDTEPStart3 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.silDTEDebtorIf = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel17 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine3 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine4 = new Quataza.UI.Common.SilLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.helpButton1 = new Quataza.UI.Common.Controls.HelpButton();
            this.silEmptyLine66 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine5 = new Quataza.UI.Common.SilLabel();
            this.silLabel18 = new Quataza.UI.Common.SilLabel();
            this.silDTESelfReport = new Quataza.UI.Common.SilDateTimeEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.silDTEPayment = new Quataza.UI.Common.SilDateTimeEditor();
            this.silEmptyLine9 = new Quataza.UI.Common.SilEmptyLine();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttZDavP4BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silEmptyLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEDeadline)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBoxReceived.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPEnd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPStart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTESubmited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEDebtor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPEnd3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPStart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEDebtorIf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silEmptyLine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silEmptyLine4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silEmptyLine5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTESelfReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPayment)).BeginInit();
            this.SuspendLayout();
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(706, 32);
            this.silLabel5.TabIndex = 1;
            this.silLabel5.Text = "Priloga 4 Pravilnika o izvajanju ZDavP-2";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AttZDavP4BS
            // 
            this.AttZDavP4BS.DataSource = typeof(Quataza.Classes.Ddd.V006.AttZDavP4);
            // 
            // silLabel1
            // 
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(680, 68);
            this.silLabel1.TabIndex = 2;
            this.silLabel1.Text = "PODATKI V ZVEZI S PREDLOŽITVIJO OBRAČUNA NA PODLAGI SAMOPRIJAVE";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Enabled = false;
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 513);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(285, 13);
            this.silDeleteGridLine1.TabIndex = 22;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.tableBS;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn1.Header.Caption = "1\r\nVrsta obveznosti";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(365, 16);
            ultraGridColumn1.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(365, 58);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(365, 0);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(324, 58);
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Header.Caption = "2\r\nPremalo obračunan davek";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(105, 16);
            ultraGridColumn2.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(105, 58);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(103, 0);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(104, 58);
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Header.Caption = "3\r\nObračunane obresti";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(104, 16);
            ultraGridColumn3.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(104, 58);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(103, 0);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(103, 58);
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn4.Header.Caption = "4\r\nSkupaj";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(109, 16);
            ultraGridColumn4.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(109, 58);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(108, 0);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(108, 58);
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            ultraGridBand1.UseRowLayout = true;
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance7.Image = resources.GetObject("appearance7.Image");
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance7;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance8.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance9;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.Color.Navy;
            appearance10.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 548);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.Size = new System.Drawing.Size(706, 200);
            this.silGrid1.TabIndex = 18;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tableBS
            // 
            this.tableBS.DataSource = typeof(Quataza.Classes.Ddd.V006.AttZDavP4.TableData);
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silTextBox1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silDTEPStart);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silDTEPEnd);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel6);
            this.silFlowLayoutPanel1.Controls.Add(this.silDTEDeadline);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine7);
            this.silFlowLayoutPanel1.Controls.Add(this.groupBox1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.label6);
            this.silFlowLayoutPanel1.Controls.Add(this.helpButton1);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine66);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel18);
            this.silFlowLayoutPanel1.Controls.Add(this.silDTESelfReport);
            this.silFlowLayoutPanel1.Controls.Add(this.label7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel10);
            this.silFlowLayoutPanel1.Controls.Add(this.silDTEPayment);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine9);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1069, 881);
            this.silFlowLayoutPanel1.TabIndex = 23;
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 121);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(663, 13);
            this.silEmptyLine1.TabIndex = 28;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel2
            // 
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "Settlement", true));
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 154);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(171, 21);
            this.silLabel2.TabIndex = 24;
            this.silLabel2.Text = "Samoprijava na podlagi obračuna:";
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "Settlement", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silTextBox1, true);
            this.silTextBox1.Location = new System.Drawing.Point(180, 151);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.ReadOnly = true;
            this.silTextBox1.Size = new System.Drawing.Size(452, 20);
            this.silTextBox1.TabIndex = 3;
            // 
            // silLabel3
            // 
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "PeriodStart", true));
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 184);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(77, 21);
            this.silLabel3.TabIndex = 30;
            this.silLabel3.Text = "Za obdobje od:";
            // 
            // silDTEPStart
            // 
            this.silDTEPStart.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silDTEPStart.Location = new System.Drawing.Point(86, 181);
            this.silDTEPStart.Name = "silDTEPStart";
            this.silDTEPStart.ReadOnly = true;
            this.silDTEPStart.Size = new System.Drawing.Size(94, 21);
            this.silDTEPStart.TabIndex = 4;
            this.silDTEPStart.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            // 
            // silLabel4
            // 
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "PeriodEnd", true));
            this.silLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(186, 184);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(22, 21);
            this.silLabel4.TabIndex = 32;
            this.silLabel4.Text = "do";
            // 
            // silDTEPEnd
            // 
            this.silDTEPEnd.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silDTEPEnd, true);
            this.silDTEPEnd.Location = new System.Drawing.Point(214, 181);
            this.silDTEPEnd.Name = "silDTEPEnd";
            this.silDTEPEnd.ReadOnly = true;
            this.silDTEPEnd.Size = new System.Drawing.Size(89, 21);
            this.silDTEPEnd.TabIndex = 5;
            this.silDTEPEnd.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            // 
            // silEmptyLine2
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silEmptyLine2.ForeColor = System.Drawing.Color.Red;
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 214);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(171, 21);
            this.silEmptyLine2.TabIndex = 36;
            // 
            // silLabel6
            // 
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "Deadline", true));
            this.silLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(3, 244);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(196, 21);
            this.silLabel6.TabIndex = 34;
            this.silLabel6.Text = "Rok za predložitev obračuna je potekel:";
            // 
            // silDTEDeadline
            // 
            this.silDTEDeadline.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttZDavP4BS, "Deadline", true));
            this.silDTEDeadline.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silDTEDeadline, true);
            this.silDTEDeadline.Location = new System.Drawing.Point(205, 241);
            this.silDTEDeadline.Name = "silDTEDeadline";
            this.silDTEDeadline.Size = new System.Drawing.Size(94, 21);
            this.silDTEDeadline.TabIndex = 6;
            this.silDTEDeadline.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            // 
            // silEmptyLine7
            // 
            this.silEmptyLine7.Location = new System.Drawing.Point(3, 271);
            this.silEmptyLine7.Name = "silEmptyLine7";
            this.silEmptyLine7.Size = new System.Drawing.Size(589, 13);
            this.silEmptyLine7.TabIndex = 71;
            this.silEmptyLine7.Text = null;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBoxReceived);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.silDTEPEnd2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.silDTEPStart2);
            this.groupBox1.Controls.Add(this.silLabel11);
            this.groupBox1.Controls.Add(this.silDTESubmited);
            this.groupBox1.Controls.Add(this.silLabel12);
            this.groupBox1.Controls.Add(this.silDTEDebtor);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.silDTEPEnd3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.silDTEPStart3);
            this.groupBox1.Controls.Add(this.silLabel16);
            this.groupBox1.Controls.Add(this.silDTEDebtorIf);
            this.groupBox1.Controls.Add(this.silLabel17);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(3, 290);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(706, 190);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // groupBoxReceived
            // 
            this.groupBoxReceived.Controls.Add(this.radioButtonYes);
            this.groupBoxReceived.Controls.Add(this.radioButtonNo);
            this.groupBoxReceived.Location = new System.Drawing.Point(6, 19);
            this.groupBoxReceived.Name = "groupBoxReceived";
            this.groupBoxReceived.Size = new System.Drawing.Size(35, 154);
            this.groupBoxReceived.TabIndex = 8;
            this.groupBoxReceived.TabStop = false;
            // 
            // radioButtonYes
            // 
            this.radioButtonYes.AutoSize = true;
            this.radioButtonYes.Location = new System.Drawing.Point(7, 19);
            this.radioButtonYes.Name = "radioButtonYes";
            this.radioButtonYes.Size = new System.Drawing.Size(14, 13);
            this.radioButtonYes.TabIndex = 9;
            this.radioButtonYes.UseVisualStyleBackColor = true;
            this.radioButtonYes.Click += new System.EventHandler(this.radioButtonYes_Click);
            this.radioButtonYes.CheckedChanged += new System.EventHandler(this.radioButtonYes_CheckedChanged);
            // 
            // radioButtonNo
            // 
            this.radioButtonNo.AutoSize = true;
            this.radioButtonNo.Location = new System.Drawing.Point(7, 108);
            this.radioButtonNo.Name = "radioButtonNo";
            this.radioButtonNo.Size = new System.Drawing.Size(14, 13);
            this.radioButtonNo.TabIndex = 10;
            this.radioButtonNo.UseVisualStyleBackColor = true;
            this.radioButtonNo.Click += new System.EventHandler(this.radioButtonNo_Click);
            this.radioButtonNo.CheckedChanged += new System.EventHandler(this.radioButtonNo_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 38);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 13);
            this.label1.TabIndex = 62;
            this.label1.Text = "Obračun davka za obdobje od: ";
            // 
            // silDTEPEnd2
            // 
            this.silDTEPEnd2.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silDTEPEnd2.Location = new System.Drawing.Point(339, 35);
            this.silDTEPEnd2.Name = "silDTEPEnd2";
            this.silDTEPEnd2.ReadOnly = true;
            this.silDTEPEnd2.Size = new System.Drawing.Size(89, 21);
            this.silDTEPEnd2.TabIndex = 12;
            this.silDTEPEnd2.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(311, 38);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 63;
            this.label2.Text = "do:";
            // 
            // silDTEPStart2
            // 
            this.silDTEPStart2.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silDTEPStart2.Location = new System.Drawing.Point(211, 35);
            this.silDTEPStart2.Name = "silDTEPStart2";
            this.silDTEPStart2.Size = new System.Drawing.Size(94, 21);
            this.silDTEPStart2.TabIndex = 11;
            this.silDTEPStart2.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            // 
            // silLabel11
            // 
            this.silLabel11.AttributeIndex = 1;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "Submited", true));
            this.silLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(434, 39);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(102, 21);
            this.silLabel11.TabIndex = 44;
            this.silLabel11.Text = "je bil predložen dne:";
            // 
            // silDTESubmited
            // 
            this.silDTESubmited.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttZDavP4BS, "Submited", true));
            this.silDTESubmited.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silDTESubmited.Location = new System.Drawing.Point(542, 35);
            this.silDTESubmited.Name = "silDTESubmited";
            this.silDTESubmited.Size = new System.Drawing.Size(94, 21);
            this.silDTESubmited.TabIndex = 13;
            this.silDTESubmited.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            // 
            // silLabel12
            // 
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "DueDate", true));
            this.silLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(48, 65);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(344, 21);
            this.silLabel12.TabIndex = 46;
            this.silLabel12.Text = "Rok za plačilo oziroma vračilo davka po tem obračunu je potekel dne:";
            // 
            // silDTEDebtor
            // 
            this.silDTEDebtor.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silDTEDebtor.Location = new System.Drawing.Point(398, 62);
            this.silDTEDebtor.Name = "silDTEDebtor";
            this.silDTEDebtor.Size = new System.Drawing.Size(94, 21);
            this.silDTEDebtor.TabIndex = 14;
            this.silDTEDebtor.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silDTEDebtor.ValueChanged += new System.EventHandler(this.silDTEDebtor_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(48, 127);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 13);
            this.label3.TabIndex = 64;
            this.label3.Text = "Obračun davka za obdobje od: ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(434, 127);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 66;
            this.label5.Text = "ni bil predložen.";
            // 
            // silDTEPEnd3
            // 
            this.silDTEPEnd3.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silDTEPEnd3.Location = new System.Drawing.Point(339, 124);
            this.silDTEPEnd3.Name = "silDTEPEnd3";
            this.silDTEPEnd3.ReadOnly = true;
            this.silDTEPEnd3.Size = new System.Drawing.Size(89, 21);
            this.silDTEPEnd3.TabIndex = 16;
            this.silDTEPEnd3.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(311, 127);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "do:";
            // 
            // silDTEPStart3
            // 
            this.silDTEPStart3.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silDTEPStart3.Location = new System.Drawing.Point(211, 124);
            this.silDTEPStart3.Name = "silDTEPStart3";
            this.silDTEPStart3.ReadOnly = true;
            this.silDTEPStart3.Size = new System.Drawing.Size(94, 21);
            this.silDTEPStart3.TabIndex = 15;
            this.silDTEPStart3.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            // 
            // silLabel16
            // 
            this.silLabel16.AttributeIndex = 1;
            this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "DueDate", true));
            this.silLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel16.Location = new System.Drawing.Point(47, 152);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(344, 21);
            this.silLabel16.TabIndex = 55;
            this.silLabel16.Text = "Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel dne:";
            // 
            // silDTEDebtorIf
            // 
            this.silDTEDebtorIf.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silDTEDebtorIf.Location = new System.Drawing.Point(397, 149);
            this.silDTEDebtorIf.Name = "silDTEDebtorIf";
            this.silDTEDebtorIf.Size = new System.Drawing.Size(94, 21);
            this.silDTEDebtorIf.TabIndex = 17;
            this.silDTEDebtorIf.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silDTEDebtorIf.ValueChanged += new System.EventHandler(this.silDTEDebtorIf_ValueChanged);
            // 
            // silLabel17
            // 
            this.silLabel17.AttributeIndex = 3;
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "DueDate", true));
            this.silLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(497, 152);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(206, 21);
            this.silLabel17.TabIndex = 57;
            this.silLabel17.Text = "(če bi bil obračun vložen zadnji dan roka).";
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silEmptyLine3.ForeColor = System.Drawing.Color.Red;
            this.silEmptyLine3.Location = new System.Drawing.Point(715, 293);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(171, 21);
            this.silEmptyLine3.TabIndex = 37;
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silEmptyLine4.ForeColor = System.Drawing.Color.Red;
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 489);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(171, 21);
            this.silEmptyLine4.TabIndex = 67;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(294, 513);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(391, 13);
            this.label6.TabIndex = 74;
            this.label6.Text = "Za pravilnost izračuna in vnosa predhodno preberite navodila v pomoči programa.";
            // 
            // helpButton1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.helpButton1, true);
            this.helpButton1.GenerateHelpProvider = true;
            this.helpButton1.HelpFile = "";
            this.helpButton1.HelpKeywordShortcut = "navAttZDavP4";
            this.helpButton1.Image = ((System.Drawing.Image)(resources.GetObject("helpButton1.Image")));
            this.helpButton1.Location = new System.Drawing.Point(691, 516);
            this.helpButton1.Name = "helpButton1";
            this.SetPrintVisible(this.helpButton1, false);
            this.helpButton1.Size = new System.Drawing.Size(24, 26);
            this.helpButton1.TabIndex = 76;
            // 
            // silEmptyLine66
            // 
            this.silEmptyLine66.Location = new System.Drawing.Point(3, 754);
            this.silEmptyLine66.Name = "silEmptyLine66";
            this.silEmptyLine66.Size = new System.Drawing.Size(589, 13);
            this.silEmptyLine66.TabIndex = 72;
            this.silEmptyLine66.Text = null;
            // 
            // silEmptyLine5
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silEmptyLine5.ForeColor = System.Drawing.Color.Red;
            this.silEmptyLine5.Location = new System.Drawing.Point(598, 757);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(171, 21);
            this.silEmptyLine5.TabIndex = 68;
            // 
            // silLabel18
            // 
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "SelfReportDate", true));
            this.silLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(3, 787);
            this.silLabel18.Name = "silLabel18";
            this.silLabel18.Size = new System.Drawing.Size(247, 21);
            this.silLabel18.TabIndex = 58;
            this.silLabel18.Text = "Obračun na podlagi samoprijave je predložen dne:";
            // 
            // silDTESelfReport
            // 
            this.silDTESelfReport.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttZDavP4BS, "SelfReportDate", true));
            this.silDTESelfReport.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silDTESelfReport.Location = new System.Drawing.Point(256, 784);
            this.silDTESelfReport.Name = "silDTESelfReport";
            this.silDTESelfReport.Size = new System.Drawing.Size(94, 21);
            this.silDTESelfReport.TabIndex = 19;
            this.silDTESelfReport.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.silFlowLayoutPanel1.SetFlowBreak(this.label7, true);
            this.label7.Location = new System.Drawing.Point(356, 781);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(322, 13);
            this.label7.TabIndex = 75;
            this.label7.Text = "       (Datum predložitve je datum oddaje obračuna preko eDavkov)";
            // 
            // silLabel10
            // 
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttZDavP4BS, "PaymentDate", true));
            this.silLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(3, 817);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(136, 21);
            this.silLabel10.TabIndex = 60;
            this.silLabel10.Text = "Obveznost je plačana dne:";
            // 
            // silDTEPayment
            // 
            this.silDTEPayment.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttZDavP4BS, "PaymentDate", true));
            this.silDTEPayment.DateTime = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silDTEPayment, true);
            this.silDTEPayment.Location = new System.Drawing.Point(145, 814);
            this.silDTEPayment.Name = "silDTEPayment";
            this.silDTEPayment.Size = new System.Drawing.Size(94, 21);
            this.silDTEPayment.TabIndex = 20;
            this.silDTEPayment.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            // 
            // silEmptyLine9
            // 
            this.silEmptyLine9.Location = new System.Drawing.Point(3, 844);
            this.silEmptyLine9.Name = "silEmptyLine9";
            this.silEmptyLine9.Size = new System.Drawing.Size(300, 34);
            this.silEmptyLine9.TabIndex = 26;
            this.silEmptyLine9.Text = null;
            // 
            // AttZDavP4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "AttZDavP4";
            this.Size = new System.Drawing.Size(1069, 1149);
            this.Load += new System.EventHandler(this.AttZDavP4_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AttZDavP4_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttZDavP4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silEmptyLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEDeadline)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxReceived.ResumeLayout(false);
            this.groupBoxReceived.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPEnd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPStart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTESubmited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEDebtor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPEnd3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPStart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEDebtorIf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silEmptyLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silEmptyLine4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silEmptyLine5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTESelfReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDTEPayment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
