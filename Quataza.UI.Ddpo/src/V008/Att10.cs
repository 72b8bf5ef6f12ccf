/*
 * Edits the Att10 part of a V008 document root: a countries grid plus one Att10Corrections child
 * control for each correction row, all shown in a flow panel. BindControls points the binding
 * source at that data, rebinds the grid and then reconciles the correction controls against the
 * current rows. The controls are kept in _corectionsControls. The add button creates a row and
 * then its control, and a control's delete event removes the control, its handler and its row
 * together. EndEdit commits the binding source, the grid and every tracked correction control.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System.Collections.Generic;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V008
{
	/// <summary>
	/// Summary description for Att10.
	/// </summary>
	public class Att10 : BaseFormControl, IDocumentContainerControl
	{
		private System.ComponentModel.IContainer components;
		private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel;
		private Quataza.UI.Common.SilLabel silLabel3;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
		private Quataza.UI.Common.SoltatroCountriesGrid silCountriesGrid1;
		private Quataza.UI.Common.SilBindingSource att10BS;
		private Quataza.UI.Common.SilLinkLabel lblDeleteCountryTableA;
		private Quataza.UI.Common.SilLinkLabel lblDeleteLineTableA;
		private Quataza.UI.Common.SoltatroButton btnAddCorrection;
		private Quataza.UI.Common.SilEmptyLine silCorrectionsStart;
		private Quataza.UI.Common.SilLabel silLabel1;
		private Quataza.UI.Common.SilLabel silLabel47;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
		private Label euLab;
		/// <summary>
		/// Holds every correction control currently in the panel. BindCorrections matches rows
		/// against it, and EndEdit walks it.
		/// </summary>
		private List<Att10Corrections> _corectionsControls=new List<Att10Corrections>();
		public Att10()
		{
			InitializeComponent();
		}


		#region IDocumentContainerControl Members

		/// <summary>
		/// Both this property and the explicit interface member read the same path; the cast throws
		/// InvalidCastException if Root is not a V008 Root.
		/// </summary>
		public DocumentBaseClass Document
		{
			get{return ((Quataza.Classes.Ddpo.V008.Root)this.Root).Envelope.Body.DOD_DDPO.Att10;}
			
		}

		DocumentBaseClass IDocumentContainerControl.Document
		{
			get{return ((Quataza.Classes.Ddpo.V008.Root)this.Root).Envelope.Body.DOD_DDPO.Att10;}
		}

		#endregion

		public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
		{
			// Splits printed output by control type, treating Att10Corrections controls
			// separately.
			return new Quataza.UI.Common.PrintHandlers.ControlTypeSplitPrintHandler(true,typeof(Att10Corrections));
		}


		public override void BindControls()
		{
			
			// The data source must be set before the grid and the corrections bind to it; the base
			// call runs last.
			this.att10BS.DataSource = ((Quataza.Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att10;
			this.silCountriesGrid1.DataBind();
			BindCorrections();
			base.BindControls();
		}

		

		private void BindCorrections()
		{
			// Works on a copy so matched controls can be removed from it; whatever is left has no
			// row. Example: controls for rows A and B, data rows B and C. B is matched, C gets a
			// new control and A's control is deleted.
			List<Att10Corrections> freeControls =new List<Att10Corrections>(this._corectionsControls);

			bool used;
			int i;
			Att10Corrections used_control;
			{
				foreach(Quataza.Classes.Ddpo.V008.Att10.CorrectionsRowData correctionsRow in ((Quataza.Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections)
				{
					used =false;
					// Scans backwards so RemoveAt(i) leaves the unvisited indexes valid. Matching
					// is by reference, so a duplicate row reference claims one control each time.
					for(i = freeControls.Count -1;i>=0;i--)
					{
						used_control = freeControls[i];
						if(used_control.CorrectionsRow == correctionsRow)
						{
							freeControls.RemoveAt(i);
							used = true;
							break;
						}
					}
					if(!used)
					{
						CreateNewCorrectionsControl(correctionsRow);
					}
				}

			
				//delete control for data owner that does not exsist anymore
				foreach(Att10Corrections toDeleteControl in freeControls)
				{
					DeleteCorrctionControl(toDeleteControl);
				
				}
			}
		
		}

		private void CreateNewCorrectionsControl(Quataza.Classes.Ddpo.V008.Att10.CorrectionsRowData correctionsRow)
		{
			Att10Corrections newControl=new Att10Corrections();
			newControl.CorrectionsRow =correctionsRow;
			newControl.DeleteCorrection +=new EventHandler(DeleteCorrection);
			_corectionsControls.Add(newControl);

			// put new control before button
			int baseIndex = this.silFlowLayoutPanel.Controls.IndexOf(this.silCorrectionsStart);
			// The new control takes the button's tab index and the button then moves up by one. So
			// with the button at 999999999, the first correction gets 999999999 and the button
			// 1000000000.
			newControl.TabIndex = btnAddCorrection.TabIndex;
			this.silFlowLayoutPanel.SuspendLayout();
			this.silFlowLayoutPanel.Controls.Add(newControl);
			// Inserting at the marker's index pushes the marker down one, so successive
			// corrections appear in creation order just above the marker.
			this.silFlowLayoutPanel.Controls.SetChildIndex(newControl,baseIndex);
			this.silFlowLayoutPanel.SetFlowBreak(newControl,true);
			this.silFlowLayoutPanel.ResumeLayout();
			btnAddCorrection.TabIndex ++;

			//mora bit last zato da potem nastavi indexe
			base.SetPageBreak(newControl,true);
		}


		public override void EndEdit()
		{
			this.att10BS.EndEdit();
			this.silCountriesGrid1.EndEdit();
			foreach (Att10Corrections att10Corrections in _corectionsControls)
			{
				att10Corrections.EndEdit();
			}
			base.EndEdit();
		}

		private void silCountriesGrid1_FocusedLineChanged(object sender, System.EventArgs e)
		{
			// The grid decides whether the focused country or line may be deleted; the links just
			// mirror that.
			this.lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
			this.lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;		
		}

		private void lblDeleteCountryTableA_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DialogResult res = MessageBox.Show("Ste prepričani, da želite izbrisati državo?","Quataza",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
			// Only a Yes answer deletes; any other result leaves the grid untouched.
			if(res == DialogResult.Yes)
			{
				silCountriesGrid1.DeleteCountry();
			}
		}

		private void lblDeleteLineTableA_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DialogResult res = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?","Quataza",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
			if(res == DialogResult.Yes)
			{
				silCountriesGrid1.DeleteCountryLine();
			}
		}

		private void btnAddCorrection_Click(object sender, EventArgs e)
		{
			//Dodamo v podatkovno strukturo
			Quataza.Classes.Ddpo.V008.Att10.CorrectionsRowData correctionsRow = new Quataza.Classes.Ddpo.V008.Att10.CorrectionsRowData();
			((Quataza.Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Add(correctionsRow);

			// Dodamo ustrezen kontrol v UI
			CreateNewCorrectionsControl(correctionsRow);
		}

		private void DeleteCorrection(object sender, EventArgs e)
		{
			// The sender is always the correction control whose DeleteCorrection event fired.
			Att10Corrections toDeleteControl = (Att10Corrections)sender;
			
			DeleteCorrctionControl(toDeleteControl);
		
		}

		private void DeleteCorrctionControl(Att10Corrections att10Corrections)
		{
			// brisemo control
			_corectionsControls.Remove(att10Corrections);
			// The Contains check lets this run even if the control was already taken out of the
			// panel.
			if(silFlowLayoutPanel.Controls.Contains(att10Corrections))
			{
				silFlowLayoutPanel.Controls.Remove(att10Corrections);
			}
			// Unsubscribing before Dispose stops the control from holding a handler back into this
			// form.
			att10Corrections.DeleteCorrection -=new EventHandler(DeleteCorrection);

			// brisemo zapis v XMLju, ki ga upravlja obrazec
			((Quataza.Classes.Ddpo.V008.Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Remove(att10Corrections.CorrectionsRow);
			att10Corrections.Dispose();
			
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here; correction controls are disposed when
			// deleted.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.silFlowLayoutPanel = new Quataza.UI.Common.SilFlowLayoutPanel();
			this.silLabel1 = new Quataza.UI.Common.SilLabel();
			this.att10BS = new Quataza.UI.Common.SilBindingSource();
			this.silLabel3 = new Quataza.UI.Common.SilLabel();
			this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
			this.silLabel47 = new Quataza.UI.Common.SilLabel();
			this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
			this.lblDeleteCountryTableA = new Quataza.UI.Common.SilLinkLabel();
			this.lblDeleteLineTableA = new Quataza.UI.Common.SilLinkLabel();
			this.euLab = new System.Windows.Forms.Label();
			this.silCountriesGrid1 = new Quataza.UI.Common.SoltatroCountriesGrid();
			this.silCorrectionsStart = new Quataza.UI.Common.SilEmptyLine();
			this.btnAddCorrection = new Quataza.UI.Common.SoltatroButton();
			this.silFlowLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.att10BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// silFlowLayoutPanel
			// 
			this.silFlowLayoutPanel.AutoScroll = true;
			this.silFlowLayoutPanel.AutoSize = true;
			this.silFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.silFlowLayoutPanel.Controls.Add(this.silLabel1);
			this.silFlowLayoutPanel.Controls.Add(this.silLabel3);
			this.silFlowLayoutPanel.Controls.Add(this.silEmptyLine1);
			this.silFlowLayoutPanel.Controls.Add(this.silLabel47);
			this.silFlowLayoutPanel.Controls.Add(this.silEmptyLine4);
			this.silFlowLayoutPanel.Controls.Add(this.lblDeleteCountryTableA);
			this.silFlowLayoutPanel.Controls.Add(this.lblDeleteLineTableA);
			this.silFlowLayoutPanel.Controls.Add(this.euLab);
			this.silFlowLayoutPanel.Controls.Add(this.silCountriesGrid1);
			this.silFlowLayoutPanel.Controls.Add(this.silCorrectionsStart);
			this.silFlowLayoutPanel.Controls.Add(this.btnAddCorrection);
			this.silFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silFlowLayoutPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.silFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.silFlowLayoutPanel.Name = "silFlowLayoutPanel";
			this.silFlowLayoutPanel.RuntimeOptimization = false;
			this.silFlowLayoutPanel.Size = new System.Drawing.Size(1045, 378);
			this.silFlowLayoutPanel.TabIndex = 0;
			// 
			// silLabel1
			// 
			this.silLabel1.AttributeIndex = 1;
			this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att10BS, "ObjectBinding", true));
			this.silFlowLayoutPanel.SetFlowBreak(this.silLabel1, true);
			this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel1.Location = new System.Drawing.Point(3, 6);
			this.silLabel1.Name = "silLabel1";
			this.SetPageBreak(this.silLabel1, true);
			this.silLabel1.Size = new System.Drawing.Size(742, 35);
			this.silLabel1.TabIndex = 12;
			this.silLabel1.Text = "Priloga 10";
			this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// att10BS
			// 
			this.att10BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att10);
			// 
			// silLabel3
			// 
			this.silLabel3.AutoSize = true;
			this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att10BS, "ObjectBinding", true));
			this.silFlowLayoutPanel.SetFlowBreak(this.silLabel3, true);
			this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel3.Location = new System.Drawing.Point(3, 50);
			this.silLabel3.Name = "silLabel3";
			this.silLabel3.Size = new System.Drawing.Size(291, 13);
			this.silLabel3.TabIndex = 4;
			this.silLabel3.Text = "PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA";
			// 
			// silEmptyLine1
			// 
			this.silFlowLayoutPanel.SetFlowBreak(this.silEmptyLine1, true);
			this.silEmptyLine1.Location = new System.Drawing.Point(3, 69);
			this.silEmptyLine1.Name = "silEmptyLine1";
			this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
			this.silEmptyLine1.TabIndex = 5;
			this.silEmptyLine1.Text = null;
			// 
			// silLabel47
			// 
			this.silLabel47.AttributeIndex = 2;
			this.silLabel47.AutoSize = true;
			this.silLabel47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att10BS, "ObjectBinding", true));
			this.silFlowLayoutPanel.SetFlowBreak(this.silLabel47, true);
			this.silLabel47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.silLabel47.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel47.Location = new System.Drawing.Point(3, 94);
			this.silLabel47.Name = "silLabel47";
			this.silLabel47.Size = new System.Drawing.Size(280, 13);
			this.silLabel47.TabIndex = 1000000001;
			this.silLabel47.Text = "PODATEK POD ZAP. ŠT. 18 OBRAČUNA DDPO";
			// 
			// silEmptyLine4
			// 
			this.silFlowLayoutPanel.SetFlowBreak(this.silEmptyLine4, true);
			this.silEmptyLine4.Location = new System.Drawing.Point(3, 113);
			this.silEmptyLine4.Name = "silEmptyLine4";
			this.silEmptyLine4.Size = new System.Drawing.Size(581, 13);
			this.silEmptyLine4.TabIndex = 1000000000;
			this.silEmptyLine4.Text = null;
			// 
			// lblDeleteCountryTableA
			// 
			this.lblDeleteCountryTableA.AutoSize = true;
			this.lblDeleteCountryTableA.Location = new System.Drawing.Point(3, 129);
			this.lblDeleteCountryTableA.Name = "lblDeleteCountryTableA";
			this.lblDeleteCountryTableA.Size = new System.Drawing.Size(61, 13);
			this.lblDeleteCountryTableA.TabIndex = 9;
			this.lblDeleteCountryTableA.Text = "Briši državo";
			this.lblDeleteCountryTableA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteCountryTableA_LinkClicked);
			// 
			// lblDeleteLineTableA
			// 
			this.lblDeleteLineTableA.AutoSize = true;
			this.lblDeleteLineTableA.Location = new System.Drawing.Point(70, 129);
			this.lblDeleteLineTableA.Name = "lblDeleteLineTableA";
			this.lblDeleteLineTableA.Size = new System.Drawing.Size(95, 13);
			this.lblDeleteLineTableA.TabIndex = 8;
			this.lblDeleteLineTableA.Text = "Briši vrstico države";
			this.lblDeleteLineTableA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteLineTableA_LinkClicked);
			// 
			// euLab
			// 
			this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.euLab.Location = new System.Drawing.Point(171, 129);
			this.euLab.Name = "euLab";
			this.euLab.Size = new System.Drawing.Size(651, 17);
			this.euLab.TabIndex = 1000000002;
			this.euLab.Text = "Zneski v eurih s centi";
			this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.silCountriesGrid1.DataMember = "";
			this.silCountriesGrid1.DataSource = this.att10BS;
			this.silCountriesGrid1.FirstHeaderRowHeight = 94;
			this.silFlowLayoutPanel.SetFlowBreak(this.silCountriesGrid1, true);
			this.silCountriesGrid1.InnerListProperty = "DeducationList";
			this.silCountriesGrid1.ListProperty = "CountryList";
			this.silCountriesGrid1.Location = new System.Drawing.Point(3, 149);
			this.silCountriesGrid1.Name = "silCountriesGrid1";
			this.silCountriesGrid1.Size = new System.Drawing.Size(666, 182);
			this.silCountriesGrid1.TabIndex = 0;
			this.silCountriesGrid1.Text = "silCountriesGrid1";
			this.silCountriesGrid1.FocusedLineChanged += new System.EventHandler(this.silCountriesGrid1_FocusedLineChanged);
			// 
			// silCorrectionsStart
			// 
			this.silFlowLayoutPanel.SetFlowBreak(this.silCorrectionsStart, true);
			this.silCorrectionsStart.Location = new System.Drawing.Point(3, 337);
			this.silCorrectionsStart.Name = "silCorrectionsStart";
			this.silCorrectionsStart.Size = new System.Drawing.Size(1028, 2);
			this.silCorrectionsStart.TabIndex = 11;
			this.silCorrectionsStart.Text = null;
			// 
			// btnAddCorrection
			// 
			this.btnAddCorrection.Location = new System.Drawing.Point(3, 345);
			this.btnAddCorrection.Name = "btnAddCorrection";
			this.btnAddCorrection.Size = new System.Drawing.Size(162, 23);
			this.btnAddCorrection.TabIndex = 999999999;
			this.btnAddCorrection.Text = "Dodaj ponovni preračun";
			this.btnAddCorrection.UseVisualStyleBackColor = true;
			this.btnAddCorrection.Click += new System.EventHandler(this.btnAddCorrection_Click);
			// 
			// Att10
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.silFlowLayoutPanel);
			this.Name = "Att10";
			this.Size = new System.Drawing.Size(1045, 378);
			this.silFlowLayoutPanel.ResumeLayout(false);
			this.silFlowLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.att10BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
