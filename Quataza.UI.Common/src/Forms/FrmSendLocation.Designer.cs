namespace Quataza.UI.Common.Forms
{
	partial class FrmSendLocation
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSendLocation));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbOther = new System.Windows.Forms.RadioButton();
            this.rbFloppy = new System.Windows.Forms.RadioButton();
            this.rbEDavki = new System.Windows.Forms.RadioButton();
            this.bcancel = new System.Windows.Forms.Button();
            this.bContinue = new System.Windows.Forms.Button();
            this.helpButton1 = new Quataza.UI.Common.Controls.HelpButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbOther);
            this.groupBox1.Controls.Add(this.rbFloppy);
            this.groupBox1.Controls.Add(this.rbEDavki);
            this.groupBox1.Location = new System.Drawing.Point(5, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(431, 123);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Izbira načina prenosa na FURS";
            // 
            // rbOther
            // 
            this.rbOther.AutoSize = true;
            this.rbOther.Location = new System.Drawing.Point(7, 90);
            this.rbOther.Name = "rbOther";
            this.rbOther.Size = new System.Drawing.Size(379, 17);
            this.rbOther.TabIndex = 2;
            this.rbOther.Text = "Podatke bom shranil-a na drugo lokacijo in poskrbel-a za dostavo na FURS";
            this.rbOther.UseVisualStyleBackColor = true;
            // 
            // rbFloppy
            // 
            this.rbFloppy.AutoSize = true;
            this.rbFloppy.Location = new System.Drawing.Point(7, 67);
            this.rbFloppy.Name = "rbFloppy";
            this.rbFloppy.Size = new System.Drawing.Size(318, 17);
            this.rbFloppy.TabIndex = 1;
            this.rbFloppy.Text = "Podatke bom shranil-a na disketo A:\\ in jo odnesel-a na FURS";
            this.rbFloppy.UseVisualStyleBackColor = true;
            this.rbFloppy.Visible = false;
            // 
            // rbEDavki
            // 
            this.rbEDavki.AutoSize = true;
            this.rbEDavki.Checked = true;
            this.rbEDavki.Location = new System.Drawing.Point(7, 28);
            this.rbEDavki.Name = "rbEDavki";
            this.rbEDavki.Size = new System.Drawing.Size(281, 17);
            this.rbEDavki.TabIndex = 0;
            this.rbEDavki.TabStop = true;
            this.rbEDavki.Text = "Podatke bom oddal-a z direktno povezavo na eDavke";
            this.rbEDavki.UseVisualStyleBackColor = true;
            // 
            // bcancel
            // 
            this.bcancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bcancel.Location = new System.Drawing.Point(355, 145);
            this.bcancel.Name = "bcancel";
            this.bcancel.Size = new System.Drawing.Size(75, 23);
            this.bcancel.TabIndex = 2;
            this.bcancel.Text = "&Prekliči";
            this.bcancel.UseVisualStyleBackColor = true;
            this.bcancel.Click += new System.EventHandler(this.bcancel_Click);
            // 
            // bContinue
            // 
            this.bContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bContinue.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bContinue.Location = new System.Drawing.Point(260, 145);
            this.bContinue.Name = "bContinue";
            this.bContinue.Size = new System.Drawing.Size(75, 23);
            this.bContinue.TabIndex = 1;
            this.bContinue.Text = "&Nadaljuj";
            this.bContinue.UseVisualStyleBackColor = true;
            this.bContinue.Click += new System.EventHandler(this.bContinue_Click);
            // 
            // helpButton1
            // 
            this.helpButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.helpButton1.GenerateHelpProvider = true;
            this.helpButton1.HelpFile = "";
            this.helpButton1.HelpKeywordShortcut = "dostava";
            this.helpButton1.Image = ((System.Drawing.Image)(resources.GetObject("helpButton1.Image")));
            this.helpButton1.Location = new System.Drawing.Point(12, 145);
            this.helpButton1.Name = "helpButton1";
            this.helpButton1.Size = new System.Drawing.Size(22, 23);
            this.helpButton1.TabIndex = 3;
            // 
            // FrmSendLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 178);
            this.Controls.Add(this.helpButton1);
            this.Controls.Add(this.bContinue);
            this.Controls.Add(this.bcancel);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(456, 212);
            this.Name = "FrmSendLocation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Priprava podatkov za FURS";
            this.Load += new System.EventHandler(this.FrmSendLocation_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbOther;
		private System.Windows.Forms.RadioButton rbFloppy;
		private System.Windows.Forms.RadioButton rbEDavki;
		private System.Windows.Forms.Button bcancel;
		private System.Windows.Forms.Button bContinue;
		private Quataza.UI.Common.Controls.HelpButton helpButton1;
	}
}
