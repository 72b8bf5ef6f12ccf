namespace Quataza.UI.Common.Forms
{
	partial class FrmBugReport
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
			this.components = new System.ComponentModel.Container();
			this.tbName = new System.Windows.Forms.TextBox();
			this.tbPhoneNumber = new System.Windows.Forms.TextBox();
			this.tbEMail = new System.Windows.Forms.TextBox();
			this.bSend = new System.Windows.Forms.Button();
			this.lblName = new System.Windows.Forms.Label();
			this.lblPhoneNumber = new System.Windows.Forms.Label();
			this.lblEMail = new System.Windows.Forms.Label();
			this.lblText = new System.Windows.Forms.Label();
			this.tbDescription = new System.Windows.Forms.TextBox();
			this.lblError2 = new System.Windows.Forms.Label();
			this.cbAttachDoc = new System.Windows.Forms.CheckBox();
			this.gbAttachDoc = new System.Windows.Forms.GroupBox();
			this.cbCustomDocList = new System.Windows.Forms.ComboBox();
			this.docBS = new System.Windows.Forms.BindingSource(this.components);
			this.lblCurrentDoc = new System.Windows.Forms.Label();
			this.rbCustomDoc = new System.Windows.Forms.RadioButton();
			this.rbCurrentDoc = new System.Windows.Forms.RadioButton();
			this.lblSub = new System.Windows.Forms.Label();
			this.bClose = new System.Windows.Forms.Button();
			this.gbAttachDoc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.docBS)).BeginInit();
			this.SuspendLayout();
			// 
			// tbName
			// 
			this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbName.Location = new System.Drawing.Point(15, 65);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(724, 20);
			this.tbName.TabIndex = 0;
			// 
			// tbPhoneNumber
			// 
			this.tbPhoneNumber.Location = new System.Drawing.Point(15, 104);
			this.tbPhoneNumber.Name = "tbPhoneNumber";
			this.tbPhoneNumber.Size = new System.Drawing.Size(314, 20);
			this.tbPhoneNumber.TabIndex = 1;
			// 
			// tbEMail
			// 
			this.tbEMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbEMail.Location = new System.Drawing.Point(337, 104);
			this.tbEMail.Name = "tbEMail";
			this.tbEMail.Size = new System.Drawing.Size(402, 20);
			this.tbEMail.TabIndex = 2;
			// 
			// bSend
			// 
			this.bSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bSend.Location = new System.Drawing.Point(587, 425);
			this.bSend.Name = "bSend";
			this.bSend.Size = new System.Drawing.Size(75, 23);
			this.bSend.TabIndex = 5;
			this.bSend.Text = "Pošlji";
			this.bSend.UseVisualStyleBackColor = true;
			this.bSend.Click += new System.EventHandler(this.bSend_Click);
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(12, 49);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(71, 13);
			this.lblName.TabIndex = 4;
			this.lblName.Text = "Ime in priimek";
			// 
			// lblPhoneNumber
			// 
			this.lblPhoneNumber.AutoSize = true;
			this.lblPhoneNumber.Location = new System.Drawing.Point(12, 88);
			this.lblPhoneNumber.Name = "lblPhoneNumber";
			this.lblPhoneNumber.Size = new System.Drawing.Size(43, 13);
			this.lblPhoneNumber.TabIndex = 5;
			this.lblPhoneNumber.Text = "Telefon";
			// 
			// lblEMail
			// 
			this.lblEMail.AutoSize = true;
			this.lblEMail.Location = new System.Drawing.Point(334, 88);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(92, 13);
			this.lblEMail.TabIndex = 6;
			this.lblEMail.Text = "Elektronska pošta";
			// 
			// lblText
			// 
			this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblText.Location = new System.Drawing.Point(12, 19);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(731, 21);
			this.lblText.TabIndex = 7;
			this.lblText.Text = "Prosilmo, vpišite vaše podatke in opis napake oz. predloga. V primeru, da je prišl" +
				"o do napake, čim bolj natančno opišite korake, s katerimi ste prišli do nje.";
			// 
			// tbDescription
			// 
			this.tbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbDescription.Location = new System.Drawing.Point(15, 151);
			this.tbDescription.Multiline = true;
			this.tbDescription.Name = "tbDescription";
			this.tbDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbDescription.Size = new System.Drawing.Size(724, 96);
			this.tbDescription.TabIndex = 3;
			// 
			// lblError2
			// 
			this.lblError2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblError2.AutoSize = true;
			this.lblError2.Location = new System.Drawing.Point(12, 135);
			this.lblError2.Name = "lblError2";
			this.lblError2.Size = new System.Drawing.Size(175, 13);
			this.lblError2.TabIndex = 6;
			this.lblError2.Text = "Natančen opis napake ali predloga:";
			// 
			// cbAttachDoc
			// 
			this.cbAttachDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbAttachDoc.AutoSize = true;
			this.cbAttachDoc.Location = new System.Drawing.Point(23, 256);
			this.cbAttachDoc.Name = "cbAttachDoc";
			this.cbAttachDoc.Size = new System.Drawing.Size(107, 17);
			this.cbAttachDoc.TabIndex = 4;
			this.cbAttachDoc.Text = "Prilagam obrazec";
			this.cbAttachDoc.UseVisualStyleBackColor = true;
			this.cbAttachDoc.CheckedChanged += new System.EventHandler(this.cbAttachDoc_CheckedChanged);
			// 
			// gbAttachDoc
			// 
			this.gbAttachDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbAttachDoc.Controls.Add(this.cbCustomDocList);
			this.gbAttachDoc.Controls.Add(this.lblCurrentDoc);
			this.gbAttachDoc.Controls.Add(this.rbCustomDoc);
			this.gbAttachDoc.Controls.Add(this.rbCurrentDoc);
			this.gbAttachDoc.Location = new System.Drawing.Point(15, 256);
			this.gbAttachDoc.Name = "gbAttachDoc";
			this.gbAttachDoc.Size = new System.Drawing.Size(724, 132);
			this.gbAttachDoc.TabIndex = 10;
			this.gbAttachDoc.TabStop = false;
			this.gbAttachDoc.Text = "groupBox1";
			// 
			// cbCustomDocList
			// 
			this.cbCustomDocList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbCustomDocList.DataSource = this.docBS;
			this.cbCustomDocList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCustomDocList.Enabled = false;
			this.cbCustomDocList.FormattingEnabled = true;
			this.cbCustomDocList.Location = new System.Drawing.Point(26, 96);
			this.cbCustomDocList.Name = "cbCustomDocList";
			this.cbCustomDocList.Size = new System.Drawing.Size(687, 21);
			this.cbCustomDocList.TabIndex = 2;
			// 
			// docBS
			// 
			this.docBS.DataSource = typeof(Quataza.Common.DocumentKey);
			// 
			// lblCurrentDoc
			// 
			this.lblCurrentDoc.AutoSize = true;
			this.lblCurrentDoc.Location = new System.Drawing.Point(23, 47);
			this.lblCurrentDoc.Name = "lblCurrentDoc";
			this.lblCurrentDoc.Size = new System.Drawing.Size(47, 13);
			this.lblCurrentDoc.TabIndex = 0;
			this.lblCurrentDoc.Text = "Obrazec";
			// 
			// rbCustomDoc
			// 
			this.rbCustomDoc.AutoSize = true;
			this.rbCustomDoc.Enabled = false;
			this.rbCustomDoc.Location = new System.Drawing.Point(8, 73);
			this.rbCustomDoc.Name = "rbCustomDoc";
			this.rbCustomDoc.Size = new System.Drawing.Size(104, 17);
			this.rbCustomDoc.TabIndex = 1;
			this.rbCustomDoc.TabStop = true;
			this.rbCustomDoc.Text = "Sledeči obrazec:";
			this.rbCustomDoc.UseVisualStyleBackColor = true;
			this.rbCustomDoc.CheckedChanged += new System.EventHandler(this.rbCustomDoc_CheckedChanged);
			// 
			// rbCurrentDoc
			// 
			this.rbCurrentDoc.AutoSize = true;
			this.rbCurrentDoc.Enabled = false;
			this.rbCurrentDoc.Location = new System.Drawing.Point(8, 27);
			this.rbCurrentDoc.Name = "rbCurrentDoc";
			this.rbCurrentDoc.Size = new System.Drawing.Size(101, 17);
			this.rbCurrentDoc.TabIndex = 0;
			this.rbCurrentDoc.TabStop = true;
			this.rbCurrentDoc.Text = "Aktivni obrazec:";
			this.rbCurrentDoc.UseVisualStyleBackColor = true;
			this.rbCurrentDoc.CheckedChanged += new System.EventHandler(this.rbCurrentDoc_CheckedChanged);
			// 
			// lblSub
			// 
			this.lblSub.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSub.Location = new System.Drawing.Point(15, 401);
			this.lblSub.Name = "lblSub";
			this.lblSub.Size = new System.Drawing.Size(724, 48);
			this.lblSub.TabIndex = 3;
			this.lblSub.Text = "Jamčimo zaupnost vseh poslanih podatkov. Podatki bodo uporabljeni izključno za reš" +
				"evanje prijavljene napake oz. predloga.";
			// 
			// bClose
			// 
			this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bClose.Location = new System.Drawing.Point(668, 425);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 6;
			this.bClose.Text = "Zapri";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// FrmBugReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(751, 458);
			this.ControlBox = false;
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bSend);
			this.Controls.Add(this.lblSub);
			this.Controls.Add(this.cbAttachDoc);
			this.Controls.Add(this.tbDescription);
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.lblError2);
			this.Controls.Add(this.lblEMail);
			this.Controls.Add(this.lblPhoneNumber);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.tbEMail);
			this.Controls.Add(this.tbPhoneNumber);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.gbAttachDoc);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmBugReport";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Pošiljanje napak in predlogov";
			this.Load += new System.EventHandler(this.FrmBugReport_Load);
			this.gbAttachDoc.ResumeLayout(false);
			this.gbAttachDoc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.docBS)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.TextBox tbPhoneNumber;
		private System.Windows.Forms.TextBox tbEMail;
		private System.Windows.Forms.Button bSend;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblPhoneNumber;
		private System.Windows.Forms.Label lblEMail;
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.TextBox tbDescription;
		private System.Windows.Forms.Label lblError2;
		private System.Windows.Forms.CheckBox cbAttachDoc;
		private System.Windows.Forms.GroupBox gbAttachDoc;
		private System.Windows.Forms.ComboBox cbCustomDocList;
		private System.Windows.Forms.Label lblCurrentDoc;
		private System.Windows.Forms.RadioButton rbCustomDoc;
		private System.Windows.Forms.RadioButton rbCurrentDoc;
		private System.Windows.Forms.Label lblSub;
		private System.Windows.Forms.BindingSource docBS;
		private System.Windows.Forms.Button bClose;
	}
}
