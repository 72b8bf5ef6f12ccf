namespace Quataza.UI.Common.Controls
{
    partial class DocumentViewControl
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
            this.panelForInfoBarControl = new System.Windows.Forms.Panel();
            this.documentContainerControl1 = new Quataza.UI.Common.Controls.DocumentContainerControl();
            this.attachmentListControl1 = new Quataza.UI.Common.Controls.AttachmentListControl();
            this.SuspendLayout();
            // 
            // panelForInfoBarControl
            // 
            this.panelForInfoBarControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelForInfoBarControl.Location = new System.Drawing.Point(0, 0);
            this.panelForInfoBarControl.Name = "panelForInfoBarControl";
            this.panelForInfoBarControl.Size = new System.Drawing.Size(1004, 86);
            this.panelForInfoBarControl.TabIndex = 0;
            // 
            // documentContainerControl1
            // 
            this.documentContainerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.documentContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentContainerControl1.Location = new System.Drawing.Point(167, 86);
            this.documentContainerControl1.Name = "documentContainerControl1";
            this.documentContainerControl1.Size = new System.Drawing.Size(837, 519);
            this.documentContainerControl1.TabIndex = 2;
            // 
            // attachmentListControl1
            // 
            this.attachmentListControl1.AutoScroll = true;
            this.attachmentListControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.attachmentListControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.attachmentListControl1.Location = new System.Drawing.Point(0, 86);
            this.attachmentListControl1.Name = "attachmentListControl1";
            this.attachmentListControl1.Size = new System.Drawing.Size(167, 519);
            this.attachmentListControl1.TabIndex = 1;
            // 
            // DocumentViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.documentContainerControl1);
            this.Controls.Add(this.attachmentListControl1);
            this.Controls.Add(this.panelForInfoBarControl);
            this.Name = "DocumentViewControl";
            this.Size = new System.Drawing.Size(1004, 605);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelForInfoBarControl;
        private AttachmentListControl attachmentListControl1;
        private DocumentContainerControl documentContainerControl1;
    }
}
