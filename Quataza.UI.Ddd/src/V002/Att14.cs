/*
 * Shows one annex page whose labels and seven input rows all bind through a single binding source
 * to the Att14 object in the form's document. BindControls casts Root to the V002 root and points
 * the binding source at that object, replacing the design-time type, so it must run before
 * editing. EndEdit commits pending edits back to that object, and Document exposes the same object
 * to containers.
 */
#pragma warning disable 109
#pragma warning disable 1591

namespace Quataza.UI.Ddd.V002 {
    using Quataza.UI.Common;
    
    
    public class Att14 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl {
        
        private System.ComponentModel.IContainer components = null;
        
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        
        private Quataza.UI.Common.SilLabel silLabel1;
        
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        
        /// <summary>
        /// Sole binding source: the three labels bind Text to ObjectBinding, and the seven rows
        /// bind Value to E10, E20, E30, E40, E43, E46 and E50.
        /// </summary>
        private Quataza.UI.Common.SilBindingSource Att14BS;
        
        private Quataza.UI.Common.SilLabel silLabel24;
        
        private Quataza.UI.Common.SilTableProperty silTableProperty1;
        
        private Quataza.UI.Common.SilTableProperty silTableProperty2;
        
        private Quataza.UI.Common.SilTableProperty silTableProperty3;
        
        private Quataza.UI.Common.SilTableProperty silTableProperty4;
        
        private Quataza.UI.Common.SilTableProperty silTableProperty5;
        
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        
        private Quataza.UI.Common.SilTableProperty silTableProperty6;
        
        private Quataza.UI.Common.SilTableProperty silTableProperty7;
        
        private Quataza.UI.Common.SilLabel silLabel3;
        
        public Att14() {
            this.InitializeComponent();
        }
        
        #region BaseForm
        public override void EndEdit() {
            // The base commits first, then pending row values are pushed into the Att14 object.
            base.EndEdit();
            Att14BS.EndEdit();
        }
        
        public override void BindControls() {
            // The cast throws if Root is not the V002 root.
            Classes.Ddd.V002.Root r = (Classes.Ddd.V002.Root)this.Root;
            Att14BS.DataSource = r.Envelope.Body.DDD_DDD.Att14;
        }
        #endregion
        
