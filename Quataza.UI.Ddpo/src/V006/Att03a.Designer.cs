namespace Quataza.UI.Ddpo.V006
{
    partial class Att03a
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
            this.silFlowLayoutPanel = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel27 = new Quataza.UI.Common.SilLabel();
            this.att3aBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silRowsStart = new Quataza.UI.Common.SilEmptyLine();
            this.btnAdd = new Quataza.UI.Common.SoltatroButton();
            this.silFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att3aBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel
            // 
            this.silFlowLayoutPanel.AutoScroll = true;
            this.silFlowLayoutPanel.AutoSize = true;
            this.silFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.silFlowLayoutPanel.Controls.Add(this.silLabel27);
            this.silFlowLayoutPanel.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel.Controls.Add(this.silRowsStart);
            this.silFlowLayoutPanel.Controls.Add(this.btnAdd);
            this.silFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel.Name = "silFlowLayoutPanel";
            this.SetPageBreak(this.silFlowLayoutPanel, false);
            this.silFlowLayoutPanel.RuntimeOptimization = false;
            this.silFlowLayoutPanel.Size = new System.Drawing.Size(948, 645);
            this.silFlowLayoutPanel.TabIndex = 0;
            // 
            // silLabel27
            // 
            this.silLabel27.AttributeIndex = 1;
            this.silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att3aBS, "ObjectBinding", true));
            this.silFlowLayoutPanel.SetFlowBreak(this.silLabel27, true);
            this.silLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel27.Location = new System.Drawing.Point(3, 6);
            this.silLabel27.Name = "silLabel27";
            this.SetPageBreak(this.silLabel27, false);
            this.silLabel27.Size = new System.Drawing.Size(670, 27);
            this.silLabel27.TabIndex = 16;
            this.silLabel27.Text = "Priloga 3a";
            this.silLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att3aBS
            // 
            this.att3aBS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att03a);
            // 
            // silLabel3
            // 
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att3aBS, "ObjectBinding", true));
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 42);
            this.silLabel3.Name = "silLabel3";
            this.SetPageBreak(this.silLabel3, false);
            this.silLabel3.Size = new System.Drawing.Size(942, 13);
            this.silLabel3.TabIndex = 14;
            this.silLabel3.Text = "PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV";
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 61);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.SetPageBreak(this.silEmptyLine1, false);
            this.silEmptyLine1.Size = new System.Drawing.Size(942, 7);
            this.silEmptyLine1.TabIndex = 24;
            this.silEmptyLine1.Text = null;
            // 
            // silRowsStart
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.silRowsStart, true);
            this.silRowsStart.Location = new System.Drawing.Point(3, 74);
            this.silRowsStart.Name = "silRowsStart";
            this.SetPageBreak(this.silRowsStart, false);
            this.silRowsStart.Size = new System.Drawing.Size(942, 11);
            this.silRowsStart.TabIndex = 22;
            this.silRowsStart.Text = null;
            this.silRowsStart.Click += new System.EventHandler(this.silRowsStart_Click);
            // 
            // btnAdd
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.btnAdd, true);
            this.btnAdd.Location = new System.Drawing.Point(3, 91);
            this.btnAdd.Name = "btnAdd";
            this.SetPageBreak(this.btnAdd, false);
            this.btnAdd.Size = new System.Drawing.Size(170, 23);
            this.btnAdd.TabIndex = 999999999;
            this.btnAdd.Text = "Dodaj razkrite rezerve";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // Att03a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel);
            this.MaximumSize = new System.Drawing.Size(1500, 10000000);
            this.Name = "Att03a";
            this.Size = new System.Drawing.Size(948, 645);
            this.silFlowLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att3aBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel;
        private Quataza.UI.Common.SilLabel silLabel27;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SoltatroButton btnAdd;
        private Quataza.UI.Common.SilBindingSource att3aBS;
        private Quataza.UI.Common.SilEmptyLine silRowsStart;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
    }
}
