namespace Quataza.UI.Ddpo.V007
{
  partial class Att10Corrections
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att10Corrections));
      this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
      this.silLabel1 = new Quataza.UI.Common.SilLabel();
      this.correctionsBS = new Quataza.UI.Common.SilBindingSource();
      this.silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
      this.correctionsRowBS = new Quataza.UI.Common.SilBindingSource();
      this.silLabel2 = new Quataza.UI.Common.SilLabel();
      this.silDateTimeEditor2 = new Quataza.UI.Common.SilDateTimeEditor();
      this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
      this.lblDeleteCountryTableA = new Quataza.UI.Common.SilLinkLabel();
      this.lblDeleteLineTableA = new Quataza.UI.Common.SilLinkLabel();
      this.silCountriesGrid1 = new Quataza.UI.Common.SoltatroCountriesGrid();
      this.silButton1 = new Quataza.UI.Common.SoltatroButton();
      this.silFlowLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.correctionsBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.correctionsRowBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).BeginInit();
      this.SuspendLayout();
      // 
      // silFlowLayoutPanel1
      // 
      this.silFlowLayoutPanel1.AutoSize = true;
      this.silFlowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.silFlowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
      this.silFlowLayoutPanel1.Controls.Add(this.silDateTimeEditor1);
      this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
      this.silFlowLayoutPanel1.Controls.Add(this.silDateTimeEditor2);
      this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
      this.silFlowLayoutPanel1.Controls.Add(this.lblDeleteCountryTableA);
      this.silFlowLayoutPanel1.Controls.Add(this.lblDeleteLineTableA);
      this.silFlowLayoutPanel1.Controls.Add(this.silCountriesGrid1);
      this.silFlowLayoutPanel1.Controls.Add(this.silButton1);
      this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
      this.silFlowLayoutPanel1.RuntimeOptimization = false;
      this.SetPageBreak(this.silFlowLayoutPanel1, false);
      this.silFlowLayoutPanel1.Size = new System.Drawing.Size(841, 259);
      this.silFlowLayoutPanel1.TabIndex = 0;
      // 
      // silLabel1
      // 
      this.silLabel1.AttributeIndex = 3;
      this.silLabel1.AutoSize = true;
      this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.correctionsBS, "PeriodStart", true));
      this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.silLabel1.Location = new System.Drawing.Point(3, 6);
      this.silLabel1.Name = "silLabel1";
      this.SetPageBreak(this.silLabel1, true);
      this.silLabel1.Size = new System.Drawing.Size(161, 13);
      this.silLabel1.TabIndex = 12;
      this.silLabel1.Text = "Ponovni preračun za obdobje od";
      // 
      // correctionsBS
      // 
      this.correctionsBS.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att10.CorrectionsTableData);
      // 
      // silDateTimeEditor1
      // 
      this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.correctionsRowBS, "PeriodStart", true));
      this.silDateTimeEditor1.Location = new System.Drawing.Point(170, 3);
      this.silDateTimeEditor1.Name = "silDateTimeEditor1";
      this.SetPageBreak(this.silDateTimeEditor1, false);
      this.silDateTimeEditor1.Size = new System.Drawing.Size(84, 21);
      this.silDateTimeEditor1.TabIndex = 0;
      this.silDateTimeEditor1.Value = null;
      // 
      // correctionsRowBS
      // 
      this.correctionsRowBS.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att10.CorrectionsRowData);
      // 
      // silLabel2
      // 
      this.silLabel2.AttributeIndex = 3;
      this.silLabel2.AutoSize = true;
      this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.correctionsBS, "PeriodEnd", true));
      this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.silLabel2.Location = new System.Drawing.Point(260, 6);
      this.silLabel2.Name = "silLabel2";
      this.SetPageBreak(this.silLabel2, false);
      this.silLabel2.Size = new System.Drawing.Size(21, 13);
      this.silLabel2.TabIndex = 13;
      this.silLabel2.Text = "Do";
      // 
      // silDateTimeEditor2
      // 
      this.silDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.correctionsRowBS, "PeriodEnd", true));
      this.silDateTimeEditor2.Location = new System.Drawing.Point(287, 3);
      this.silDateTimeEditor2.Name = "silDateTimeEditor2";
      this.SetPageBreak(this.silDateTimeEditor2, false);
      this.silDateTimeEditor2.Size = new System.Drawing.Size(84, 21);
      this.silDateTimeEditor2.TabIndex = 1;
      this.silDateTimeEditor2.Value = null;
      // 
      // silEmptyLine1
      // 
      this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
      this.silEmptyLine1.Location = new System.Drawing.Point(377, 3);
      this.silEmptyLine1.Name = "silEmptyLine1";
      this.SetPageBreak(this.silEmptyLine1, false);
      this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
      this.silEmptyLine1.TabIndex = 5;
      this.silEmptyLine1.Text = null;
      // 
      // lblDeleteCountryTableA
      // 
      this.lblDeleteCountryTableA.AutoSize = true;
      this.lblDeleteCountryTableA.Location = new System.Drawing.Point(3, 27);
      this.lblDeleteCountryTableA.Name = "lblDeleteCountryTableA";
      this.SetPageBreak(this.lblDeleteCountryTableA, false);
      this.lblDeleteCountryTableA.Size = new System.Drawing.Size(61, 13);
      this.lblDeleteCountryTableA.TabIndex = 2;
      this.lblDeleteCountryTableA.Text = "Briši državo";
      this.lblDeleteCountryTableA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteCountryTableA_LinkClicked);
      // 
      // lblDeleteLineTableA
      // 
      this.lblDeleteLineTableA.AutoSize = true;
      this.silFlowLayoutPanel1.SetFlowBreak(this.lblDeleteLineTableA, true);
      this.lblDeleteLineTableA.Location = new System.Drawing.Point(70, 27);
      this.lblDeleteLineTableA.Name = "lblDeleteLineTableA";
      this.SetPageBreak(this.lblDeleteLineTableA, false);
      this.lblDeleteLineTableA.Size = new System.Drawing.Size(95, 13);
      this.lblDeleteLineTableA.TabIndex = 3;
      this.lblDeleteLineTableA.Text = "Briši vrstico države";
      this.lblDeleteLineTableA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteLineTableA_LinkClicked);
      // 
      // silCountriesGrid1
      // 
      this.silCountriesGrid1.Columns = new string[] { "IncomeType", "E10", "E20", "E30", "E40", "E50", "E60", "E70", "E80", "E90", "E100" };
      this.silCountriesGrid1.Countries = null;
      this.silCountriesGrid1.DataMember = "";
      this.silCountriesGrid1.DataSource = this.correctionsRowBS;
      this.silCountriesGrid1.FirstHeaderRowHeight = 94;
      this.silFlowLayoutPanel1.SetFlowBreak(this.silCountriesGrid1, true);
      this.silCountriesGrid1.InnerListProperty = "DeducationList";
      this.silCountriesGrid1.ListProperty = "CountryList";
      this.silCountriesGrid1.Location = new System.Drawing.Point(3, 43);
      this.silCountriesGrid1.Name = "silCountriesGrid1";
      this.SetPageBreak(this.silCountriesGrid1, false);
      this.silCountriesGrid1.Size = new System.Drawing.Size(666, 182);
      this.silCountriesGrid1.TabIndex = 4;
      this.silCountriesGrid1.Text = "silCountriesGrid1";
      this.silCountriesGrid1.CountryRowsSumControlsCreaded += new Quataza.UI.Common.ControlsCreadedEventHandler(this.silCountriesGrid1_CountryRowsSumControlsCreaded);
      this.silCountriesGrid1.CountryRowSumControlsCreaded += new Quataza.UI.Common.ControlsCreadedEventHandler(this.silCountriesGrid1_CountryRowSumControlsCreaded);
      this.silCountriesGrid1.FocusedLineChanged += new System.EventHandler(this.silCountriesGrid1_FocusedLineChanged);
      // 
      // silButton1
      // 
      this.silFlowLayoutPanel1.SetFlowBreak(this.silButton1, true);
      this.silButton1.Location = new System.Drawing.Point(3, 231);
      this.silButton1.Name = "silButton1";
      this.SetPageBreak(this.silButton1, false);
      this.silButton1.Size = new System.Drawing.Size(161, 23);
      this.silButton1.TabIndex = 5;
      this.silButton1.TabStop = false;
      this.silButton1.Text = "Odstrani ponovni preračun";
      this.silButton1.UseVisualStyleBackColor = true;
      this.silButton1.Click += new System.EventHandler(this.silButton1_Click);
      // 
      // Att10Corrections
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.silFlowLayoutPanel1);
      this.Name = "Att10Corrections";
      this.Size = new System.Drawing.Size(841, 259);
      this.silFlowLayoutPanel1.ResumeLayout(false);
      this.silFlowLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.correctionsBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.correctionsRowBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Common.SilFlowLayoutPanel silFlowLayoutPanel1;
    private Common.SilEmptyLine silEmptyLine1;
    private Common.SoltatroCountriesGrid silCountriesGrid1;
    private Common.SilBindingSource correctionsBS;
    private Common.SilLinkLabel lblDeleteCountryTableA;
    private Common.SilLinkLabel lblDeleteLineTableA;
    private Common.SilDateTimeEditor silDateTimeEditor1;
    private Common.SilDateTimeEditor silDateTimeEditor2;
    private Common.SilLabel silLabel1;
    private Common.SilLabel silLabel2;
    private Common.SilBindingSource correctionsRowBS;
    private Common.SoltatroButton silButton1;
  }
}
