namespace Quataza.UI.Common.Forms
{
    partial class FrmWelcome
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose ( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent ()
        {
            this.bNext = new System.Windows.Forms.Button();
            this.cbNeKaziVec = new System.Windows.Forms.CheckBox();
            this.lWelcome = new System.Windows.Forms.Label();
            this.gbLocation = new System.Windows.Forms.GroupBox();
            this.helpButton2 = new Quataza.UI.Common.Controls.HelpButton();
            this.bLocation = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.fbdLocation = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlBannerMain = new System.Windows.Forms.Panel();
            this.pnlBannerRight = new System.Windows.Forms.Panel();
            this.pnlBannerLeft = new System.Windows.Forms.Panel();
            this.lVerCaption = new System.Windows.Forms.Label();
            this.lVersion = new System.Windows.Forms.Label();
            this.lVsebina = new System.Windows.Forms.Label();
            this.helpButton1 = new Quataza.UI.Common.Controls.HelpButton();
            this.gbLocation.SuspendLayout();
            this.pnlBannerMain.SuspendLayout();
            this.pnlBannerLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // bNext
            // 
            this.bNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bNext.Location = new System.Drawing.Point(571, 485);
            this.bNext.Name = "bNext";
            this.bNext.Size = new System.Drawing.Size(75, 23);
            this.bNext.TabIndex = 1;
            this.bNext.Text = "&Naprej";
            this.bNext.UseVisualStyleBackColor = true;
            this.bNext.Click += new System.EventHandler(this.bNext_Click);
            // 
            // cbNeKaziVec
            // 
            this.cbNeKaziVec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbNeKaziVec.AutoSize = true;
            this.cbNeKaziVec.Location = new System.Drawing.Point(15, 489);
            this.cbNeKaziVec.Name = "cbNeKaziVec";
            this.cbNeKaziVec.Size = new System.Drawing.Size(139, 17);
            this.cbNeKaziVec.TabIndex = 2;
            this.cbNeKaziVec.Text = "Tega okna ne kaži več.";
            this.cbNeKaziVec.UseVisualStyleBackColor = true;
            // 
            // lWelcome
            // 
            this.lWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lWelcome.Location = new System.Drawing.Point(15, 102);
            this.lWelcome.Name = "lWelcome";
            this.lWelcome.Size = new System.Drawing.Size(637, 76);
            this.lWelcome.TabIndex = 3;
            this.lWelcome.Text = "lWelcome";
            this.lWelcome.Click += new System.EventHandler(this.lWelcome_Click);
            // 
            // gbLocation
            // 
            this.gbLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbLocation.Controls.Add(this.helpButton2);
            this.gbLocation.Controls.Add(this.bLocation);
            this.gbLocation.Controls.Add(this.label2);
            this.gbLocation.Controls.Add(this.tbLocation);
            this.gbLocation.Location = new System.Drawing.Point(15, 380);
            this.gbLocation.Name = "gbLocation";
            this.gbLocation.Size = new System.Drawing.Size(637, 89);
            this.gbLocation.TabIndex = 4;
            this.gbLocation.TabStop = false;
            this.gbLocation.Text = "Lokacija podatkov";
            // 
            // helpButton2
            // 
            this.helpButton2.GenerateHelpProvider = true;
            this.helpButton2.HelpFile = "";
            this.helpButton2.HelpKeywordShortcut = "nasvet01";
            this.helpButton2.Image = global::Quataza.UI.Common.Properties.Resources.help_21;
            this.helpButton2.Location = new System.Drawing.Point(610, 11);
            this.helpButton2.Name = "helpButton2";
            this.helpButton2.Size = new System.Drawing.Size(22, 23);
            this.helpButton2.TabIndex = 3;
            // 
            // bLocation
            // 
            this.bLocation.Location = new System.Drawing.Point(556, 52);
            this.bLocation.Name = "bLocation";
            this.bLocation.Size = new System.Drawing.Size(75, 23);
            this.bLocation.TabIndex = 2;
            this.bLocation.Text = "Prebrskaj";
            this.bLocation.UseVisualStyleBackColor = true;
            this.bLocation.Click += new System.EventHandler(this.bLocation_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(495, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Izberite lokacijo za shranjevanje podatkov. Predlagano pot spremenite le, če natančno veste za kaj gre.";
            // 
            // tbLocation
            // 
            this.tbLocation.Location = new System.Drawing.Point(9, 54);
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.Size = new System.Drawing.Size(541, 20);
            this.tbLocation.TabIndex = 0;
            // 
            // pnlBannerMain
            // 
            this.pnlBannerMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.pnlBannerMain.Controls.Add(this.pnlBannerRight);
            this.pnlBannerMain.Controls.Add(this.pnlBannerLeft);
            this.pnlBannerMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBannerMain.Location = new System.Drawing.Point(0, 0);
            this.pnlBannerMain.Name = "pnlBannerMain";
            this.pnlBannerMain.Size = new System.Drawing.Size(680, 86);
            this.pnlBannerMain.TabIndex = 6;
            // 
            // pnlBannerRight
            // 
            this.pnlBannerRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBannerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBannerRight.Location = new System.Drawing.Point(536, 0);
            this.pnlBannerRight.Name = "pnlBannerRight";
            this.pnlBannerRight.Size = new System.Drawing.Size(144, 86);
            this.pnlBannerRight.TabIndex = 1;
            // 
            // pnlBannerLeft
            // 
            this.pnlBannerLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBannerLeft.Controls.Add(this.lVerCaption);
            this.pnlBannerLeft.Controls.Add(this.lVersion);
            this.pnlBannerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBannerLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlBannerLeft.Name = "pnlBannerLeft";
            this.pnlBannerLeft.Size = new System.Drawing.Size(441, 86);
            this.pnlBannerLeft.TabIndex = 0;
            // 
            // lVerCaption
            // 
            this.lVerCaption.AutoSize = true;
            this.lVerCaption.BackColor = System.Drawing.Color.Transparent;
            this.lVerCaption.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lVerCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(185)))), ((int)(((byte)(200)))));
            this.lVerCaption.Location = new System.Drawing.Point(12, 40);
            this.lVerCaption.Name = "lVerCaption";
            this.lVerCaption.Size = new System.Drawing.Size(59, 16);
            this.lVerCaption.TabIndex = 1;
            this.lVerCaption.Text = "Verzija:";
            // 
            // lVersion
            // 
            this.lVersion.AutoSize = true;
            this.lVersion.BackColor = System.Drawing.Color.Transparent;
            this.lVersion.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(185)))), ((int)(((byte)(200)))));
            this.lVersion.Location = new System.Drawing.Point(70, 40);
            this.lVersion.Name = "lVersion";
            this.lVersion.Size = new System.Drawing.Size(0, 16);
            this.lVersion.TabIndex = 0;
            // 
            // lVsebina
            // 
            this.lVsebina.Location = new System.Drawing.Point(38, 191);
            this.lVsebina.Name = "lVsebina";
            this.lVsebina.Size = new System.Drawing.Size(614, 186);
            this.lVsebina.TabIndex = 7;
            this.lVsebina.Text = "lVsebina";
            // 
            // helpButton1
            // 
            this.helpButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpButton1.GenerateHelpProvider = true;
            this.helpButton1.HelpFile = "";
            this.helpButton1.HelpKeywordShortcut = "";
            this.helpButton1.Image = global::Quataza.UI.Common.Properties.Resources.help_21;
            this.helpButton1.Location = new System.Drawing.Point(658, 102);
            this.helpButton1.Name = "helpButton1";
            this.helpButton1.Size = new System.Drawing.Size(22, 23);
            this.helpButton1.TabIndex = 5;
            // 
            // FrmWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 518);
            this.ControlBox = false;
            this.Controls.Add(this.lVsebina);
            this.Controls.Add(this.pnlBannerMain);
            this.Controls.Add(this.helpButton1);
            this.Controls.Add(this.gbLocation);
            this.Controls.Add(this.lWelcome);
            this.Controls.Add(this.cbNeKaziVec);
            this.Controls.Add(this.bNext);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(688, 545);
            this.Name = "FrmWelcome";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quataza";
            this.Load += new System.EventHandler(this.FrmWelcome_Load);
            this.gbLocation.ResumeLayout(false);
            this.gbLocation.PerformLayout();
            this.pnlBannerMain.ResumeLayout(false);
            this.pnlBannerLeft.ResumeLayout(false);
            this.pnlBannerLeft.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button bNext;
        private System.Windows.Forms.CheckBox cbNeKaziVec;
        private System.Windows.Forms.Label lWelcome;
        private System.Windows.Forms.GroupBox gbLocation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Button bLocation;
        private System.Windows.Forms.FolderBrowserDialog fbdLocation;
        private Quataza.UI.Common.Controls.HelpButton helpButton1;
        private Quataza.UI.Common.Controls.HelpButton helpButton2;
        private System.Windows.Forms.Panel pnlBannerMain;
        private System.Windows.Forms.Panel pnlBannerRight;
        private System.Windows.Forms.Panel pnlBannerLeft;
        private System.Windows.Forms.Label lVersion;
        private System.Windows.Forms.Label lVerCaption;
        private System.Windows.Forms.Label lVsebina;
    }
}