        #region IDocumentContainer
        public Quataza.Common.DocumentBaseClass Document {
            get {
                // Read from Root on each call, so it matches the object that BindControls bound.
                return ((Classes.Ddd.V002.Root)base.Root).Envelope.Body.DDD_DDD.Att14;
            }
        }
        #endregion
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel24 = new Quataza.UI.Common.SilLabel();
            this.Att14BS = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silTableProperty1 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty2 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty3 = new Quataza.UI.Common.SilTableProperty();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silTableProperty4 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty5 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty6 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty7 = new Quataza.UI.Common.SilTableProperty();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att14BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel24);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.SetPageBreak(this.silFlowLayoutPanel1, false);
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(886, 395);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel24
            // 
            this.silLabel24.AttributeIndex = 1;
            this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel24, true);
            this.silLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel24.Location = new System.Drawing.Point(3, 6);
            this.silLabel24.Name = "silLabel24";
            this.SetPageBreak(this.silLabel24, false);
            this.silLabel24.Size = new System.Drawing.Size(828, 32);
            this.silLabel24.TabIndex = 15;
            this.silLabel24.Text = "Priloga 14";
            this.silLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att14BS
            // 
            this.Att14BS.DataSource = typeof(Quataza.Classes.Ddd.V002.Att14);
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 44);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.SetPageBreak(this.silEmptyLine1, false);
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine1.TabIndex = 16;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel1
            // 
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 67);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.silLabel1.Name = "silLabel1";
            this.SetPageBreak(this.silLabel1, false);
            this.silLabel1.Size = new System.Drawing.Size(398, 26);
            this.silLabel1.TabIndex = 0;
            this.silLabel1.Text = "Podatki o davčni obravnavi po četrtem odstavku 51. člena ZDoh-2";
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 3;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 650F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 138F));
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty1, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty2, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty3, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty4, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty5, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty6, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty7, 0, 7);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 93);
            this.silTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.SetPageBreak(this.silTableLayoutPanel1, false);
            this.silTableLayoutPanel1.RowCount = 8;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(814, 217);
            this.silTableLayoutPanel1.TabIndex = 3;
            // 
            // silTableProperty1
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty1, 3);
            this.silTableProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att14BS, "E10", true));
            this.silTableProperty1.Location = new System.Drawing.Point(1, 28);
            this.silTableProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty1.Name = "silTableProperty1";
            this.SetPageBreak(this.silTableProperty1, false);
            this.silTableProperty1.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty1.TabIndex = 2;
            this.silTableProperty1.Value = "";
            // 
            // silTableProperty2
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty2, 3);
            this.silTableProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att14BS, "E20", true));
            this.silTableProperty2.Location = new System.Drawing.Point(1, 55);
            this.silTableProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty2.Name = "silTableProperty2";
            this.SetPageBreak(this.silTableProperty2, false);
            this.silTableProperty2.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty2.TabIndex = 3;
            this.silTableProperty2.Value = "";
            // 
            // silTableProperty3
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty3, 3);
            this.silTableProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att14BS, "E30", true));
            this.silTableProperty3.Location = new System.Drawing.Point(1, 82);
            this.silTableProperty3.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty3.Name = "silTableProperty3";
            this.SetPageBreak(this.silTableProperty3, false);
            this.silTableProperty3.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty3.TabIndex = 4;
            this.silTableProperty3.Value = "";
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 2;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel3, 3);
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14BS, "ObjectBinding", true));
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(1, 1);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.SetPageBreak(this.silLabel3, false);
            this.silLabel3.Size = new System.Drawing.Size(811, 26);
            this.silLabel3.TabIndex = 0;
            this.silLabel3.Text = "PODATKI O DAVČNI OBRAVNAVI PO 4. ODST. 51. ČL. ZDOH-2";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTableProperty4
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty4, 3);
            this.silTableProperty4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att14BS, "E40", true));
            this.silTableProperty4.Location = new System.Drawing.Point(1, 109);
            this.silTableProperty4.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty4.Name = "silTableProperty4";
            this.SetPageBreak(this.silTableProperty4, false);
            this.silTableProperty4.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty4.TabIndex = 5;
            this.silTableProperty4.Value = "";
            // 
            // silTableProperty5
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty5, 3);
            this.silTableProperty5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att14BS, "E43", true));
            this.silTableProperty5.Location = new System.Drawing.Point(1, 136);
            this.silTableProperty5.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty5.Name = "silTableProperty5";
            this.SetPageBreak(this.silTableProperty5, false);
            this.silTableProperty5.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty5.TabIndex = 6;
            this.silTableProperty5.Value = "";
            // 
            // silTableProperty6
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty6, 3);
            this.silTableProperty6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att14BS, "E46", true));
            this.silTableProperty6.Location = new System.Drawing.Point(1, 163);
            this.silTableProperty6.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty6.Name = "silTableProperty6";
            this.SetPageBreak(this.silTableProperty6, false);
            this.silTableProperty6.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty6.TabIndex = 7;
            this.silTableProperty6.Value = "";
            // 
            // silTableProperty7
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty7, 3);
            this.silTableProperty7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att14BS, "E50", true));
            this.silTableProperty7.Location = new System.Drawing.Point(1, 190);
            this.silTableProperty7.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty7.Name = "silTableProperty7";
            this.SetPageBreak(this.silTableProperty7, false);
            this.silTableProperty7.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty7.TabIndex = 8;
            this.silTableProperty7.Value = "";
            // 
            // Att14
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att14";
            this.Size = new System.Drawing.Size(886, 395);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att14BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
