/*
 * Att04 binds the live document's Att04 object and its TableA and TableB to three binding sources,
 * which feed two country grids that share the same column list and list properties. BindControls
 * re-points the sources, rebinds both grids and then the base page, and EndEdit commits in that
 * same order before the base. When a grid's focused line changes, that grid's two delete links are
 * enabled or disabled. Each link asks for confirmation and then deletes from its own grid.
 * Printing is configured through the name of the table B heading label.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

#endregion

namespace Quataza.UI.Ddpo.V009
{
    /// <summary>
    /// Input page for attachment 4: two country tables, A and B, with the same three columns,
    /// differing only in header attribute index and binding source.
    /// </summary>
    public class Att04 : BaseFormControl, IDocumentContainerControl
    {
        private IContainer components;
        private SilEmptyLine silEmptyLine1;
        private SilLabel silLabel3;
        private SilLabel silLabel2;
        private SilLabel silLabel27;
        private SilLabel silLabel1;
        /// <summary>
        /// The page header labels bind Text to att04BS through "ObjectBinding", while silLabel2 and
        /// silLabel1 bind to "TableA" and "TableB", so all of them follow whatever object
        /// BindControls assigns here.
        /// </summary>
        private SilBindingSource att04BS;
        private SilBindingSource tableABS;
        private SilBindingSource tableBBS;
        /// <summary>
        /// The delete links are not disabled in InitializeComponent, so each stays enabled until
        /// its grid first raises FocusedLineChanged.
        /// </summary>
        private SilLinkLabel lblDeleteCountryTableA;
        private SilLinkLabel lblDeleteLineTableA;
        private SilLinkLabel lblDeleteCountryTableB;
        private SilLinkLabel lblDeleteLineTableB;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        /// <summary>
        /// Both grids show the three columns IncomeType, ExcludedIncome and ExcludedExpenses from
        /// each entry of IncomeList inside each entry of CountryList. Their header attribute index
        /// differs: 2 for table A and 3 for table B.
        /// </summary>
        private SoltatroCountriesGrid silCountriesGrid1;
        private SoltatroCountriesGrid silCountriesGrid2;
        private SilEmptyLine silEmptyLine2;
        private SilEmptyLine silEmptyLine3;
        private SilLabel silLabel4;
        private System.Windows.Forms.Label euLab;
        private System.Windows.Forms.Label euLab2;

        public Att04()
        {
            InitializeComponent();
        }

        #region IDocumentContainerControl Members

        /// <summary>
        /// Reads the same Att04 object that BindControls assigns to att04BS.
        /// </summary>
        public DocumentBaseClass Document
        {
            // Casts Root to this version's Root type; any other root type throws
            // InvalidCastException.
            get { return ((Quataza.Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.Att04; }
        }

        public override void BindControls()
        {
            // All three binding sources are re-pointed at the live Att04 object; the typeof
            // sources set in InitializeComponent only give the designer a schema.
            att04BS.DataSource = ((Quataza.Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.Att04;
            // TableA and TableB are read once from the current Att04, so the sources keep pointing
            // at those objects until BindControls runs again.
            tableABS.DataSource = ((Quataza.Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.Att04.TableA;
            tableBBS.DataSource = ((Quataza.Classes.Ddpo.V009.Root)Root).Envelope.Body.DOD_DDPO.Att04.TableB;
            // The grids are bound only after their binding sources have real data, so this order
            // must stay.
            silCountriesGrid1.DataBind();
            silCountriesGrid2.DataBind();
            // The base class binds last, once this page's own sources and grids hold the current
            // document.
            base.BindControls();
        }

        public override void EndEdit()
        {
            // Pending edits are committed from the binding sources and grids before the base class
            // commits, so the document holds the typed values.
            att04BS.EndEdit();
            tableABS.EndEdit();
            tableBBS.EndEdit();
            silCountriesGrid1.EndEdit();
            silCountriesGrid2.EndEdit();
            base.EndEdit();
        }

        #endregion

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            // The print handler is told about "silLabel1" by its Name string, so renaming that
            // label in the designer breaks this link without a compile error.
            return new CustomSplitPrintHandler(false, new[] { "silLabel1" });
        }
        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // The delete links follow the grid's focused line, so a delete is only offered where
            // the grid says it can run.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void silCountriesGrid2_FocusedLineChanged(object sender, EventArgs e)
        {
            // Table B follows the same rule as table A, with its own grid and links.
            lblDeleteCountryTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountry;
            lblDeleteLineTableB.Enabled = silCountriesGrid2.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The delete runs only on an explicit Yes; closing the dialog or answering No leaves
            // the data untouched.
            var result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza"
                                         , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        /// <summary>
        /// Removes only the focused line of a country, while the country-level link removes the
        /// whole country entry.
        /// </summary>
        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza"
                             , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

        private void lblDeleteCountryTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza"
                                         , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                silCountriesGrid2.DeleteCountry();
            }
        }

        private void silFlowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblDeleteLineTableB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza"
                 , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                silCountriesGrid2.DeleteCountryLine();
            }
        }

        /// <summary>
        /// components is disposed only when it is non-null; the child controls are released by
        /// base.Dispose.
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
        /// Controls are added to the flow panel in display order, and SetFlowBreak decides which of
        /// them end a row. For example, silLabel2 has no break, so euLab shares its row, and
        /// lblDeleteCountryTableA sits beside lblDeleteLineTableA. silLabel1 here is the
        /// "PREGLEDNICA B" heading named in GetPrintHandler.
        /// </summary>
        private void InitializeComponent()
        {
            silFlowLayoutPanel1 = new SilFlowLayoutPanel();
            silLabel27 = new SilLabel();
            silLabel3 = new SilLabel();
            silEmptyLine3 = new SilEmptyLine();
            silLabel4 = new SilLabel();
            silEmptyLine1 = new SilEmptyLine();
            silLabel2 = new SilLabel();
            euLab = new System.Windows.Forms.Label();
            lblDeleteCountryTableA = new SilLinkLabel();
            lblDeleteLineTableA = new SilLinkLabel();
            silCountriesGrid1 = new SoltatroCountriesGrid();
            tableABS = new SilBindingSource();
            silEmptyLine2 = new SilEmptyLine();
            silLabel1 = new SilLabel();
            euLab2 = new System.Windows.Forms.Label();
            lblDeleteCountryTableB = new SilLinkLabel();
            lblDeleteLineTableB = new SilLinkLabel();
            silCountriesGrid2 = new SoltatroCountriesGrid();
            tableBBS = new SilBindingSource();
            att04BS = new SilBindingSource();
            silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCountriesGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableABS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCountriesGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableBBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(att04BS)).BeginInit();
            SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            silFlowLayoutPanel1.AutoScroll = true;
            silFlowLayoutPanel1.AutoSize = true;
            silFlowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            silFlowLayoutPanel1.Controls.Add(silLabel27);
            silFlowLayoutPanel1.Controls.Add(silLabel3);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine3);
            silFlowLayoutPanel1.Controls.Add(silLabel4);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine1);
            silFlowLayoutPanel1.Controls.Add(silLabel2);
            silFlowLayoutPanel1.Controls.Add(euLab);
            silFlowLayoutPanel1.Controls.Add(lblDeleteCountryTableA);
            silFlowLayoutPanel1.Controls.Add(lblDeleteLineTableA);
            silFlowLayoutPanel1.Controls.Add(silCountriesGrid1);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine2);
            silFlowLayoutPanel1.Controls.Add(silLabel1);
            silFlowLayoutPanel1.Controls.Add(euLab2);
            silFlowLayoutPanel1.Controls.Add(lblDeleteCountryTableB);
            silFlowLayoutPanel1.Controls.Add(lblDeleteLineTableB);
            silFlowLayoutPanel1.Controls.Add(silCountriesGrid2);
            silFlowLayoutPanel1.Dock = DockStyle.Fill;
            silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            silFlowLayoutPanel1.RuntimeOptimization = false;
            silFlowLayoutPanel1.Size = new System.Drawing.Size(843, 594);
            silFlowLayoutPanel1.TabIndex = 0;
            silFlowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(silFlowLayoutPanel1_Paint);
            // 
            // silLabel27
            // 
            silLabel27.AttributeIndex = 1;
            silLabel27.DataBindings.Add(new Binding("Text", att04BS, "ObjectBinding", true));
            silFlowLayoutPanel1.SetFlowBreak(silLabel27, true);
            silLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
((byte)(238)));
            silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel27.Location = new System.Drawing.Point(3, 6);
            silLabel27.Name = "silLabel27";
            silLabel27.Size = new System.Drawing.Size(836, 27);
            silLabel27.TabIndex = 13;
            silLabel27.Text = "Priloga 4";
            silLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel3
            // 
            silLabel3.AutoSize = true;
            silLabel3.DataBindings.Add(new Binding("Text", att04BS, "ObjectBinding", true));
            silFlowLayoutPanel1.SetFlowBreak(silLabel3, true);
            silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
((byte)(238)));
            silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel3.Location = new System.Drawing.Point(3, 42);
            silLabel3.Name = "silLabel3";
            silLabel3.Size = new System.Drawing.Size(768, 13);
            silLabel3.TabIndex = 4;
            silLabel3.Text = "PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJ" +
    "U DVOJNEGA OBDAVČEVANJA";
            // 
            // silEmptyLine3
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine3, true);
            silEmptyLine3.Location = new System.Drawing.Point(3, 61);
            silEmptyLine3.Name = "silEmptyLine3";
            silEmptyLine3.Size = new System.Drawing.Size(768, 16);
            silEmptyLine3.TabIndex = 28;
            silEmptyLine3.Text = null;
            // 
            // silLabel4
            // 
            silLabel4.AttributeIndex = 2;
            silLabel4.AutoSize = true;
            silLabel4.DataBindings.Add(new Binding("Text", att04BS, "ObjectBinding", true));
            silFlowLayoutPanel1.SetFlowBreak(silLabel4, true);
            silLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
((byte)(238)));
            silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel4.Location = new System.Drawing.Point(3, 86);
            silLabel4.Name = "silLabel4";
            silLabel4.Size = new System.Drawing.Size(323, 13);
            silLabel4.TabIndex = 27;
            silLabel4.Text = "PODATEK POD ZAP. ŠT. 2.6 IN 6.9 OBRAČUNA DDPO";
            // 
            // silEmptyLine1
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine1, true);
            silEmptyLine1.Location = new System.Drawing.Point(3, 105);
            silEmptyLine1.Name = "silEmptyLine1";
            silEmptyLine1.Size = new System.Drawing.Size(768, 16);
            silEmptyLine1.TabIndex = 5;
            silEmptyLine1.Text = null;
            // 
            // silLabel2
            // 
            silLabel2.AttributeIndex = 1;
            silLabel2.AutoSize = true;
            silLabel2.DataBindings.Add(new Binding("Text", att04BS, "TableA", true));
            silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
((byte)(238)));
            silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel2.Location = new System.Drawing.Point(3, 130);
            silLabel2.Name = "silLabel2";
            silLabel2.Size = new System.Drawing.Size(106, 13);
            silLabel2.TabIndex = 3;
            silLabel2.Text = "PREGLEDNICA A";
            // 
            // euLab
            // 
            silFlowLayoutPanel1.SetFlowBreak(euLab, true);
            euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            euLab.Location = new System.Drawing.Point(115, 124);
            euLab.Name = "euLab";
            euLab.Size = new System.Drawing.Size(463, 15);
            euLab.TabIndex = 139;
            euLab.Text = "Zneski v eurih s centi";
            euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDeleteCountryTableA
            // 
            lblDeleteCountryTableA.AutoSize = true;
            lblDeleteCountryTableA.Location = new System.Drawing.Point(3, 146);
            lblDeleteCountryTableA.Name = "lblDeleteCountryTableA";
            lblDeleteCountryTableA.Size = new System.Drawing.Size(61, 13);
            lblDeleteCountryTableA.TabIndex = 9;
            lblDeleteCountryTableA.Text = "Briši državo";
            lblDeleteCountryTableA.LinkClicked += new LinkLabelLinkClickedEventHandler(lblDeleteCountryTableA_LinkClicked);
            // 
            // lblDeleteLineTableA
            // 
            lblDeleteLineTableA.AutoSize = true;
            silFlowLayoutPanel1.SetFlowBreak(lblDeleteLineTableA, true);
            lblDeleteLineTableA.Location = new System.Drawing.Point(70, 146);
            lblDeleteLineTableA.Name = "lblDeleteLineTableA";
            lblDeleteLineTableA.Size = new System.Drawing.Size(95, 13);
            lblDeleteLineTableA.TabIndex = 8;
            lblDeleteLineTableA.Text = "Briši vrstico države";
            lblDeleteLineTableA.LinkClicked += new LinkLabelLinkClickedEventHandler(lblDeleteLineTableA_LinkClicked);
            // 
            // silCountriesGrid1
            // 
            silCountriesGrid1.Columns = new[]
                                            {
                                                "IncomeType", "ExcludedIncome",
                                                "ExcludedExpenses"
                                            };
            silCountriesGrid1.DataMember = "";
            silCountriesGrid1.DataSource = tableABS;
            silCountriesGrid1.FirstCountryHeaderLineAttributeIndex = 2;
            silCountriesGrid1.FirstHeaderRowHeight = 60;
            silFlowLayoutPanel1.SetFlowBreak(silCountriesGrid1, true);
            silCountriesGrid1.InnerListProperty = "IncomeList";
            silCountriesGrid1.ListProperty = "CountryList";
            silCountriesGrid1.Location = new System.Drawing.Point(3, 162);
            silCountriesGrid1.Name = "silCountriesGrid1";
            silCountriesGrid1.Size = new System.Drawing.Size(666, 182);
            silCountriesGrid1.TabIndex = 0;
            silCountriesGrid1.Text = "silCountriesGrid1";
            silCountriesGrid1.FocusedLineChanged += new System.EventHandler(silCountriesGrid1_FocusedLineChanged);
            // 
            // tableABS
            // 
            tableABS.DataSource = typeof(Quataza.Classes.Common.V009.DoubleTaxTableData);
            // 
            // silEmptyLine2
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine2, true);
            silEmptyLine2.Location = new System.Drawing.Point(3, 350);
            silEmptyLine2.Name = "silEmptyLine2";
            silEmptyLine2.Size = new System.Drawing.Size(300, 13);
            silEmptyLine2.TabIndex = 14;
            silEmptyLine2.Text = null;
            // 
            // silLabel1
            // 
            silLabel1.AttributeIndex = 1;
            silLabel1.AutoSize = true;
            silLabel1.DataBindings.Add(new Binding("Text", att04BS, "TableB", true));
            silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
((byte)(238)));
            silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel1.Location = new System.Drawing.Point(3, 375);
            silLabel1.Name = "silLabel1";
            silLabel1.Size = new System.Drawing.Size(106, 13);
            silLabel1.TabIndex = 2;
            silLabel1.Text = "PREGLEDNICA B";
            // 
            // euLab2
            // 
            silFlowLayoutPanel1.SetFlowBreak(euLab2, true);
            euLab2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            euLab2.Location = new System.Drawing.Point(115, 369);
            euLab2.Name = "euLab2";
            euLab2.Size = new System.Drawing.Size(463, 15);
            euLab2.TabIndex = 140;
            euLab2.Text = "Zneski v eurih s centi";
            euLab2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDeleteCountryTableB
            // 
            lblDeleteCountryTableB.AutoSize = true;
            lblDeleteCountryTableB.Location = new System.Drawing.Point(3, 391);
            lblDeleteCountryTableB.Name = "lblDeleteCountryTableB";
            lblDeleteCountryTableB.Size = new System.Drawing.Size(61, 13);
            lblDeleteCountryTableB.TabIndex = 11;
            lblDeleteCountryTableB.Text = "Briši državo";
            lblDeleteCountryTableB.LinkClicked += new LinkLabelLinkClickedEventHandler(lblDeleteCountryTableB_LinkClicked);
            // 
            // lblDeleteLineTableB
            // 
            lblDeleteLineTableB.AutoSize = true;
            silFlowLayoutPanel1.SetFlowBreak(lblDeleteLineTableB, true);
            lblDeleteLineTableB.Location = new System.Drawing.Point(70, 391);
            lblDeleteLineTableB.Name = "lblDeleteLineTableB";
            lblDeleteLineTableB.Size = new System.Drawing.Size(95, 13);
            lblDeleteLineTableB.TabIndex = 10;
            lblDeleteLineTableB.Text = "Briši vrstico države";
            lblDeleteLineTableB.LinkClicked += new LinkLabelLinkClickedEventHandler(lblDeleteLineTableB_LinkClicked);
            // 
            // silCountriesGrid2
            // 
            silCountriesGrid2.Columns = new[]
                                            {
                                                "IncomeType", "ExcludedIncome",
                                                "ExcludedExpenses"
                                            };
            silCountriesGrid2.DataMember = "";
            silCountriesGrid2.DataSource = tableBBS;
            silCountriesGrid2.FirstCountryHeaderLineAttributeIndex = 3;
            silCountriesGrid2.FirstHeaderRowHeight = 60;
            silFlowLayoutPanel1.SetFlowBreak(silCountriesGrid2, true);
            silCountriesGrid2.InnerListProperty = "IncomeList";
            silCountriesGrid2.ListProperty = "CountryList";
            silCountriesGrid2.Location = new System.Drawing.Point(3, 407);
            silCountriesGrid2.Name = "silCountriesGrid2";
            silCountriesGrid2.Size = new System.Drawing.Size(666, 182);
            silCountriesGrid2.TabIndex = 12;
            silCountriesGrid2.Text = "silCountriesGrid2";
            silCountriesGrid2.FocusedLineChanged += new System.EventHandler(silCountriesGrid2_FocusedLineChanged);
            // 
            // tableBBS
            // 
            tableBBS.DataSource = typeof(Quataza.Classes.Common.V009.DoubleTaxTableData);
            // 
            // att04BS
            // 
            att04BS.DataSource = typeof(Quataza.Classes.Ddpo.V009.Att04);
            // 
            // Att04
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(silFlowLayoutPanel1);
            Name = "Att04";
            Size = new System.Drawing.Size(843, 594);
            silFlowLayoutPanel1.ResumeLayout(false);
            silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCountriesGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tableABS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCountriesGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tableBBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(att04BS)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
