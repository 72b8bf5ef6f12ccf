/*
 * Shows attachment 5 of the document: its headings and one country grid bound to its Table. The
 * user picks a country and types the income lines below it; the country and table totals are the
 * read-only boxes that Att05Calculator fills.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V010
{
	/// <summary>
	/// Form control for attachment 5, which binds its two binding sources to the live document in
	/// BindControls and commits them in EndEdit.
	/// </summary>
	public class Att05 : BaseFormControl, IDocumentContainerControl
	{
		private IContainer components;
		private SilFlowLayoutPanel silFlowLayoutPanel1;
		private SilLabel silLabel1;
		private SilLabel silLabel2;
		private SilLabel silLabel3;
		private SilLinkLabel lblDeleteCountry;
		private SilLinkLabel lblDeleteLine;
		private SoltatroCountriesGrid silCountriesGrid1;
		private SilBindingSource att05BS;
		private SilBindingSource tableBS;

		public Att05()
		{
			InitializeComponent();
			BackColor = SilColors.AttBlueBackground;
		}

		/// <summary>
		/// Casts Root to Root on each read, so a root of another type throws InvalidCastException.
		/// </summary>
		public DocumentBaseClass Document
		{
			get { return ((Root)Root).Envelope.Body.DDD_DDD.Att05; }
		}

		/// <summary>
		/// att05BS and tableBS start out holding only types from InitializeComponent; here they get
		/// the live attachment object and its Table.
		/// </summary>
		public override void BindControls()
		{
			att05BS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att05;
			tableBS.DataSource = ((Root)Root).Envelope.Body.DDD_DDD.Att05.Table;
			// The grid reads the table of its binding source, so it binds after it.
			silCountriesGrid1.DataBind();
			base.BindControls();
		}

		/// <summary>
		/// Pending edits in both binding sources are committed first, then the grid's, then the
		/// base class's.
		/// </summary>
		public override void EndEdit()
		{
			att05BS.EndEdit();
			tableBS.EndEdit();
			silCountriesGrid1.EndEdit();
			base.EndEdit();
		}

		/// <summary>
		/// Keeps each delete link enabled only when the grid reports that its focused country or
		/// line can be deleted.
		/// </summary>
		private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
		{
			lblDeleteCountry.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
			lblDeleteLine.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
		}

		/// <summary>
		/// Only a Yes answer deletes; No or closing the box leaves the data as it is.
		/// </summary>
		private void lblDeleteCountry_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				silCountriesGrid1.DeleteCountry();
		}

		private void lblDeleteLine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				silCountriesGrid1.DeleteCountryLine();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid is given tableBS, the CountryList and IncomeList property names and three
		/// column names.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
			this.silLabel1 = new Quataza.UI.Common.SilLabel();
			this.silLabel2 = new Quataza.UI.Common.SilLabel();
			this.silLabel3 = new Quataza.UI.Common.SilLabel();
			this.lblDeleteCountry = new Quataza.UI.Common.SilLinkLabel();
			this.lblDeleteLine = new Quataza.UI.Common.SilLinkLabel();
			this.silCountriesGrid1 = new Quataza.UI.Common.SoltatroCountriesGrid();
			this.att05BS = new Quataza.UI.Common.SilBindingSource();
			this.tableBS = new Quataza.UI.Common.SilBindingSource();
			this.silFlowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.att05BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
			this.SuspendLayout();
			// 
			// silFlowLayoutPanel1
			// 
			this.silFlowLayoutPanel1.AutoScroll = true;
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
			this.silFlowLayoutPanel1.Controls.Add(this.lblDeleteCountry);
			this.silFlowLayoutPanel1.Controls.Add(this.lblDeleteLine);
			this.silFlowLayoutPanel1.Controls.Add(this.silCountriesGrid1);
			this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			this.silFlowLayoutPanel1.RuntimeOptimization = false;
			this.silFlowLayoutPanel1.Size = new System.Drawing.Size(843, 594);
			this.silFlowLayoutPanel1.TabIndex = 0;
			// 
			// silLabel1
			// 
			this.silLabel1.AttributeIndex = 1;
			this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att05BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
			this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new System.Drawing.Size(836, 27);
			this.silLabel1.Text = "Priloga 5";
			this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel2
			// 
			this.silLabel2.AutoSize = true;
			this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att05BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
			this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel2.Name = "silLabel2";
			this.silLabel2.Text = "PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA";
			// 
			// silLabel3
			// 
			this.silLabel3.AttributeIndex = 2;
			this.silLabel3.AutoSize = true;
			this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att05BS, "ObjectBinding", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel3, true);
			this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 16);
			this.silLabel3.Name = "silLabel3";
			this.silLabel3.Text = "PODATEK POD ZAP. ŠT. 2.2 IN 6.7 OBRAČUNA";
			// 
			// lblDeleteCountry
			// 
			this.lblDeleteCountry.AutoSize = true;
			this.lblDeleteCountry.Name = "lblDeleteCountry";
			this.lblDeleteCountry.TabIndex = 2;
			this.lblDeleteCountry.Text = "Briši državo";
			this.lblDeleteCountry.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteCountry_LinkClicked);
			// 
			// lblDeleteLine
			// 
			this.lblDeleteLine.AutoSize = true;
			this.silFlowLayoutPanel1.SetFlowBreak(this.lblDeleteLine, true);
			this.lblDeleteLine.Name = "lblDeleteLine";
			this.lblDeleteLine.TabIndex = 3;
			this.lblDeleteLine.Text = "Briši vrstico države";
			this.lblDeleteLine.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteLine_LinkClicked);
			// 
			// silCountriesGrid1
			// 
			this.silCountriesGrid1.Columns = new string[] { "IncomeType", "ExcludedIncome", "ExcludedExpenses" };
			this.silCountriesGrid1.DataMember = "";
			this.silCountriesGrid1.DataSource = this.tableBS;
			this.silCountriesGrid1.FirstCountryHeaderLineAttributeIndex = 2;
			this.silCountriesGrid1.FirstHeaderRowHeight = 60;
			this.silCountriesGrid1.InnerListProperty = "IncomeList";
			this.silCountriesGrid1.ListProperty = "CountryList";
			this.silCountriesGrid1.Name = "silCountriesGrid1";
			this.silCountriesGrid1.TabIndex = 1;
			this.silCountriesGrid1.FocusedLineChanged += new System.EventHandler(this.silCountriesGrid1_FocusedLineChanged);
			// 
			// att05BS
			// 
			this.att05BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att05);
			// 
			// tableBS
			// 
			this.tableBS.DataSource = typeof(Quataza.Classes.Common.V010.DoubleTaxTableData);
			// 
			// Att05
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.silFlowLayoutPanel1);
			this.Name = "Att05";
			this.Size = new System.Drawing.Size(843, 594);
			this.silFlowLayoutPanel1.ResumeLayout(false);
			this.silFlowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.att05BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
