/*
 * Edits one entry from the owning page's Corrections list: two date editors and a country grid,
 * all fed from correctionsRowBS. The owner creates the control, hooks DeleteCorrection and then
 * sets CorrectionsRow, which does all the binding. The owner calls EndEdit before reading the row,
 * so typed dates and grid values reach the data. The remove button only asks for confirmation and
 * raises DeleteCorrection. The owner then drops the row from its list and disposes this control.
 */
namespace Quataza.UI.Ddpo.V008
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using static Quataza.Classes.Ddpo.V008.Att10;
    using Quataza.UI.Common;

    /// <summary>
    /// Edits one CorrectionsRowData: a start and end date plus the country grid. Removing the whole
    /// entry is left to the owner through DeleteCorrection.
    /// </summary>
    public class Att10Corrections : BaseFormControl
    {
        /// <summary>
        /// Holds the row being edited. It stays null until the owner sets CorrectionsRow.
        /// </summary>
        private CorrectionsRowData _correctionsRowData;

        private IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilEmptyLine silEmptyLine1;
        private SoltatroCountriesGrid silCountriesGrid1;
        /// <summary>
        /// Only the two labels bind to this source, and it is typed to CorrectionsTableData. The
        /// editable values all come through correctionsRowBS.
        /// </summary>
        private SilBindingSource correctionsBS;
        private SilLinkLabel lblDeleteCountryTableA;
        private SilLinkLabel lblDeleteLineTableA;
        private SilDateTimeEditor silDateTimeEditor1;
        private SilDateTimeEditor silDateTimeEditor2;
        private SilLabel silLabel1;
        private SilLabel silLabel2;
        /// <summary>
        /// Carries the current row to both date editors and the grid. BindControls is the only
        /// place in this control that replaces its DataSource.
        /// </summary>
        private SilBindingSource correctionsRowBS;
        private SoltatroButton silButton1;

        #region Properties

        public CorrectionsRowData CorrectionsRow
        {
            get { return _correctionsRowData; }
            // Setting the row rebinds every control at once, so assign it only after the row's
            // data is ready to show.
            set
            {
                _correctionsRowData = value; 
                BindControls();
            }
        }
        #endregion

        public Att10Corrections()
        {
            InitializeComponent();
        }

        #region Overrides

        public override void BindControls()
        {
            // The grid reads correctionsRowBS, so the binding source must point at the new row
            // before DataBind runs.
            correctionsRowBS.DataSource = CorrectionsRow;
            silCountriesGrid1.DataBind();
            base.BindControls();
        }

        public override void EndEdit()
        {
            // Pending edits are pushed from each source and the grid before the base EndEdit, so
            // it sees the committed values.
            correctionsBS.EndEdit();
            correctionsRowBS.EndEdit();
            silCountriesGrid1.EndEdit();
            base.EndEdit();
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised with this control as sender. The owning page casts sender back to
        /// Att10Corrections to find which row to remove.
        /// </summary>
        public event EventHandler DeleteCorrection;
        protected virtual void OnDeleteCorrection()
        {
            // The null check lets the delete button run with no handler attached; the confirmation
            // then does nothing more.
            if (DeleteCorrection != null)
                DeleteCorrection(this, EventArgs.Empty);
        }
        #endregion

        #region Controls' events

        /// <summary>
        /// The links stay in whatever state they had until the grid first reports a focus change.
        /// </summary>
        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // Both delete links follow the focused grid line, so a delete can only start when the
            // grid reports it is allowed.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?",
                                                  "Quataza", MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // The delete runs only on Yes. Closing the dialog gives No, so nothing is removed.
            if (result == DialogResult.Yes)
                silCountriesGrid1.DeleteCountry();
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?",
                                                  "Quataza", MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
                silCountriesGrid1.DeleteCountryLine();
        }

        /// <summary>
        /// Unlike the two link handlers, this one changes no data itself. Removing the row and the
        /// control is left entirely to the DeleteCorrection handler.
        /// </summary>
        private void silButton1_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati ponovni preračun?",
                                                  "Quataza", MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
                OnDeleteCorrection();
        }

        #region Test

        private void silCountriesGrid1_CountryRowsSumControlsCreaded(object sender, CreatedControlEventArgs e)
        {
            // Assumes the created sum row has at least eleven controls and that control 10 is a
            // SilTextBox; otherwise the cast or index throws.
            SilTextBox edTest = (SilTextBox) e.Controls[10];
            // The box in the sum row stops being read-only, so its value can be typed instead of
            // only shown.
            edTest.ReadOnly = false;
            edTest.EndInit();
        }

        private void silCountriesGrid1_CountryRowSumControlsCreaded(object sender, CreatedControlEventArgs e)
        {
            // Same rule for a single country row, using control 8.
            SilTextBox edTest = (SilTextBox)e.Controls[8];
            edTest.ReadOnly = false;
            edTest.EndInit();
        }
        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Child controls added in InitializeComponent are released by base.Dispose through the
        /// Controls collection. components only covers designer-held items.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs start date (0), end date (1), the two delete links (2, 3), then the grid
        /// (4). silButton1 has TabStop off, so keyboard focus never lands on the remove button.
        /// silLabel1 carries a page break, so a printed entry starts a new page at its heading.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Att10Corrections));
            this.silFlowLayoutPanel1 = new SilFlowLayoutPanel();
            this.silLabel1 = new SilLabel();
            this.correctionsBS = new SilBindingSource();
            this.silDateTimeEditor1 = new SilDateTimeEditor();
            this.correctionsRowBS = new SilBindingSource();
            this.silLabel2 = new SilLabel();
            this.silDateTimeEditor2 = new SilDateTimeEditor();
            this.silEmptyLine1 = new SilEmptyLine();
            this.lblDeleteCountryTableA = new SilLinkLabel();
            this.lblDeleteLineTableA = new SilLinkLabel();
            this.silCountriesGrid1 = new SoltatroCountriesGrid();
            this.silButton1 = new SoltatroButton();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.silLabel1)).BeginInit();
            ((ISupportInitialize)(this.correctionsBS)).BeginInit();
            ((ISupportInitialize)(this.silDateTimeEditor1)).BeginInit();
            ((ISupportInitialize)(this.correctionsRowBS)).BeginInit();
            ((ISupportInitialize)(this.silLabel2)).BeginInit();
            ((ISupportInitialize)(this.silDateTimeEditor2)).BeginInit();
            ((ISupportInitialize)(this.silCountriesGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.silFlowLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silDateTimeEditor1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silDateTimeEditor2);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.lblDeleteCountryTableA);
            this.silFlowLayoutPanel1.Controls.Add(this.lblDeleteLineTableA);
            this.silFlowLayoutPanel1.Controls.Add(this.silCountriesGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silButton1);
            this.silFlowLayoutPanel1.Dock = DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.SetPageBreak(this.silFlowLayoutPanel1, false);
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new Size(841, 259);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 3;
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new Binding("Text", this.correctionsBS, "PeriodStart", true));
            this.silLabel1.ForeColor = SystemColors.ControlText;
            this.silLabel1.Location = new Point(3, 6);
            this.silLabel1.Name = "silLabel1";
            this.SetPageBreak(this.silLabel1, true);
            this.silLabel1.Size = new Size(161, 13);
            this.silLabel1.TabIndex = 12;
            this.silLabel1.Text = "Ponovni preračun za obdobje od";
            // 
            // correctionsBS
            // 
            this.correctionsBS.DataSource = typeof(CorrectionsTableData);
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new Binding("Value", this.correctionsRowBS, "PeriodStart", true));
            this.silDateTimeEditor1.Location = new Point(170, 3);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.SetPageBreak(this.silDateTimeEditor1, false);
            this.silDateTimeEditor1.Size = new Size(84, 21);
            this.silDateTimeEditor1.TabIndex = 0;
            this.silDateTimeEditor1.Value = null;
            // 
            // correctionsRowBS
            // 
            this.correctionsRowBS.DataSource = typeof(CorrectionsRowData);
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 3;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new Binding("Text", this.correctionsBS, "PeriodEnd", true));
            this.silLabel2.ForeColor = SystemColors.ControlText;
            this.silLabel2.Location = new Point(260, 6);
            this.silLabel2.Name = "silLabel2";
            this.SetPageBreak(this.silLabel2, false);
            this.silLabel2.Size = new Size(21, 13);
            this.silLabel2.TabIndex = 13;
            this.silLabel2.Text = "Do";
            // 
            // silDateTimeEditor2
            // 
            this.silDateTimeEditor2.DataBindings.Add(new Binding("Value", this.correctionsRowBS, "PeriodEnd", true));
            this.silDateTimeEditor2.Location = new Point(287, 3);
            this.silDateTimeEditor2.Name = "silDateTimeEditor2";
            this.SetPageBreak(this.silDateTimeEditor2, false);
            this.silDateTimeEditor2.Size = new Size(84, 21);
            this.silDateTimeEditor2.TabIndex = 1;
            this.silDateTimeEditor2.Value = null;
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new Point(377, 3);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.SetPageBreak(this.silEmptyLine1, false);
            this.silEmptyLine1.Size = new Size(300, 13);
            this.silEmptyLine1.TabIndex = 5;
            this.silEmptyLine1.Text = null;
            // 
            // lblDeleteCountryTableA
            // 
            this.lblDeleteCountryTableA.AutoSize = true;
            this.lblDeleteCountryTableA.Location = new Point(3, 27);
            this.lblDeleteCountryTableA.Name = "lblDeleteCountryTableA";
            this.SetPageBreak(this.lblDeleteCountryTableA, false);
            this.lblDeleteCountryTableA.Size = new Size(61, 13);
            this.lblDeleteCountryTableA.TabIndex = 2;
            this.lblDeleteCountryTableA.Text = "Briši državo";
            this.lblDeleteCountryTableA.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblDeleteCountryTableA_LinkClicked);
            // 
            // lblDeleteLineTableA
            // 
            this.lblDeleteLineTableA.AutoSize = true;
            this.silFlowLayoutPanel1.SetFlowBreak(this.lblDeleteLineTableA, true);
            this.lblDeleteLineTableA.Location = new Point(70, 27);
            this.lblDeleteLineTableA.Name = "lblDeleteLineTableA";
            this.SetPageBreak(this.lblDeleteLineTableA, false);
            this.lblDeleteLineTableA.Size = new Size(95, 13);
            this.lblDeleteLineTableA.TabIndex = 3;
            this.lblDeleteLineTableA.Text = "Briši vrstico države";
            this.lblDeleteLineTableA.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblDeleteLineTableA_LinkClicked);
            // 
            // silCountriesGrid1
            // 
            this.silCountriesGrid1.Columns = new string[] {
                "IncomeType",
                "E10",
                "E20",
                "E30",
                "E40",
                "E50",
                "E60",
                "E70",
                "E80",
                "E90",
                "E100"};
            this.silCountriesGrid1.Countries = null;
            this.silCountriesGrid1.DataMember = "";
            this.silCountriesGrid1.DataSource = this.correctionsRowBS;
            this.silCountriesGrid1.FirstHeaderRowHeight = 94;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCountriesGrid1, true);
            this.silCountriesGrid1.InnerListProperty = "DeducationList";
            this.silCountriesGrid1.ListProperty = "CountryList";
            this.silCountriesGrid1.Location = new Point(3, 43);
            this.silCountriesGrid1.Name = "silCountriesGrid1";
            this.SetPageBreak(this.silCountriesGrid1, false);
            this.silCountriesGrid1.Size = new Size(666, 182);
            this.silCountriesGrid1.TabIndex = 4;
            this.silCountriesGrid1.Text = "silCountriesGrid1";
            this.silCountriesGrid1.CountryRowSumControlsCreaded += new ControlsCreadedEventHandler(this.silCountriesGrid1_CountryRowSumControlsCreaded);
            this.silCountriesGrid1.FocusedLineChanged += new EventHandler(this.silCountriesGrid1_FocusedLineChanged);
            this.silCountriesGrid1.CountryRowsSumControlsCreaded += new ControlsCreadedEventHandler(this.silCountriesGrid1_CountryRowsSumControlsCreaded);
            // 
            // silButton1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silButton1, true);
            this.silButton1.Location = new Point(3, 231);
            this.silButton1.Name = "silButton1";
            this.SetPageBreak(this.silButton1, false);
            this.silButton1.Size = new Size(161, 23);
            this.silButton1.TabIndex = 5;
            this.silButton1.TabStop = false;
            this.silButton1.Text = "Odstrani ponovni preračun";
            this.silButton1.UseVisualStyleBackColor = true;
            this.silButton1.Click += new EventHandler(this.silButton1_Click);
            // 
            // Att10Corrections
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att10Corrections";
            this.Size = new Size(841, 259);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.silLabel1)).EndInit();
            ((ISupportInitialize)(this.correctionsBS)).EndInit();
            ((ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
            ((ISupportInitialize)(this.correctionsRowBS)).EndInit();
            ((ISupportInitialize)(this.silLabel2)).EndInit();
            ((ISupportInitialize)(this.silDateTimeEditor2)).EndInit();
            ((ISupportInitialize)(this.silCountriesGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
