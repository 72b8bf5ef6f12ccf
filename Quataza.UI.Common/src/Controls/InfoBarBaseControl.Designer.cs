namespace Quataza.UI.Common.Controls
{
    partial class InfoBarBaseControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbTSDetails = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCptDS = new System.Windows.Forms.Label();
            this.lblDS = new System.Windows.Forms.Label();
            this.lblCptImmatriculationNumber = new System.Windows.Forms.Label();
            this.lblImmatriculationNumber = new System.Windows.Forms.Label();
            this.lblCptName = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCptPeriodFrom = new System.Windows.Forms.Label();
            this.lblPeriodFrom = new System.Windows.Forms.Label();
            this.lblCptPeriodTo = new System.Windows.Forms.Label();
            this.lblPeriodTo = new System.Windows.Forms.Label();
            this.lblCptZone = new System.Windows.Forms.Label();
            this.lblZone = new System.Windows.Forms.Label();
            this.lblDocStatusCpt = new System.Windows.Forms.Label();
            this.lblDocStatus = new System.Windows.Forms.Label();
            this.lblDocStatusAdd = new System.Windows.Forms.Label();
            this.lblDocSubmitDate = new System.Windows.Forms.Label();
            this.lblDocSubmitDateValue = new System.Windows.Forms.Label();
            this.lblDocVersionCpt = new System.Windows.Forms.Label();
            this.lblDocVersion = new System.Windows.Forms.Label();
            this.lblProcessTypeCpt = new System.Windows.Forms.Label();
            this.lblProcessType = new System.Windows.Forms.Label();
            this.lValuta = new System.Windows.Forms.Label();
            this.lValutaVal = new System.Windows.Forms.Label();
            this.lblFirstReceivedOn = new System.Windows.Forms.Label();
            this.dtFirstReceivedOn = new SilDateTimeEditor();
            this.metaDataBS = new SilBindingSource();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.msAttachedFiles = new System.Windows.Forms.MenuStrip();
            this.priloženeDatotekeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOpenFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.lbResident = new System.Windows.Forms.Label();
            this.gbTSDetails.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFirstReceivedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataBS)).BeginInit();
            this.msAttachedFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTSDetails
            // 
            this.gbTSDetails.AutoSize = true;
            this.gbTSDetails.Controls.Add(this.flowLayoutPanel1);
            this.gbTSDetails.Location = new System.Drawing.Point(65, -1);
            this.gbTSDetails.Name = "gbTSDetails";
            this.gbTSDetails.Padding = new System.Windows.Forms.Padding(5);
            this.gbTSDetails.Size = new System.Drawing.Size(768, 84);
            this.gbTSDetails.TabIndex = 2;
            this.gbTSDetails.TabStop = false;
            this.gbTSDetails.Text = "Izbrani dokument";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblCptDS);
            this.flowLayoutPanel1.Controls.Add(this.lblDS);
            this.flowLayoutPanel1.Controls.Add(this.lblCptImmatriculationNumber);
            this.flowLayoutPanel1.Controls.Add(this.lblImmatriculationNumber);
            this.flowLayoutPanel1.Controls.Add(this.lblCptName);
            this.flowLayoutPanel1.Controls.Add(this.lblName);
            this.flowLayoutPanel1.Controls.Add(this.lblCptPeriodFrom);
            this.flowLayoutPanel1.Controls.Add(this.lblPeriodFrom);
            this.flowLayoutPanel1.Controls.Add(this.lblCptPeriodTo);
            this.flowLayoutPanel1.Controls.Add(this.lblPeriodTo);
            this.flowLayoutPanel1.Controls.Add(this.lblCptZone);
            this.flowLayoutPanel1.Controls.Add(this.lblZone);
            this.flowLayoutPanel1.Controls.Add(this.lblDocStatusCpt);
            this.flowLayoutPanel1.Controls.Add(this.lblDocStatus);
            this.flowLayoutPanel1.Controls.Add(this.lblDocStatusAdd);
            this.flowLayoutPanel1.Controls.Add(this.lblDocSubmitDate);
            this.flowLayoutPanel1.Controls.Add(this.lblDocSubmitDateValue);
            this.flowLayoutPanel1.Controls.Add(this.lblDocVersionCpt);
            this.flowLayoutPanel1.Controls.Add(this.lblDocVersion);
            this.flowLayoutPanel1.Controls.Add(this.lblProcessTypeCpt);
            this.flowLayoutPanel1.Controls.Add(this.lblProcessType);
            this.flowLayoutPanel1.Controls.Add(this.lValuta);
            this.flowLayoutPanel1.Controls.Add(this.lValutaVal);
            this.flowLayoutPanel1.Controls.Add(this.lblFirstReceivedOn);
            this.flowLayoutPanel1.Controls.Add(this.dtFirstReceivedOn);
            this.flowLayoutPanel1.Controls.Add(this.lbResident);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 18);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(758, 61);
            this.flowLayoutPanel1.TabIndex = 25;
            // 
            // lblCptDS
            // 
            this.lblCptDS.AutoSize = true;
            this.lblCptDS.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCptDS.Location = new System.Drawing.Point(3, 0);
            this.lblCptDS.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCptDS.Name = "lblCptDS";
            this.lblCptDS.Size = new System.Drawing.Size(25, 13);
            this.lblCptDS.TabIndex = 0;
            this.lblCptDS.Text = "DŠ:";
            this.lblCptDS.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDS
            // 
            this.lblDS.AutoSize = true;
            this.lblDS.Location = new System.Drawing.Point(31, 0);
            this.lblDS.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.lblDS.Name = "lblDS";
            this.lblDS.Size = new System.Drawing.Size(55, 13);
            this.lblDS.TabIndex = 1;
            this.lblDS.Text = "12345678";
            // 
            // lblCptImmatriculationNumber
            // 
            this.lblCptImmatriculationNumber.AutoSize = true;
            this.lblCptImmatriculationNumber.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCptImmatriculationNumber.Location = new System.Drawing.Point(92, 0);
            this.lblCptImmatriculationNumber.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.lblCptImmatriculationNumber.Name = "lblCptImmatriculationNumber";
            this.lblCptImmatriculationNumber.Size = new System.Drawing.Size(26, 13);
            this.lblCptImmatriculationNumber.TabIndex = 10;
            this.lblCptImmatriculationNumber.Text = "MŠ:";
            this.lblCptImmatriculationNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblImmatriculationNumber
            // 
            this.lblImmatriculationNumber.AutoSize = true;
            this.lblImmatriculationNumber.Location = new System.Drawing.Point(118, 0);
            this.lblImmatriculationNumber.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.lblImmatriculationNumber.Name = "lblImmatriculationNumber";
            this.lblImmatriculationNumber.Size = new System.Drawing.Size(85, 13);
            this.lblImmatriculationNumber.TabIndex = 11;
            this.lblImmatriculationNumber.Text = "0000000000000";
            // 
            // lblCptName
            // 
            this.lblCptName.AutoSize = true;
            this.lblCptName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCptName.Location = new System.Drawing.Point(209, 0);
            this.lblCptName.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.lblCptName.Name = "lblCptName";
            this.lblCptName.Size = new System.Drawing.Size(37, 13);
            this.lblCptName.TabIndex = 15;
            this.lblCptName.Text = "Naziv:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(246, 0);
            this.lblName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(151, 13);
            this.lblName.TabIndex = 16;
            this.lblName.Text = "Primer podjetje d.o.o.";
            // 
            // lblCptPeriodFrom
            // 
            this.lblCptPeriodFrom.AutoSize = true;
            this.lblCptPeriodFrom.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCptPeriodFrom.Location = new System.Drawing.Point(403, 0);
            this.lblCptPeriodFrom.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.lblCptPeriodFrom.Name = "lblCptPeriodFrom";
            this.lblCptPeriodFrom.Size = new System.Drawing.Size(65, 13);
            this.lblCptPeriodFrom.TabIndex = 17;
            this.lblCptPeriodFrom.Text = "Obdobje od:";
            // 
            // lblPeriodFrom
            // 
            this.lblPeriodFrom.AutoSize = true;
            this.lblPeriodFrom.Location = new System.Drawing.Point(468, 0);
            this.lblPeriodFrom.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.lblPeriodFrom.Name = "lblPeriodFrom";
            this.lblPeriodFrom.Size = new System.Drawing.Size(49, 13);
            this.lblPeriodFrom.TabIndex = 18;
            this.lblPeriodFrom.Text = "1.1.2007";
            // 
            // lblCptPeriodTo
            // 
            this.lblCptPeriodTo.AutoSize = true;
            this.lblCptPeriodTo.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCptPeriodTo.Location = new System.Drawing.Point(523, 0);
            this.lblCptPeriodTo.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.lblCptPeriodTo.Name = "lblCptPeriodTo";
            this.lblCptPeriodTo.Size = new System.Drawing.Size(22, 13);
            this.lblCptPeriodTo.TabIndex = 19;
            this.lblCptPeriodTo.Text = "do:";
            // 
            // lblPeriodTo
            // 
            this.lblPeriodTo.AutoSize = true;
            this.lblPeriodTo.Location = new System.Drawing.Point(545, 0);
            this.lblPeriodTo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.lblPeriodTo.Name = "lblPeriodTo";
            this.lblPeriodTo.Size = new System.Drawing.Size(61, 13);
            this.lblPeriodTo.TabIndex = 20;
            this.lblPeriodTo.Text = "31.12.2007";
            // 
            // lblCptZone
            // 
            this.lblCptZone.AutoSize = true;
            this.lblCptZone.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCptZone.Location = new System.Drawing.Point(612, 0);
            this.lblCptZone.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.lblCptZone.Name = "lblCptZone";
            this.lblCptZone.Size = new System.Drawing.Size(93, 13);
            this.lblCptZone.TabIndex = 21;
            this.lblCptZone.Text = "Ekonomska cona:";
            // 
            // lblZone
            // 
            this.lblZone.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lblZone, true);
            this.lblZone.Location = new System.Drawing.Point(705, 0);
            this.lblZone.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.lblZone.Name = "lblZone";
            this.lblZone.Size = new System.Drawing.Size(27, 13);
            this.lblZone.TabIndex = 22;
            this.lblZone.Text = "brez";
            // 
            // lblDocStatusCpt
            // 
            this.lblDocStatusCpt.AutoSize = true;
            this.lblDocStatusCpt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDocStatusCpt.Location = new System.Drawing.Point(3, 19);
            this.lblDocStatusCpt.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblDocStatusCpt.Name = "lblDocStatusCpt";
            this.lblDocStatusCpt.Size = new System.Drawing.Size(96, 13);
            this.lblDocStatusCpt.TabIndex = 23;
            this.lblDocStatusCpt.Text = "Status dokumenta:";
            // 
            // lblDocStatus
            // 
            this.lblDocStatus.AutoSize = true;
            this.lblDocStatus.Location = new System.Drawing.Point(99, 19);
            this.lblDocStatus.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblDocStatus.Name = "lblDocStatus";
            this.lblDocStatus.Size = new System.Drawing.Size(0, 13);
            this.lblDocStatus.TabIndex = 24;
            // 
            // lblDocStatusAdd
            // 
            this.lblDocStatusAdd.AutoSize = true;
            this.lblDocStatusAdd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDocStatusAdd.Location = new System.Drawing.Point(105, 19);
            this.lblDocStatusAdd.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblDocStatusAdd.Name = "lblDocStatusAdd";
            this.lblDocStatusAdd.Size = new System.Drawing.Size(0, 13);
            this.lblDocStatusAdd.TabIndex = 29;
            // 
            // lblDocSubmitDate
            // 
            this.lblDocSubmitDate.AutoSize = true;
            this.lblDocSubmitDate.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDocSubmitDate.Location = new System.Drawing.Point(108, 19);
            this.lblDocSubmitDate.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblDocSubmitDate.Name = "lblDocSubmitDate";
            this.lblDocSubmitDate.Size = new System.Drawing.Size(0, 13);
            this.lblDocSubmitDate.TabIndex = 30;
            // 
            // lblDocSubmitDateValue
            // 
            this.lblDocSubmitDateValue.AutoSize = true;
            this.lblDocSubmitDateValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDocSubmitDateValue.Location = new System.Drawing.Point(111, 19);
            this.lblDocSubmitDateValue.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblDocSubmitDateValue.Name = "lblDocSubmitDateValue";
            this.lblDocSubmitDateValue.Size = new System.Drawing.Size(0, 13);
            this.lblDocSubmitDateValue.TabIndex = 31;
            // 
            // lblDocVersionCpt
            // 
            this.lblDocVersionCpt.AutoSize = true;
            this.lblDocVersionCpt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDocVersionCpt.Location = new System.Drawing.Point(114, 19);
            this.lblDocVersionCpt.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblDocVersionCpt.Name = "lblDocVersionCpt";
            this.lblDocVersionCpt.Size = new System.Drawing.Size(97, 13);
            this.lblDocVersionCpt.TabIndex = 25;
            this.lblDocVersionCpt.Text = "Verzija dokumenta:";
            // 
            // lblDocVersion
            // 
            this.lblDocVersion.AutoSize = true;
            this.lblDocVersion.Location = new System.Drawing.Point(211, 19);
            this.lblDocVersion.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblDocVersion.Name = "lblDocVersion";
            this.lblDocVersion.Size = new System.Drawing.Size(0, 13);
            this.lblDocVersion.TabIndex = 26;
            // 
            // lblProcessTypeCpt
            // 
            this.lblProcessTypeCpt.AutoSize = true;
            this.lblProcessTypeCpt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblProcessTypeCpt.Location = new System.Drawing.Point(217, 19);
            this.lblProcessTypeCpt.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblProcessTypeCpt.Name = "lblProcessTypeCpt";
            this.lblProcessTypeCpt.Size = new System.Drawing.Size(96, 13);
            this.lblProcessTypeCpt.TabIndex = 27;
            this.lblProcessTypeCpt.Text = "Stanje dokumenta:";
            // 
            // lblProcessType
            // 
            this.lblProcessType.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lblProcessType, true);
            this.lblProcessType.Location = new System.Drawing.Point(313, 19);
            this.lblProcessType.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lblProcessType.Name = "lblProcessType";
            this.lblProcessType.Size = new System.Drawing.Size(0, 13);
            this.lblProcessType.TabIndex = 28;
            // 
            // lValuta
            // 
            this.lValuta.AutoSize = true;
            this.lValuta.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lValuta.Location = new System.Drawing.Point(3, 38);
            this.lValuta.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lValuta.Name = "lValuta";
            this.lValuta.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lValuta.Size = new System.Drawing.Size(40, 16);
            this.lValuta.TabIndex = 32;
            this.lValuta.Text = "Valuta:";
            // 
            // lValutaVal
            // 
            this.lValutaVal.AutoSize = true;
            this.lValutaVal.Location = new System.Drawing.Point(43, 38);
            this.lValutaVal.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lValutaVal.Name = "lValutaVal";
            this.lValutaVal.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lValutaVal.Size = new System.Drawing.Size(0, 16);
            this.lValutaVal.TabIndex = 33;
            // 
            // lblFirstReceivedOn
            // 
            this.lblFirstReceivedOn.AutoSize = true;
            this.lblFirstReceivedOn.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblFirstReceivedOn.Location = new System.Drawing.Point(49, 38);
            this.lblFirstReceivedOn.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblFirstReceivedOn.Name = "lblFirstReceivedOn";
            this.lblFirstReceivedOn.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblFirstReceivedOn.Size = new System.Drawing.Size(76, 16);
            this.lblFirstReceivedOn.TabIndex = 34;
            this.lblFirstReceivedOn.Text = "Datum oddaje:";
            this.toolTip1.SetToolTip(this.lblFirstReceivedOn, "Datum oddaje prvega obrazca, ki se uporabi za knjiženje");
            // 
            // dtFirstReceivedOn
            // 
            this.dtFirstReceivedOn.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.metaDataBS, "FirstReceivedOn", true));
            this.dtFirstReceivedOn.Location = new System.Drawing.Point(128, 38);
            this.dtFirstReceivedOn.Name = "dtFirstReceivedOn";
            this.dtFirstReceivedOn.Size = new System.Drawing.Size(85, 21);
            this.dtFirstReceivedOn.TabIndex = 35;
            this.toolTip1.SetToolTip(this.dtFirstReceivedOn, "Datum oddaje prvega obrazca, ki se uporabi za knjiženje");
            // 
            // metaDataBS
            // 
            this.metaDataBS.DataSource = typeof(Quataza.Common.MetaData);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(59, 76);
            this.panel1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(733, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(144, 76);
            this.panel2.TabIndex = 4;
            // 
            // msAttachedFiles
            // 
            this.msAttachedFiles.Dock = System.Windows.Forms.DockStyle.None;
            this.msAttachedFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.priloženeDatotekeToolStripMenuItem});
            this.msAttachedFiles.Location = new System.Drawing.Point(712, 54);
            this.msAttachedFiles.Name = "msAttachedFiles";
            this.msAttachedFiles.Size = new System.Drawing.Size(116, 24);
            this.msAttachedFiles.TabIndex = 5;
            this.msAttachedFiles.Text = "menuStrip1";
            // 
            // priloženeDatotekeToolStripMenuItem
            // 
            this.priloženeDatotekeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAddFile,
            this.tsmOpenFiles});
            this.priloženeDatotekeToolStripMenuItem.Name = "priloženeDatotekeToolStripMenuItem";
            this.priloženeDatotekeToolStripMenuItem.Size = new System.Drawing.Size(108, 20);
            this.priloženeDatotekeToolStripMenuItem.Text = "Priložene datoteke";
            // 
            // tsmAddFile
            // 
            this.tsmAddFile.Name = "tsmAddFile";
            this.tsmAddFile.Size = new System.Drawing.Size(113, 22);
            this.tsmAddFile.Text = "Dodaj";
            this.tsmAddFile.Click += new System.EventHandler(this.tsmAddFile_Click);
            // 
            // tsmOpenFiles
            // 
            this.tsmOpenFiles.Name = "tsmOpenFiles";
            this.tsmOpenFiles.Size = new System.Drawing.Size(113, 22);
            this.tsmOpenFiles.Text = "Odpri";
            this.tsmOpenFiles.Click += new System.EventHandler(this.tsmOpenFiles_Click);
            // 
            // lbResident
            // 
            this.lbResident.AutoSize = true;
            this.lbResident.Location = new System.Drawing.Point(219, 38);
            this.lbResident.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbResident.Name = "lbResident";
            this.lbResident.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lbResident.Size = new System.Drawing.Size(0, 16);
            this.lbResident.TabIndex = 36;
            // 
            // InfoBarBaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.msAttachedFiles);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbTSDetails);
            this.Controls.Add(this.panel2);
            this.Name = "InfoBarBaseControl";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(882, 86);
            this.gbTSDetails.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFirstReceivedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataBS)).EndInit();
            this.msAttachedFiles.ResumeLayout(false);
            this.msAttachedFiles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbTSDetails;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblCptDS;
        private System.Windows.Forms.Label lblDS;
        private System.Windows.Forms.Label lblCptImmatriculationNumber;
        private System.Windows.Forms.Label lblImmatriculationNumber;
        private System.Windows.Forms.Label lblCptName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCptPeriodFrom;
        private System.Windows.Forms.Label lblPeriodFrom;
        private System.Windows.Forms.Label lblCptPeriodTo;
        private System.Windows.Forms.Label lblPeriodTo;
        private System.Windows.Forms.Label lblCptZone;
        private System.Windows.Forms.Label lblZone;
        private System.Windows.Forms.Label lblDocStatusCpt;
        private System.Windows.Forms.Label lblDocStatus;
        private System.Windows.Forms.Label lblDocVersionCpt;
        private System.Windows.Forms.Label lblDocVersion;
        private System.Windows.Forms.Label lblProcessTypeCpt;
        private System.Windows.Forms.Label lblProcessType;
        private System.Windows.Forms.Label lblDocStatusAdd;
        private System.Windows.Forms.Label lblDocSubmitDate;
        private System.Windows.Forms.Label lblDocSubmitDateValue;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lValuta;
        private System.Windows.Forms.Label lValutaVal;
        private System.Windows.Forms.Label lblFirstReceivedOn;
        private SilDateTimeEditor dtFirstReceivedOn;
        private System.Windows.Forms.ToolTip toolTip1;
        private SilBindingSource metaDataBS;
        private System.Windows.Forms.MenuStrip msAttachedFiles;
        private System.Windows.Forms.ToolStripMenuItem priloženeDatotekeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmAddFile;
        private System.Windows.Forms.ToolStripMenuItem tsmOpenFiles;
        private System.Windows.Forms.Label lbResident;
    }
}
