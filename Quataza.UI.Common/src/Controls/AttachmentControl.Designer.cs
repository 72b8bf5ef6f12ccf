namespace Quataza.UI.Common.Controls
{
	partial class AttachmentControl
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
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.lblName = new System.Windows.Forms.Label();
			this.lblObligatory = new System.Windows.Forms.Label();
			this.lblEnclose = new System.Windows.Forms.Label();
			this.pnlAttInner = new System.Windows.Forms.Panel();
			this.pbError = new System.Windows.Forms.PictureBox();
			this.pbWarning = new System.Windows.Forms.PictureBox();
			this.pnlAttBorder = new System.Windows.Forms.Panel();
			this.pnlAttInner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbWarning)).BeginInit();
			this.pnlAttBorder.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.BackColor = System.Drawing.Color.Transparent;
			this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblName.Location = new System.Drawing.Point(4, 4);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(73, 15);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Priloga 3a";
			this.lblName.MouseLeave += new System.EventHandler(this.MouseLeave);
			this.lblName.Click += new System.EventHandler(this.lblName_Click);
			this.lblName.MouseEnter += new System.EventHandler(this.MouseEnter);
			// 
			// lblObligatory
			// 
			this.lblObligatory.AutoSize = true;
			this.lblObligatory.BackColor = System.Drawing.Color.Transparent;
			this.lblObligatory.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblObligatory.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblObligatory.Location = new System.Drawing.Point(78, 19);
			this.lblObligatory.Name = "lblObligatory";
			this.lblObligatory.Size = new System.Drawing.Size(61, 13);
			this.lblObligatory.TabIndex = 6;
			this.lblObligatory.Text = "Neobvezna";
			this.lblObligatory.MouseLeave += new System.EventHandler(this.MouseLeave);
			this.lblObligatory.Click += new System.EventHandler(this.lblEnclose_Click);
			this.lblObligatory.MouseEnter += new System.EventHandler(this.MouseEnter);
			// 
			// lblEnclose
			// 
			this.lblEnclose.AutoSize = true;
			this.lblEnclose.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblEnclose.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblEnclose.Location = new System.Drawing.Point(16, 19);
			this.lblEnclose.Name = "lblEnclose";
			this.lblEnclose.Size = new System.Drawing.Size(64, 13);
			this.lblEnclose.TabIndex = 2;
			this.lblEnclose.Text = "Ni priložena,";
			this.lblEnclose.MouseLeave += new System.EventHandler(this.MouseLeave);
			this.lblEnclose.Click += new System.EventHandler(this.lblEnclose_Click);
			this.lblEnclose.MouseEnter += new System.EventHandler(this.MouseEnter);
			// 
			// pnlAttInner
			// 
			this.pnlAttInner.BackColor = System.Drawing.Color.White;
			this.pnlAttInner.Controls.Add(this.pbError);
			this.pnlAttInner.Controls.Add(this.lblName);
			this.pnlAttInner.Controls.Add(this.pbWarning);
			this.pnlAttInner.Controls.Add(this.lblObligatory);
			this.pnlAttInner.Controls.Add(this.lblEnclose);
			this.pnlAttInner.Location = new System.Drawing.Point(1, 1);
			this.pnlAttInner.Name = "pnlAttInner";
			this.pnlAttInner.Size = new System.Drawing.Size(148, 32);
			this.pnlAttInner.TabIndex = 13;
			this.pnlAttInner.MouseLeave += new System.EventHandler(this.MouseLeave);
			this.pnlAttInner.Click += new System.EventHandler(this.pnlAttInner_Click);
			this.pnlAttInner.MouseEnter += new System.EventHandler(this.MouseEnter);
			// 
			// pbError
			// 
			this.pbError.BackColor = System.Drawing.Color.Transparent;
			this.pbError.Image = global::Quataza.UI.Common.Properties.Resources.GridError;
			this.pbError.Location = new System.Drawing.Point(132, 7);
			this.pbError.Name = "pbError";
			this.pbError.Size = new System.Drawing.Size(13, 13);
			this.pbError.TabIndex = 3;
			this.pbError.TabStop = false;
			this.pbError.MouseLeave += new System.EventHandler(this.MouseLeave);
			this.pbError.Click += new System.EventHandler(this.pbError_Click);
			this.pbError.MouseEnter += new System.EventHandler(this.MouseEnter);
			// 
			// pbWarning
			// 
			this.pbWarning.Image = global::Quataza.UI.Common.Properties.Resources.GridWarning;
			this.pbWarning.Location = new System.Drawing.Point(132, 7);
			this.pbWarning.Name = "pbWarning";
			this.pbWarning.Size = new System.Drawing.Size(13, 13);
			this.pbWarning.TabIndex = 5;
			this.pbWarning.TabStop = false;
			this.pbWarning.MouseLeave += new System.EventHandler(this.MouseLeave);
			this.pbWarning.Click += new System.EventHandler(this.pnlAttInner_Click);
			this.pbWarning.MouseEnter += new System.EventHandler(this.MouseEnter);
			// 
			// pnlAttBorder
			// 
			this.pnlAttBorder.BackColor = System.Drawing.Color.Maroon;
			this.pnlAttBorder.Controls.Add(this.pnlAttInner);
			this.pnlAttBorder.Location = new System.Drawing.Point(0, 2);
			this.pnlAttBorder.Name = "pnlAttBorder";
			this.pnlAttBorder.Size = new System.Drawing.Size(150, 34);
			this.pnlAttBorder.TabIndex = 13;
			// 
			// AttachmentControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlAttBorder);
			this.Name = "AttachmentControl";
			this.Size = new System.Drawing.Size(150, 38);
			this.pnlAttInner.ResumeLayout(false);
			this.pnlAttInner.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbWarning)).EndInit();
			this.pnlAttBorder.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.PictureBox pbWarning;
		private System.Windows.Forms.PictureBox pbError;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblObligatory;
		private System.Windows.Forms.Label lblEnclose;
		private System.Windows.Forms.Panel pnlAttInner;
		private System.Windows.Forms.Panel pnlAttBorder;
	}
}
