namespace Quataza.UI.Ddd.Forms
{
    partial class FrmNaturalTaxSubject
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNaturalTaxSubject));
            this.lblName = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.cbxActivity = new System.Windows.Forms.ComboBox();
            this.bEdit = new System.Windows.Forms.Button();
            this.lblActivity = new System.Windows.Forms.Label();
            this.tbxTaxNumber = new System.Windows.Forms.TextBox();
            this.lblTaxNumber = new System.Windows.Forms.Label();
            this.tbxImmatriculationNumber = new System.Windows.Forms.TextBox();
            this.lblImmatriculationNumber = new System.Windows.Forms.Label();
            this.tbxAddress = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.dtePeriodStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtePeriodEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblPertiodEnd = new System.Windows.Forms.Label();
            this.lblPeriodStart = new System.Windows.Forms.Label();
            this.lblTaxOfficeBranch = new System.Windows.Forms.Label();
            this.cbxTaxOfficeBranch = new System.Windows.Forms.ComboBox();
            this.pnlData = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxCommunity = new System.Windows.Forms.ComboBox();
            this.lblActivityAddress = new System.Windows.Forms.Label();
            this.lblActivityName = new System.Windows.Forms.Label();
            this.tbxActivityAddress = new System.Windows.Forms.TextBox();
            this.tbxActivityName = new System.Windows.Forms.TextBox();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bFindTaxSubject = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this._bsActivities = new System.Windows.Forms.BindingSource(this.components);
            this._bsTaxOfficeBranches = new System.Windows.Forms.BindingSource(this.components);
            this._bsCountries = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.helpButton1 = new Quataza.UI.Common.Controls.HelpButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bClose = new System.Windows.Forms.Button();
            this._bsCommunities = new System.Windows.Forms.BindingSource(this.components);
            this._bsActivitiesOld = new System.Windows.Forms.BindingSource(this.components);
            this.lblActivityOld = new System.Windows.Forms.Label();
            this.cbxActivityOld = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodEnd)).BeginInit();
            this.pnlData.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._bsActivities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bsTaxOfficeBranches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bsCountries)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._bsCommunities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bsActivitiesOld)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(21, 43);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(74, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Ime in priimek:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxName
            // 
            this.tbxName.Location = new System.Drawing.Point(101, 40);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(295, 20);
            this.tbxName.TabIndex = 2;
            // 
            // cbxActivity
            // 
            this.cbxActivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxActivity.FormattingEnabled = true;
            this.cbxActivity.Location = new System.Drawing.Point(113, 180);
            this.cbxActivity.Name = "cbxActivity";
            this.cbxActivity.Size = new System.Drawing.Size(277, 21);
            this.cbxActivity.TabIndex = 6;
            // 
            // bEdit
            // 
            this.bEdit.Enabled = false;
            this.bEdit.Location = new System.Drawing.Point(333, 19);
            this.bEdit.Name = "bEdit";
            this.bEdit.Size = new System.Drawing.Size(75, 23);
            this.bEdit.TabIndex = 2;
            this.bEdit.Text = "&Uredi";
            this.bEdit.UseVisualStyleBackColor = true;
            this.bEdit.Click += new System.EventHandler(this.bEdit_Click);
            // 
            // lblActivity
            // 
            this.lblActivity.AutoSize = true;
            this.lblActivity.Location = new System.Drawing.Point(15, 183);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Size = new System.Drawing.Size(92, 13);
            this.lblActivity.TabIndex = 4;
            this.lblActivity.Text = "SKD po 01.01.08:";
            this.lblActivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbxTaxNumber
            // 
            this.tbxTaxNumber.Location = new System.Drawing.Point(101, 14);
            this.tbxTaxNumber.Name = "tbxTaxNumber";
            this.tbxTaxNumber.Size = new System.Drawing.Size(121, 20);
            this.tbxTaxNumber.TabIndex = 0;
            this.tbxTaxNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTaxNumber_KeyPress);
            // 
            // lblTaxNumber
            // 
            this.lblTaxNumber.AutoSize = true;
            this.lblTaxNumber.Location = new System.Drawing.Point(8, 17);
            this.lblTaxNumber.Name = "lblTaxNumber";
            this.lblTaxNumber.Size = new System.Drawing.Size(87, 13);
            this.lblTaxNumber.TabIndex = 5;
            this.lblTaxNumber.Text = "Davčna številka:";
            this.lblTaxNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbxImmatriculationNumber
            // 
            this.tbxImmatriculationNumber.Location = new System.Drawing.Point(113, 19);
            this.tbxImmatriculationNumber.Name = "tbxImmatriculationNumber";
            this.tbxImmatriculationNumber.Size = new System.Drawing.Size(121, 20);
            this.tbxImmatriculationNumber.TabIndex = 1;
            this.tbxImmatriculationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxImmatriculationNumber_KeyPress);
            // 
            // lblImmatriculationNumber
            // 
            this.lblImmatriculationNumber.AutoSize = true;
            this.lblImmatriculationNumber.Location = new System.Drawing.Point(20, 22);
            this.lblImmatriculationNumber.Name = "lblImmatriculationNumber";
            this.lblImmatriculationNumber.Size = new System.Drawing.Size(87, 13);
            this.lblImmatriculationNumber.TabIndex = 7;
            this.lblImmatriculationNumber.Text = "Matična številka:";
            this.lblImmatriculationNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbxAddress
            // 
            this.tbxAddress.Location = new System.Drawing.Point(101, 66);
            this.tbxAddress.Name = "tbxAddress";
            this.tbxAddress.Size = new System.Drawing.Size(295, 20);
            this.tbxAddress.TabIndex = 3;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(52, 69);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(43, 13);
            this.lblAddress.TabIndex = 9;
            this.lblAddress.Text = "Naslov:";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtePeriodStart
            // 
            this.dtePeriodStart.Location = new System.Drawing.Point(113, 97);
            this.dtePeriodStart.Name = "dtePeriodStart";
            this.dtePeriodStart.Size = new System.Drawing.Size(144, 21);
            this.dtePeriodStart.TabIndex = 4;
            // 
            // dtePeriodEnd
            // 
            this.dtePeriodEnd.Location = new System.Drawing.Point(113, 123);
            this.dtePeriodEnd.Name = "dtePeriodEnd";
            this.dtePeriodEnd.Size = new System.Drawing.Size(144, 21);
            this.dtePeriodEnd.TabIndex = 5;
            // 
            // lblPertiodEnd
            // 
            this.lblPertiodEnd.AutoSize = true;
            this.lblPertiodEnd.Location = new System.Drawing.Point(1, 127);
            this.lblPertiodEnd.Name = "lblPertiodEnd";
            this.lblPertiodEnd.Size = new System.Drawing.Size(106, 13);
            this.lblPertiodEnd.TabIndex = 13;
            this.lblPertiodEnd.Text = "Zaključek delovanja:";
            this.lblPertiodEnd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPeriodStart
            // 
            this.lblPeriodStart.AutoSize = true;
            this.lblPeriodStart.Location = new System.Drawing.Point(13, 101);
            this.lblPeriodStart.Name = "lblPeriodStart";
            this.lblPeriodStart.Size = new System.Drawing.Size(94, 13);
            this.lblPeriodStart.TabIndex = 14;
            this.lblPeriodStart.Text = "Datum registracije:";
            this.lblPeriodStart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTaxOfficeBranch
            // 
            this.lblTaxOfficeBranch.AutoSize = true;
            this.lblTaxOfficeBranch.Location = new System.Drawing.Point(11, 210);
            this.lblTaxOfficeBranch.Name = "lblTaxOfficeBranch";
            this.lblTaxOfficeBranch.Size = new System.Drawing.Size(96, 13);
            this.lblTaxOfficeBranch.TabIndex = 16;
            this.lblTaxOfficeBranch.Text = "Davčna izpostava:";
            this.lblTaxOfficeBranch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbxTaxOfficeBranch
            // 
            this.cbxTaxOfficeBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTaxOfficeBranch.FormattingEnabled = true;
            this.cbxTaxOfficeBranch.Location = new System.Drawing.Point(113, 207);
            this.cbxTaxOfficeBranch.Name = "cbxTaxOfficeBranch";
            this.cbxTaxOfficeBranch.Size = new System.Drawing.Size(277, 21);
            this.cbxTaxOfficeBranch.TabIndex = 7;
            // 
            // pnlData
            // 
            this.pnlData.Controls.Add(this.groupBox3);
            this.pnlData.Controls.Add(this.tbxTaxNumber);
            this.pnlData.Controls.Add(this.lblName);
            this.pnlData.Controls.Add(this.tbxName);
            this.pnlData.Controls.Add(this.lblTaxNumber);
            this.pnlData.Controls.Add(this.tbxAddress);
            this.pnlData.Controls.Add(this.lblAddress);
            this.pnlData.Enabled = false;
            this.pnlData.Location = new System.Drawing.Point(6, 19);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(405, 389);
            this.pnlData.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblActivityOld);
            this.groupBox3.Controls.Add(this.cbxActivityOld);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.cbxCommunity);
            this.groupBox3.Controls.Add(this.lblActivityAddress);
            this.groupBox3.Controls.Add(this.lblActivityName);
            this.groupBox3.Controls.Add(this.tbxActivityAddress);
            this.groupBox3.Controls.Add(this.tbxActivityName);
            this.groupBox3.Controls.Add(this.tbxImmatriculationNumber);
            this.groupBox3.Controls.Add(this.lblImmatriculationNumber);
            this.groupBox3.Controls.Add(this.lblTaxOfficeBranch);
            this.groupBox3.Controls.Add(this.dtePeriodStart);
            this.groupBox3.Controls.Add(this.dtePeriodEnd);
            this.groupBox3.Controls.Add(this.cbxTaxOfficeBranch);
            this.groupBox3.Controls.Add(this.lblActivity);
            this.groupBox3.Controls.Add(this.lblPertiodEnd);
            this.groupBox3.Controls.Add(this.lblPeriodStart);
            this.groupBox3.Controls.Add(this.cbxActivity);
            this.groupBox3.Location = new System.Drawing.Point(6, 102);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(396, 269);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Podatki obratovalnice";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 237);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Občina:";
            // 
            // cbxCommunity
            // 
            this.cbxCommunity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCommunity.FormattingEnabled = true;
            this.cbxCommunity.Location = new System.Drawing.Point(113, 234);
            this.cbxCommunity.Name = "cbxCommunity";
            this.cbxCommunity.Size = new System.Drawing.Size(277, 21);
            this.cbxCommunity.TabIndex = 8;
            // 
            // lblActivityAddress
            // 
            this.lblActivityAddress.AutoSize = true;
            this.lblActivityAddress.Location = new System.Drawing.Point(64, 74);
            this.lblActivityAddress.Name = "lblActivityAddress";
            this.lblActivityAddress.Size = new System.Drawing.Size(43, 13);
            this.lblActivityAddress.TabIndex = 20;
            this.lblActivityAddress.Text = "Naslov:";
            // 
            // lblActivityName
            // 
            this.lblActivityName.AutoSize = true;
            this.lblActivityName.Location = new System.Drawing.Point(70, 48);
            this.lblActivityName.Name = "lblActivityName";
            this.lblActivityName.Size = new System.Drawing.Size(37, 13);
            this.lblActivityName.TabIndex = 19;
            this.lblActivityName.Text = "Naziv:";
            // 
            // tbxActivityAddress
            // 
            this.tbxActivityAddress.Location = new System.Drawing.Point(113, 71);
            this.tbxActivityAddress.Name = "tbxActivityAddress";
            this.tbxActivityAddress.Size = new System.Drawing.Size(277, 20);
            this.tbxActivityAddress.TabIndex = 3;
            // 
            // tbxActivityName
            // 
            this.tbxActivityName.Location = new System.Drawing.Point(113, 45);
            this.tbxActivityName.Name = "tbxActivityName";
            this.tbxActivityName.Size = new System.Drawing.Size(277, 20);
            this.tbxActivityName.TabIndex = 2;
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Enabled = false;
            this.bSave.Location = new System.Drawing.Point(149, 416);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 2;
            this.bSave.Text = "&Shrani";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.Enabled = false;
            this.bCancel.Location = new System.Drawing.Point(230, 416);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "&Prekliči";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(6, 19);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(109, 23);
            this.bNew.TabIndex = 0;
            this.bNew.Text = "&Nov zavezanec";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bFindTaxSubject
            // 
            this.bFindTaxSubject.Location = new System.Drawing.Point(121, 19);
            this.bFindTaxSubject.Name = "bFindTaxSubject";
            this.bFindTaxSubject.Size = new System.Drawing.Size(121, 23);
            this.bFindTaxSubject.TabIndex = 1;
            this.bFindTaxSubject.Text = "&Odpri zavezanca";
            this.bFindTaxSubject.UseVisualStyleBackColor = true;
            this.bFindTaxSubject.Click += new System.EventHandler(this.bFindTaxSubject_Click);
            // 
            // bDelete
            // 
            this.bDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDelete.Enabled = false;
            this.bDelete.Location = new System.Drawing.Point(333, 416);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 3;
            this.bDelete.Text = "&Izbriši";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.helpButton1);
            this.groupBox1.Controls.Add(this.bNew);
            this.groupBox1.Controls.Add(this.bFindTaxSubject);
            this.groupBox1.Controls.Add(this.bEdit);
            this.groupBox1.Location = new System.Drawing.Point(12, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(419, 48);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // helpButton1
            // 
            this.helpButton1.GenerateHelpProvider = true;
            this.helpButton1.HelpFile = "";
            this.helpButton1.HelpKeywordShortcut = "vnoszav";
            this.helpButton1.Image = ((System.Drawing.Image)(resources.GetObject("helpButton1.Image")));
            this.helpButton1.Location = new System.Drawing.Point(277, 19);
            this.helpButton1.Name = "helpButton1";
            this.helpButton1.Size = new System.Drawing.Size(22, 23);
            this.helpButton1.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlData);
            this.groupBox2.Controls.Add(this.bDelete);
            this.groupBox2.Controls.Add(this.bSave);
            this.groupBox2.Controls.Add(this.bCancel);
            this.groupBox2.Location = new System.Drawing.Point(12, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(419, 445);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Podatki zavezanca";
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(345, 509);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 2;
            this.bClose.Text = "&Zapri";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // lblActivityOld
            // 
            this.lblActivityOld.AutoSize = true;
            this.lblActivityOld.Location = new System.Drawing.Point(15, 153);
            this.lblActivityOld.Name = "lblActivityOld";
            this.lblActivityOld.Size = new System.Drawing.Size(92, 13);
            this.lblActivityOld.TabIndex = 23;
            this.lblActivityOld.Text = "SKD do 31.12.07:";
            this.lblActivityOld.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbxActivityOld
            // 
            this.cbxActivityOld.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxActivityOld.FormattingEnabled = true;
            this.cbxActivityOld.Location = new System.Drawing.Point(113, 150);
            this.cbxActivityOld.Name = "cbxActivityOld";
            this.cbxActivityOld.Size = new System.Drawing.Size(277, 21);
            this.cbxActivityOld.TabIndex = 24;
            // 
            // FrmNaturalTaxSubject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 536);
            this.ControlBox = false;
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNaturalTaxSubject";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Urejanje podatkov davčnega zavezanca";
            this.Shown += new System.EventHandler(this.FrmNaturalTaxSubject_Shown);
            this.Load += new System.EventHandler(this.FrmNaturalTaxSubject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodEnd)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._bsActivities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bsTaxOfficeBranches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bsCountries)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._bsCommunities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bsActivitiesOld)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.ComboBox cbxActivity;
        private System.Windows.Forms.Button bEdit;
        private System.Windows.Forms.Label lblActivity;
        private System.Windows.Forms.TextBox tbxTaxNumber;
        private System.Windows.Forms.Label lblTaxNumber;
        private System.Windows.Forms.TextBox tbxImmatriculationNumber;
        private System.Windows.Forms.Label lblImmatriculationNumber;
        private System.Windows.Forms.TextBox tbxAddress;
        private System.Windows.Forms.Label lblAddress;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtePeriodStart;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtePeriodEnd;
        private System.Windows.Forms.Label lblPertiodEnd;
        private System.Windows.Forms.Label lblPeriodStart;
        private System.Windows.Forms.Label lblTaxOfficeBranch;
        private System.Windows.Forms.ComboBox cbxTaxOfficeBranch;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bFindTaxSubject;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.BindingSource _bsActivities;
        private System.Windows.Forms.BindingSource _bsTaxOfficeBranches;
        private System.Windows.Forms.BindingSource _bsCountries;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tbxActivityAddress;
        private System.Windows.Forms.TextBox tbxActivityName;
        private System.Windows.Forms.Label lblActivityAddress;
        private System.Windows.Forms.Label lblActivityName;
        private Quataza.UI.Common.Controls.HelpButton helpButton1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxCommunity;
        private System.Windows.Forms.BindingSource _bsCommunities;
        private System.Windows.Forms.BindingSource _bsActivitiesOld;
        private System.Windows.Forms.Label lblActivityOld;
        private System.Windows.Forms.ComboBox cbxActivityOld;
    }
}
