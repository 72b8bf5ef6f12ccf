/*
 * Finishes building the panel's controls. It binds text boxes to the TaxValue or ReserveLoss of
 * the tBv binding sources, with the ReserveLoss boxes read-only, and lays out table C with one
 * amount bound to E10. It then ends initialization of the components and resumes layout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Common;
using static Quataza.Classes.Ddd.V007.Att14a;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using BaseFormControl=Quataza.UI.Common.BaseFormControl;

namespace Quataza.UI.Ddd.V007
{
    /// <summary>
    /// WinForms class for filling Ddd Attachment one.
    /// </summary>
    public partial class Att14a : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// ResumeLayout(false) followed by PerformLayout lays the panels out once, after every
        /// property and binding above has been set.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.silTextBox98.Name = "silTextBox98";
            this.silTextBox98.Size = new System.Drawing.Size(120, 20);
            this.silTextBox98.TabIndex = 23;

            // 
            // silTextBox99
            // 
            this.silTextBox99.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv4BS, "TaxValue", true));
            this.silTextBox99.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox99.Location = new System.Drawing.Point(464, 168);
            this.silTextBox99.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox99.Name = "silTextBox99";
            this.silTextBox99.Size = new System.Drawing.Size(120, 20);
            this.silTextBox99.TabIndex = 28;

            // 
            // silTextBox100
            // 
            this.silTextBox100.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv5BS, "TaxValue", true));
            this.silTextBox100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox100.Location = new System.Drawing.Point(464, 190);
            this.silTextBox100.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox100.Name = "silTextBox100";
            this.silTextBox100.Size = new System.Drawing.Size(120, 20);
            this.silTextBox100.TabIndex = 33;

            // 
            // silTextBox101
            // 
            this.silTextBox101.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv6BS, "TaxValue", true));
            this.silTextBox101.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox101.Location = new System.Drawing.Point(464, 212);
            this.silTextBox101.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox101.Name = "silTextBox101";
            this.silTextBox101.Size = new System.Drawing.Size(120, 20);
            this.silTextBox101.TabIndex = 38;

            // 
            // silTextBox102
            // 
            this.silTextBox102.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv7BS, "TaxValue", true));
            this.silTextBox102.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox102.Location = new System.Drawing.Point(464, 234);
            this.silTextBox102.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox102.Name = "silTextBox102";
            this.silTextBox102.Size = new System.Drawing.Size(120, 20);
            this.silTextBox102.TabIndex = 43;

            // 
            // silTextBox103
            // 
            this.silTextBox103.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv8BS, "TaxValue", true));
            this.silTextBox103.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox103.Location = new System.Drawing.Point(464, 256);
            this.silTextBox103.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox103.Name = "silTextBox103";
            this.silTextBox103.ReadOnly = true;
            this.silTextBox103.Size = new System.Drawing.Size(120, 20);
            this.silTextBox103.TabIndex = 48;

            // 
            // silTextBox104
            // 
            this.silTextBox104.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv2BS, "ReserveLoss", true));
            this.silTextBox104.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox104.Location = new System.Drawing.Point(585, 124);
            this.silTextBox104.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox104.Name = "silTextBox104";
            this.silTextBox104.ReadOnly = true;
            this.silTextBox104.Size = new System.Drawing.Size(136, 20);
            this.silTextBox104.TabIndex = 19;

            // 
            // silTextBox105
            // 
            this.silTextBox105.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv3BS, "ReserveLoss", true));
            this.silTextBox105.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox105.Location = new System.Drawing.Point(585, 146);
            this.silTextBox105.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox105.Name = "silTextBox105";
            this.silTextBox105.ReadOnly = true;
            this.silTextBox105.Size = new System.Drawing.Size(136, 20);
            this.silTextBox105.TabIndex = 24;

            // 
            // silTextBox106
            // 
            this.silTextBox106.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv4BS, "ReserveLoss", true));
            this.silTextBox106.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox106.Location = new System.Drawing.Point(585, 168);
            this.silTextBox106.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox106.Name = "silTextBox106";
            this.silTextBox106.ReadOnly = true;
            this.silTextBox106.Size = new System.Drawing.Size(136, 20);
            this.silTextBox106.TabIndex = 29;

            // 
            // silTextBox107
            // 
            this.silTextBox107.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv5BS, "ReserveLoss", true));
            this.silTextBox107.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox107.Location = new System.Drawing.Point(585, 190);
            this.silTextBox107.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox107.Name = "silTextBox107";
            this.silTextBox107.ReadOnly = true;
            this.silTextBox107.Size = new System.Drawing.Size(136, 20);
            this.silTextBox107.TabIndex = 34;

            // 
            // silTextBox108
            // 
            this.silTextBox108.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv7BS, "ReserveLoss", true));
            this.silTextBox108.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox108.Location = new System.Drawing.Point(585, 234);
            this.silTextBox108.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox108.Name = "silTextBox108";
            this.silTextBox108.ReadOnly = true;
            this.silTextBox108.Size = new System.Drawing.Size(136, 20);
            this.silTextBox108.TabIndex = 44;

            // 
            // silTextBox109
            // 
            this.silTextBox109.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv6BS, "ReserveLoss", true));
            this.silTextBox109.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox109.Location = new System.Drawing.Point(585, 212);
            this.silTextBox109.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox109.Name = "silTextBox109";
            this.silTextBox109.ReadOnly = true;
            this.silTextBox109.Size = new System.Drawing.Size(136, 20);
            this.silTextBox109.TabIndex = 39;

            // 
            // silTextBox110
            // 
            this.silTextBox110.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv8BS, "ReserveLoss", true));
            this.silTextBox110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox110.Location = new System.Drawing.Point(585, 256);
            this.silTextBox110.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox110.Name = "silTextBox110";
            this.silTextBox110.ReadOnly = true;
            this.silTextBox110.Size = new System.Drawing.Size(136, 20);
            this.silTextBox110.TabIndex = 49;

            // 
            // silEmptyLine5
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 2158);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine5.TabIndex = 162;
            this.silEmptyLine5.Text = null;

            // 
            // silLabel82
            // 
            this.silLabel82.AutoSize = true;
            this.silLabel82.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableC", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel82, true);
            this.silLabel82.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel82.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel82.Location = new System.Drawing.Point(3, 2187);
            this.silLabel82.Name = "silLabel82";
            this.silLabel82.Size = new System.Drawing.Size(82, 17);
            this.silLabel82.TabIndex = 164;
            this.silLabel82.Text = "TABELA C";

            // euLab3
            // 
            this.euLab3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab3.Location = new System.Drawing.Point(3, 2207);
            this.euLab3.Name = "euLab3";
            this.euLab3.Size = new System.Drawing.Size(719, 22);
            this.euLab3.TabIndex = 166;
            this.euLab3.Text = "Zneski v eurih s centi";
            this.euLab3.TextAlign = System.Drawing.ContentAlignment.BottomRight;

            // 
            // tlpTableC
            // 
            this.tlpTableC.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpTableC.ColumnCount = 3;
            this.tlpTableC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpTableC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 541F));
            this.tlpTableC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tlpTableC.Controls.Add(this.label25, 2, 0);
            this.tlpTableC.Controls.Add(this.silLabel85, 1, 0);
            this.tlpTableC.Controls.Add(this.silTextBox63, 2, 1);
            this.tlpTableC.Controls.Add(this.silLabel84, 1, 1);
            this.tlpTableC.Controls.Add(this.silLabel83, 0, 1);
            this.tlpTableC.Location = new System.Drawing.Point(3, 2232);
            this.tlpTableC.Name = "tlpTableC";
            this.tlpTableC.RowCount = 2;
            this.tlpTableC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpTableC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTableC.Size = new System.Drawing.Size(722, 49);
            this.tlpTableC.TabIndex = 3;

            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(587, 1);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(131, 24);
            this.label25.TabIndex = 1;
            this.label25.Text = "Znesek";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // silLabel85
            // 
            this.silLabel85.AttributeIndex = 1;
            this.silLabel85.AutoSize = true;
            this.silLabel85.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableC", true));
            this.silLabel85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel85.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel85.Location = new System.Drawing.Point(45, 7);
            this.silLabel85.Name = "silLabel85";
            this.silLabel85.Size = new System.Drawing.Size(83, 13);
            this.silLabel85.TabIndex = 0;
            this.silLabel85.Text = "Drugi podatki";

            // 
            // silTextBox63
            // 
            this.silTextBox63.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableCData, "E10", true));
            this.silTextBox63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox63.Location = new System.Drawing.Point(584, 26);
            this.silTextBox63.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox63.Name = "silTextBox63";
            this.silTextBox63.Size = new System.Drawing.Size(137, 20);
            this.silTextBox63.TabIndex = 4;

            // 
            // tableCData
            // 
            this.tableCData.DataSource = typeof(Quataza.Classes.Ddd.V007.Att14a.Table14aCData);

            // 
            // silLabel84
            // 
            this.silLabel84.AttributeIndex = 1;
            this.silLabel84.AutoSize = true;
            this.silLabel84.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableCData, "E10", true));
            this.silLabel84.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel84.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel84.Location = new System.Drawing.Point(42, 26);
            this.silLabel84.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel84.Name = "silLabel84";
            this.silLabel84.Size = new System.Drawing.Size(541, 22);
            this.silLabel84.TabIndex = 3;
            this.silLabel84.Text = "Nominalna vrednost lastniškega deleža v pravni osebi, pridobljena s statusnim pre" +
    "oblikovanjem ";
            this.silLabel84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // silLabel83
            // 
            this.silLabel83.AutoSize = true;
            this.silLabel83.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableCData, "E10", true));
            this.silLabel83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel83.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel83.Location = new System.Drawing.Point(1, 26);
            this.silLabel83.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel83.Name = "silLabel83";
            this.silLabel83.Size = new System.Drawing.Size(40, 22);
            this.silLabel83.TabIndex = 2;
            this.silLabel83.Text = "1";
            this.silLabel83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // silEmptyLine6
            // 
            this.silEmptyLine6.Location = new System.Drawing.Point(3, 2287);
            this.silEmptyLine6.Name = "silEmptyLine6";
            this.silEmptyLine6.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine6.TabIndex = 167;
            this.silEmptyLine6.Text = null;

            // 
            // Statement1DataBS
            // 
            this.Statement1DataBS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att14a.StatementIData);

            // Att14a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att14a";
            this.Size = new System.Drawing.Size(886, 2330);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att14aBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            this.silPanel1.ResumeLayout(false);
            this.silPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransferData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferDataTableBS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTranferData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferDataTableBS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIzjava2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenosPravna)).EndInit();
            this.silPanel3.ResumeLayout(false);
            this.silPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferData2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferData1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel72)).EndInit();
            this.silPanel2.ResumeLayout(false);
            this.silPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIzjava1IzbrisIzRegistra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrenos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPripojitevKapitalska)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNovaKapitalska)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIzjava1Priloga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            this.silTableLayoutPanel2.ResumeLayout(false);
            this.silTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv17BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv16BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv15BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv13BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv14BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv12BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv11BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv10BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv9BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv5BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv6BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv7BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAv8BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel73)).EndInit();
            this.tlpTabelaB.ResumeLayout(false);
            this.tlpTabelaB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBv1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel118)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel119)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel120)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel124)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel126)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel128)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel129)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel130)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBv2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBv3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBv4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBv5BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBv6BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBv7BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBv8BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel82)).EndInit();
            this.tlpTableC.ResumeLayout(false);
            this.tlpTableC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableCData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Statement1DataBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
