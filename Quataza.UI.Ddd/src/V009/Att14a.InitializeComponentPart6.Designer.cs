namespace Quataza.UI.Ddd.V009
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Interfaces;

    public partial class Att14a : BaseFormControl, IDocumentContainerControl
    {
        private void InitializeComponentPart6()
        {// 
            // silLabel130
            // 
            silLabel130.Size = new System.Drawing.Size(300, 21);
            silLabel130.TabIndex = 46;
            silLabel130.Text = "SKUPAJ sredstva (1 do 7)";
            silLabel130.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox87
            // 
            silTextBox87.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv1BS, "FairValue", true));
            silTextBox87.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox87.Location = new System.Drawing.Point(343, 102);
            silTextBox87.Margin = new System.Windows.Forms.Padding(0);
            silTextBox87.Name = "silTextBox87";
            silTextBox87.Size = new System.Drawing.Size(120, 20);
            silTextBox87.TabIndex = 12;
            // 
            // silTextBox88
            // 
            silTextBox88.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv1BS, "TaxValue", true));
            silTextBox88.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox88.Location = new System.Drawing.Point(464, 102);
            silTextBox88.Margin = new System.Windows.Forms.Padding(0);
            silTextBox88.Name = "silTextBox88";
            silTextBox88.Size = new System.Drawing.Size(120, 20);
            silTextBox88.TabIndex = 13;
            // 
            // silTextBox89
            // 
            silTextBox89.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv1BS, "ReserveLoss", true));
            silTextBox89.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox89.Location = new System.Drawing.Point(585, 102);
            silTextBox89.Margin = new System.Windows.Forms.Padding(0);
            silTextBox89.Name = "silTextBox89";
            silTextBox89.ReadOnly = true;
            silTextBox89.Size = new System.Drawing.Size(156, 20);
            silTextBox89.TabIndex = 14;
            // 
            // silLabel131
            // 
            silLabel131.AttributeIndex = 1;
            silLabel131.AutoSize = true;
            silLabel131.DataBindings.Add(new System.Windows.Forms.Binding("Text", tableBData, "E60", true));
            silLabel131.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel131.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel131.Location = new System.Drawing.Point(42, 212);
            silLabel131.Margin = new System.Windows.Forms.Padding(0);
            silLabel131.Name = "silLabel131";
            silLabel131.Size = new System.Drawing.Size(300, 21);
            silLabel131.TabIndex = 36;
            silLabel131.Text = "Finančne naložbe";
            silLabel131.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox90
            // 
            silTextBox90.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv2BS, "FairValue", true));
            silTextBox90.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox90.Location = new System.Drawing.Point(343, 124);
            silTextBox90.Margin = new System.Windows.Forms.Padding(0);
            silTextBox90.Name = "silTextBox90";
            silTextBox90.Size = new System.Drawing.Size(120, 20);
            silTextBox90.TabIndex = 17;
            // 
            // tBv2BS
            // 
            tBv2BS.DataSource = typeof(Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox91
            // 
            silTextBox91.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv3BS, "FairValue", true));
            silTextBox91.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox91.Location = new System.Drawing.Point(343, 146);
            silTextBox91.Margin = new System.Windows.Forms.Padding(0);
            silTextBox91.Name = "silTextBox91";
            silTextBox91.Size = new System.Drawing.Size(120, 20);
            silTextBox91.TabIndex = 22;
            // 
            // tBv3BS
            // 
            tBv3BS.DataSource = typeof(Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox92
            // 
            silTextBox92.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv4BS, "FairValue", true));
            silTextBox92.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox92.Location = new System.Drawing.Point(343, 168);
            silTextBox92.Margin = new System.Windows.Forms.Padding(0);
            silTextBox92.Name = "silTextBox92";
            silTextBox92.Size = new System.Drawing.Size(120, 20);
            silTextBox92.TabIndex = 27;
            // 
            // tBv4BS
            // 
            tBv4BS.DataSource = typeof(Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox93
            // 
            silTextBox93.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv5BS, "FairValue", true));
            silTextBox93.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox93.Location = new System.Drawing.Point(343, 190);
            silTextBox93.Margin = new System.Windows.Forms.Padding(0);
            silTextBox93.Name = "silTextBox93";
            silTextBox93.Size = new System.Drawing.Size(120, 20);
            silTextBox93.TabIndex = 32;
            // 
            // tBv5BS
            // 
            tBv5BS.DataSource = typeof(Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox94
            // 
            silTextBox94.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv6BS, "FairValue", true));
            silTextBox94.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox94.Location = new System.Drawing.Point(343, 212);
            silTextBox94.Margin = new System.Windows.Forms.Padding(0);
            silTextBox94.Name = "silTextBox94";
            silTextBox94.Size = new System.Drawing.Size(120, 20);
            silTextBox94.TabIndex = 37;
            // 
            // tBv6BS
            // 
            tBv6BS.DataSource = typeof(Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox95
            // 
            silTextBox95.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv7BS, "FairValue", true));
            silTextBox95.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox95.Location = new System.Drawing.Point(343, 234);
            silTextBox95.Margin = new System.Windows.Forms.Padding(0);
            silTextBox95.Name = "silTextBox95";
            silTextBox95.Size = new System.Drawing.Size(120, 20);
            silTextBox95.TabIndex = 42;
            // 
            // tBv7BS
            // 
            tBv7BS.DataSource = typeof(Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox96
            // 
            silTextBox96.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv8BS, "FairValue", true));
            silTextBox96.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox96.Location = new System.Drawing.Point(343, 256);
            silTextBox96.Margin = new System.Windows.Forms.Padding(0);
            silTextBox96.Name = "silTextBox96";
            silTextBox96.ReadOnly = true;
            silTextBox96.Size = new System.Drawing.Size(120, 20);
            silTextBox96.TabIndex = 47;
            // 
            // tBv8BS
            // 
            tBv8BS.DataSource = typeof(Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox97
            // 
            silTextBox97.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv2BS, "TaxValue", true));
            silTextBox97.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox97.Location = new System.Drawing.Point(464, 124);
            silTextBox97.Margin = new System.Windows.Forms.Padding(0);
            silTextBox97.Name = "silTextBox97";
            silTextBox97.Size = new System.Drawing.Size(120, 20);
            silTextBox97.TabIndex = 18;
            // 
            // silTextBox98
            // 
            silTextBox98.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv3BS, "TaxValue", true));
            silTextBox98.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox98.Location = new System.Drawing.Point(464, 146);
            silTextBox98.Margin = new System.Windows.Forms.Padding(0);
            silTextBox98.Name = "silTextBox98";
            silTextBox98.Size = new System.Drawing.Size(120, 20);
            silTextBox98.TabIndex = 23;
            // 
            // silTextBox99
            // 
            silTextBox99.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv4BS, "TaxValue", true));
            silTextBox99.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox99.Location = new System.Drawing.Point(464, 168);
            silTextBox99.Margin = new System.Windows.Forms.Padding(0);
            silTextBox99.Name = "silTextBox99";
            silTextBox99.Size = new System.Drawing.Size(120, 20);
            silTextBox99.TabIndex = 28;
            // 
            // silTextBox100
            // 
            silTextBox100.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv5BS, "TaxValue", true));
            silTextBox100.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox100.Location = new System.Drawing.Point(464, 190);
            silTextBox100.Margin = new System.Windows.Forms.Padding(0);
            silTextBox100.Name = "silTextBox100";
            silTextBox100.Size = new System.Drawing.Size(120, 20);
            silTextBox100.TabIndex = 33;
            // 
            // silTextBox101
            // 
            silTextBox101.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv6BS, "TaxValue", true));
            silTextBox101.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox101.Location = new System.Drawing.Point(464, 212);
            silTextBox101.Margin = new System.Windows.Forms.Padding(0);
            silTextBox101.Name = "silTextBox101";
            silTextBox101.Size = new System.Drawing.Size(120, 20);
            silTextBox101.TabIndex = 38;
            // 
            // silTextBox102
            // 
            silTextBox102.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv7BS, "TaxValue", true));
            silTextBox102.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox102.Location = new System.Drawing.Point(464, 234);
            silTextBox102.Margin = new System.Windows.Forms.Padding(0);
            silTextBox102.Name = "silTextBox102";
            silTextBox102.Size = new System.Drawing.Size(120, 20);
            silTextBox102.TabIndex = 43;
            // 
            // silTextBox103
            // 
            silTextBox103.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv8BS, "TaxValue", true));
            silTextBox103.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox103.Location = new System.Drawing.Point(464, 256);
            silTextBox103.Margin = new System.Windows.Forms.Padding(0);
            silTextBox103.Name = "silTextBox103";
            silTextBox103.ReadOnly = true;
            silTextBox103.Size = new System.Drawing.Size(120, 20);
            silTextBox103.TabIndex = 48;
            // 
            // silTextBox104
            // 
            silTextBox104.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv2BS, "ReserveLoss", true));
            silTextBox104.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox104.Location = new System.Drawing.Point(585, 124);
            silTextBox104.Margin = new System.Windows.Forms.Padding(0);
            silTextBox104.Name = "silTextBox104";
            silTextBox104.ReadOnly = true;
            silTextBox104.Size = new System.Drawing.Size(156, 20);
            silTextBox104.TabIndex = 19;
            // 
            // silTextBox105
            // 
            silTextBox105.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv3BS, "ReserveLoss", true));
            silTextBox105.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox105.Location = new System.Drawing.Point(585, 146);
            silTextBox105.Margin = new System.Windows.Forms.Padding(0);
            silTextBox105.Name = "silTextBox105";
            silTextBox105.ReadOnly = true;
            silTextBox105.Size = new System.Drawing.Size(156, 20);
            silTextBox105.TabIndex = 24;
            // 
            // silTextBox106
            // 
            silTextBox106.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv4BS, "ReserveLoss", true));
            silTextBox106.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox106.Location = new System.Drawing.Point(585, 168);
            silTextBox106.Margin = new System.Windows.Forms.Padding(0);
            silTextBox106.Name = "silTextBox106";
            silTextBox106.ReadOnly = true;
            silTextBox106.Size = new System.Drawing.Size(156, 20);
            silTextBox106.TabIndex = 29;
            // 
            // silTextBox107
            // 
            silTextBox107.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv5BS, "ReserveLoss", true));
            silTextBox107.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox107.Location = new System.Drawing.Point(585, 190);
            silTextBox107.Margin = new System.Windows.Forms.Padding(0);
            silTextBox107.Name = "silTextBox107";
            silTextBox107.ReadOnly = true;
            silTextBox107.Size = new System.Drawing.Size(156, 20);
            silTextBox107.TabIndex = 34;
            // 
            // silTextBox108
            // 
            silTextBox108.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv7BS, "ReserveLoss", true));
            silTextBox108.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox108.Location = new System.Drawing.Point(585, 234);
            silTextBox108.Margin = new System.Windows.Forms.Padding(0);
            silTextBox108.Name = "silTextBox108";
            silTextBox108.ReadOnly = true;
            silTextBox108.Size = new System.Drawing.Size(156, 20);
            silTextBox108.TabIndex = 44;
            // 
            // silTextBox109
            // 
            silTextBox109.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv6BS, "ReserveLoss", true));
            silTextBox109.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox109.Location = new System.Drawing.Point(585, 212);
            silTextBox109.Margin = new System.Windows.Forms.Padding(0);
            silTextBox109.Name = "silTextBox109";
            silTextBox109.ReadOnly = true;
            silTextBox109.Size = new System.Drawing.Size(156, 20);
            silTextBox109.TabIndex = 39;
            // 
            // silTextBox110
            // 
            silTextBox110.DataBindings.Add(new System.Windows.Forms.Binding("Text", tBv8BS, "ReserveLoss", true));
            silTextBox110.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox110.Location = new System.Drawing.Point(585, 256);
            silTextBox110.Margin = new System.Windows.Forms.Padding(0);
            silTextBox110.Name = "silTextBox110";
            silTextBox110.ReadOnly = true;
            silTextBox110.Size = new System.Drawing.Size(156, 20);
            silTextBox110.TabIndex = 49;
            // 
            // silEmptyLine5
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(silEmptyLine5, true);
            silEmptyLine5.Location = new System.Drawing.Point(3, 2268);
            silEmptyLine5.Name = "silEmptyLine5";
            silEmptyLine5.Size = new System.Drawing.Size(300, 13);
            silEmptyLine5.TabIndex = 162;
            silEmptyLine5.Text = null;
            // 
            // silLabel82
            // 
            silLabel82.AutoSize = true;
            silLabel82.DataBindings.Add(new System.Windows.Forms.Binding("Text", Att14aBS, "TableC", true));
            this.silFlowLayoutPanel1.SetFlowBreak(silLabel82, true);
            silLabel82.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel82.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel82.Location = new System.Drawing.Point(3, 2297);
            silLabel82.Name = "silLabel82";
            silLabel82.Size = new System.Drawing.Size(82, 17);
            silLabel82.TabIndex = 164;
            silLabel82.Text = "TABELA C";
            // 
            // euLab3
            // 
            euLab3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            euLab3.Location = new System.Drawing.Point(3, 2317);
            euLab3.Name = "euLab3";
            euLab3.Size = new System.Drawing.Size(719, 22);
            euLab3.TabIndex = 166;
            euLab3.Text = "Zneski v eurih s centi";
            euLab3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // tlpTableC
            // 
            tlpTableC.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tlpTableC.ColumnCount = 3;
            tlpTableC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tlpTableC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 541F));
            tlpTableC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 157F));
            tlpTableC.Controls.Add(label25, 2, 0);
            tlpTableC.Controls.Add(silLabel85, 1, 0);
            tlpTableC.Controls.Add(silTextBox63, 2, 1);
            tlpTableC.Controls.Add(silLabel84, 1, 1);
            tlpTableC.Controls.Add(silLabel83, 0, 1);
            tlpTableC.Location = new System.Drawing.Point(3, 2342);
            tlpTableC.Name = "tlpTableC";
            tlpTableC.RowCount = 2;
            tlpTableC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tlpTableC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tlpTableC.Size = new System.Drawing.Size(740, 49);
            tlpTableC.TabIndex = 3;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Dock = System.Windows.Forms.DockStyle.Fill;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label25.Location = new System.Drawing.Point(587, 1);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(151, 24);
            label25.TabIndex = 1;
            label25.Text = "Znesek";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel85
            // 
            silLabel85.AttributeIndex = 1;
            silLabel85.AutoSize = true;
            silLabel85.DataBindings.Add(new System.Windows.Forms.Binding("Text", Att14aBS, "TableC", true));
            silLabel85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel85.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel85.Location = new System.Drawing.Point(45, 7);
            silLabel85.Name = "silLabel85";
            silLabel85.Size = new System.Drawing.Size(83, 13);
            silLabel85.TabIndex = 0;
            silLabel85.Text = "Drugi podatki";
            // 
            // silTextBox63
            // 
            silTextBox63.DataBindings.Add(new System.Windows.Forms.Binding("Text", tableCData, "E10", true));
            silTextBox63.Dock = System.Windows.Forms.DockStyle.Fill;
            silTextBox63.Location = new System.Drawing.Point(584, 26);
            silTextBox63.Margin = new System.Windows.Forms.Padding(0);
            silTextBox63.Name = "silTextBox63";
            silTextBox63.Size = new System.Drawing.Size(157, 20);
            silTextBox63.TabIndex = 4;
            // 
            // tableCData
            // 
            tableCData.DataSource = typeof(Classes.Ddd.V009.Att14a.Table14aCData);
            // 
            // silLabel84
            // 
            silLabel84.AttributeIndex = 1;
            silLabel84.AutoSize = true;
            silLabel84.DataBindings.Add(new System.Windows.Forms.Binding("Text", tableCData, "E10", true));
            silLabel84.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel84.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel84.Location = new System.Drawing.Point(42, 26);
            silLabel84.Margin = new System.Windows.Forms.Padding(0);
            silLabel84.Name = "silLabel84";
            silLabel84.Size = new System.Drawing.Size(541, 22);
            silLabel84.TabIndex = 3;
            silLabel84.Text = "Nominalna vrednost lastniškega deleža v pravni osebi, pridobljena s statusnim pre" +
    "oblikovanjem ";
            silLabel84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel83
            // 
            silLabel83.AutoSize = true;
            silLabel83.DataBindings.Add(new System.Windows.Forms.Binding("Text", tableCData, "E10", true));
            silLabel83.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel83.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel83.Location = new System.Drawing.Point(1, 26);
            silLabel83.Margin = new System.Windows.Forms.Padding(0);
            silLabel83.Name = "silLabel83";
            silLabel83.Size = new System.Drawing.Size(40, 22);
            silLabel83.TabIndex = 2;
            silLabel83.Text = "1";
            silLabel83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silEmptyLine6
            // 
            silEmptyLine6.Location = new System.Drawing.Point(3, 2397);
            silEmptyLine6.Name = "silEmptyLine6";
            silEmptyLine6.Size = new System.Drawing.Size(300, 13);
            silEmptyLine6.TabIndex = 167;
            silEmptyLine6.Text = null;
            // 
            // Statement1DataBS
            // 
            Statement1DataBS.DataSource = typeof(Classes.Ddd.V009.Att14a.StatementIData);
            // 
            // Att14a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att14a";
            this.Size = new System.Drawing.Size(886, 2415);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Att14aBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel1)).EndInit();
            silPanel1.ResumeLayout(false);
            silPanel1.PerformLayout();
            silPanel4.ResumeLayout(false);
            silPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silTextBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(transferData3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(transferData1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbPrenosZGD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridTransferData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(transferDataTableBS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridTranferData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(transferDataTableBS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbIzjava2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbPrenosPravna)).EndInit();
            silPanel3.ResumeLayout(false);
            silPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silTextBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(transferData2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel72)).EndInit();
            silPanel2.ResumeLayout(false);
            silPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silTextBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbIzjava1IzbrisIzRegistra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbPrenos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbPripojitevKapitalska)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbNovaKapitalska)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbIzjava1Priloga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel29)).EndInit();
            silTableLayoutPanel2.ResumeLayout(false);
            silTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silTextBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tableAData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv17BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv16BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv15BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv13BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv14BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv12BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv11BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv10BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv9BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv5BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv6BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv7BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tAv8BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel73)).EndInit();
            tlpTabelaB.ResumeLayout(false);
            tlpTabelaB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silTextBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tableBData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tBv1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel118)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel119)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel120)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel124)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel126)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel128)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel129)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel130)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tBv2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tBv3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tBv4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tBv5BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tBv6BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tBv7BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tBv8BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel82)).EndInit();
            tlpTableC.ResumeLayout(false);
            tlpTableC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tableCData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Statement1DataBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
