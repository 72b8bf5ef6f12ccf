/*
 * Lays out the table B grid by placing labels and text boxes in fixed cells and setting its 19 row
 * heights; each row's labels and box bind to the same tableBData field.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Classes.Common;
using static Quataza.Classes.Ddd.V009.Att14a;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Interfaces;
using Infragistics.Win.UltraWinGrid;

namespace Quataza.UI.Ddd.V009
{
    public partial class Att14a
    {
        #region Metode

        #region Init

        /// <summary>
        /// Loads resources once for the long label texts. The E90 difference box is read-only, so
        /// it only shows the bound value.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att14a));
            this.tlpTabelaB.Controls.Add(this.silLabel108, 4, 2);
            this.tlpTabelaB.Controls.Add(this.silLabel109, 4, 1);
            this.tlpTabelaB.Controls.Add(this.silLabel110, 3, 1);
            this.tlpTabelaB.Controls.Add(this.silLabel111, 3, 2);
            this.tlpTabelaB.Controls.Add(this.silLabel112, 2, 2);
            this.tlpTabelaB.Controls.Add(this.silLabel113, 0, 0);
            this.tlpTabelaB.Controls.Add(this.silLabel114, 1, 0);
            this.tlpTabelaB.Controls.Add(this.silLabel115, 2, 1);
            this.tlpTabelaB.Controls.Add(this.label29, 1, 1);
            this.tlpTabelaB.Controls.Add(this.silLabel116, 0, 3);
            this.tlpTabelaB.Controls.Add(this.silLabel117, 0, 4);
            this.tlpTabelaB.Controls.Add(this.silLabel118, 0, 5);
            this.tlpTabelaB.Controls.Add(this.silLabel119, 0, 6);
            this.tlpTabelaB.Controls.Add(this.silLabel120, 0, 7);
            this.tlpTabelaB.Controls.Add(this.silLabel121, 0, 8);
            this.tlpTabelaB.Controls.Add(this.silLabel122, 0, 9);
            this.tlpTabelaB.Controls.Add(this.silLabel123, 0, 10);
            this.tlpTabelaB.Controls.Add(this.silLabel124, 1, 3);
            this.tlpTabelaB.Controls.Add(this.silLabel125, 1, 4);
            this.tlpTabelaB.Controls.Add(this.silLabel126, 1, 5);
            this.tlpTabelaB.Controls.Add(this.silLabel127, 1, 6);
            this.tlpTabelaB.Controls.Add(this.silLabel128, 1, 7);
            this.tlpTabelaB.Controls.Add(this.silLabel129, 1, 9);
            this.tlpTabelaB.Controls.Add(this.silLabel130, 1, 10);
            this.tlpTabelaB.Controls.Add(this.silTextBox87, 2, 3);
            this.tlpTabelaB.Controls.Add(this.silTextBox88, 3, 3);
            this.tlpTabelaB.Controls.Add(this.silTextBox89, 4, 3);
            this.tlpTabelaB.Controls.Add(this.silLabel131, 1, 8);
            this.tlpTabelaB.Controls.Add(this.silTextBox90, 2, 4);
            this.tlpTabelaB.Controls.Add(this.silTextBox91, 2, 5);
            this.tlpTabelaB.Controls.Add(this.silTextBox92, 2, 6);
            this.tlpTabelaB.Controls.Add(this.silTextBox93, 2, 7);
            this.tlpTabelaB.Controls.Add(this.silTextBox94, 2, 8);
            this.tlpTabelaB.Controls.Add(this.silTextBox95, 2, 9);
            this.tlpTabelaB.Controls.Add(this.silTextBox96, 2, 10);
            this.tlpTabelaB.Controls.Add(this.silTextBox97, 3, 4);
            this.tlpTabelaB.Controls.Add(this.silTextBox98, 3, 5);
            this.tlpTabelaB.Controls.Add(this.silTextBox99, 3, 6);
            this.tlpTabelaB.Controls.Add(this.silTextBox100, 3, 7);
            this.tlpTabelaB.Controls.Add(this.silTextBox101, 3, 8);
            this.tlpTabelaB.Controls.Add(this.silTextBox102, 3, 9);
            this.tlpTabelaB.Controls.Add(this.silTextBox103, 3, 10);
            this.tlpTabelaB.Controls.Add(this.silTextBox104, 4, 4);
            this.tlpTabelaB.Controls.Add(this.silTextBox105, 4, 5);
            this.tlpTabelaB.Controls.Add(this.silTextBox106, 4, 6);
            this.tlpTabelaB.Controls.Add(this.silTextBox107, 4, 7);
            this.tlpTabelaB.Controls.Add(this.silTextBox108, 4, 9);
            this.tlpTabelaB.Controls.Add(this.silTextBox109, 4, 8);
            this.tlpTabelaB.Controls.Add(this.silTextBox110, 4, 10);
            this.tlpTabelaB.Location = new System.Drawing.Point(3, 1688);
            this.tlpTabelaB.Name = "tlpTabelaB";
            this.tlpTabelaB.RowCount = 19;
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTabelaB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTabelaB.Size = new System.Drawing.Size(740, 574);
            this.tlpTabelaB.TabIndex = 2;
            // 
            // silTextBox67
            // 
            this.silTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E34", true));
            this.silTextBox67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox67.Location = new System.Drawing.Point(585, 508);
            this.silTextBox67.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox67.Name = "silTextBox67";
            this.silTextBox67.Size = new System.Drawing.Size(156, 20);
            this.silTextBox67.TabIndex = 68;
            // 
            // tableBData
            // 
            this.tableBData.DataSource = typeof(Quataza.Classes.Ddd.V009.Att14a.Table14aBData);
            // 
            // silLabel93
            // 
            this.silLabel93.AttributeIndex = 1;
            this.silLabel93.AutoSize = true;
            this.tlpTabelaB.SetColumnSpan(this.silLabel93, 3);
            this.silLabel93.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E34", true));
            this.silLabel93.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel93.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel93.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel93.Location = new System.Drawing.Point(42, 508);
            this.silLabel93.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel93.Name = "silLabel93";
            this.silLabel93.Size = new System.Drawing.Size(542, 42);
            this.silLabel93.TabIndex = 70;
            this.silLabel93.Text = resources.GetString("silLabel93.Text");
            this.silLabel93.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel92
            // 
            this.silLabel92.AutoSize = true;
            this.silLabel92.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E34", true));
            this.silLabel92.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel92.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel92.Location = new System.Drawing.Point(1, 508);
            this.silLabel92.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel92.Name = "silLabel92";
            this.silLabel92.Size = new System.Drawing.Size(40, 42);
            this.silLabel92.TabIndex = 69;
            this.silLabel92.Text = "3";
            this.silLabel92.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox62
            // 
            this.silTextBox62.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E32", true));
            this.silTextBox62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox62.Location = new System.Drawing.Point(585, 465);
            this.silTextBox62.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox62.Name = "silTextBox62";
            this.silTextBox62.Size = new System.Drawing.Size(156, 20);
            this.silTextBox62.TabIndex = 65;
            // 
            // silTextBox61
            // 
            this.silTextBox61.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E31", true));
            this.silTextBox61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox61.Location = new System.Drawing.Point(585, 422);
            this.silTextBox61.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox61.Name = "silTextBox61";
            this.silTextBox61.Size = new System.Drawing.Size(156, 20);
            this.silTextBox61.TabIndex = 62;
            // 
            // silLabel81
            // 
            this.silLabel81.AttributeIndex = 1;
            this.silLabel81.AutoSize = true;
            this.tlpTabelaB.SetColumnSpan(this.silLabel81, 3);
            this.silLabel81.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E32", true));
            this.silLabel81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel81.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel81.Location = new System.Drawing.Point(42, 465);
            this.silLabel81.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel81.Name = "silLabel81";
            this.silLabel81.Size = new System.Drawing.Size(542, 42);
            this.silLabel81.TabIndex = 64;
            this.silLabel81.Text = resources.GetString("silLabel81.Text");
            this.silLabel81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel80
            // 
            this.silLabel80.AttributeIndex = 1;
            this.silLabel80.AutoSize = true;
            this.tlpTabelaB.SetColumnSpan(this.silLabel80, 3);
            this.silLabel80.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E31", true));
            this.silLabel80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel80.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel80.Location = new System.Drawing.Point(42, 422);
            this.silLabel80.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel80.Name = "silLabel80";
            this.silLabel80.Size = new System.Drawing.Size(542, 42);
            this.silLabel80.TabIndex = 61;
            this.silLabel80.Text = resources.GetString("silLabel80.Text");
            this.silLabel80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel79
            // 
            this.silLabel79.AutoSize = true;
            this.silLabel79.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E32", true));
            this.silLabel79.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel79.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel79.Location = new System.Drawing.Point(1, 465);
            this.silLabel79.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel79.Name = "silLabel79";
            this.silLabel79.Size = new System.Drawing.Size(40, 42);
            this.silLabel79.TabIndex = 63;
            this.silLabel79.Text = "2";
            this.silLabel79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel77
            // 
            this.silLabel77.AutoSize = true;
            this.silLabel77.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E31", true));
            this.silLabel77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel77.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel77.Location = new System.Drawing.Point(1, 422);
            this.silLabel77.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel77.Name = "silLabel77";
            this.silLabel77.Size = new System.Drawing.Size(40, 42);
            this.silLabel77.TabIndex = 60;
            this.silLabel77.Text = "1";
            this.silLabel77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.tlpTabelaB.SetColumnSpan(this.label23, 3);
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(45, 404);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(536, 17);
            this.label23.TabIndex = 58;
            this.label23.Text = "Vrsta učinka";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(588, 278);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 41);
            this.label21.TabIndex = 52;
            this.label21.Text = "Znesek razlike";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(588, 404);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 17);
            this.label22.TabIndex = 59;
            this.label22.Text = "Znesek";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox59
            // 
            this.silTextBox59.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E33", true));
            this.silTextBox59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox59.Location = new System.Drawing.Point(585, 551);
            this.silTextBox59.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox59.Name = "silTextBox59";
            this.silTextBox59.Size = new System.Drawing.Size(156, 20);
            this.silTextBox59.TabIndex = 71;
            // 
            // silLabel74
            // 
            this.silLabel74.AttributeIndex = 1;
            this.silLabel74.AutoSize = true;
            this.tlpTabelaB.SetColumnSpan(this.silLabel74, 3);
            this.silLabel74.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E33", true));
            this.silLabel74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel74.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel74.Location = new System.Drawing.Point(42, 551);
            this.silLabel74.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel74.Name = "silLabel74";
            this.silLabel74.Size = new System.Drawing.Size(542, 22);
            this.silLabel74.TabIndex = 67;
            this.silLabel74.Text = "Znesek neporabljenih rezervacij";
            this.silLabel74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel75
            // 
            this.silLabel75.AutoSize = true;
            this.silLabel75.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E33", true));
            this.silLabel75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel75.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel75.Location = new System.Drawing.Point(1, 551);
            this.silLabel75.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel75.Name = "silLabel75";
            this.silLabel75.Size = new System.Drawing.Size(40, 22);
            this.silLabel75.TabIndex = 66;
            this.silLabel75.Text = "4";
            this.silLabel75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel76
            // 
            this.silLabel76.AutoSize = true;
            this.silLabel76.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E90", true));
            this.silLabel76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel76.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel76.Location = new System.Drawing.Point(1, 320);
            this.silLabel76.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel76.Name = "silLabel76";
            this.silLabel76.Size = new System.Drawing.Size(40, 21);
            this.silLabel76.TabIndex = 53;
            this.silLabel76.Text = "9";
            this.silLabel76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel78
            // 
            this.silLabel78.AttributeIndex = 1;
            this.silLabel78.AutoSize = true;
            this.tlpTabelaB.SetColumnSpan(this.silLabel78, 3);
            this.silLabel78.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E90", true));
            this.silLabel78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel78.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel78.Location = new System.Drawing.Point(42, 320);
            this.silLabel78.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel78.Name = "silLabel78";
            this.silLabel78.Size = new System.Drawing.Size(542, 21);
            this.silLabel78.TabIndex = 54;
            this.silLabel78.Text = "RAZLIKA med podatkoma v  zap. št. 18 TABELE A in  zap. št. 8 TABELE B stolpca 4";
            this.silLabel78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox60
            // 
            this.silTextBox60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E90", true));
            this.silTextBox60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox60.Location = new System.Drawing.Point(585, 320);
            this.silTextBox60.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox60.Name = "silTextBox60";
            this.silTextBox60.ReadOnly = true;
            this.silTextBox60.Size = new System.Drawing.Size(156, 20);
            this.silTextBox60.TabIndex = 55;
            // 
            // silLabel87
            // 
            this.silLabel87.AttributeIndex = 5;
            this.silLabel87.AutoSize = true;
            this.tlpTabelaB.SetColumnSpan(this.silLabel87, 3);
            this.silLabel87.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableB", true));
            this.silLabel87.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel87.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel87.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel87.Location = new System.Drawing.Point(42, 278);
            this.silLabel87.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel87.Name = "silLabel87";
            this.silLabel87.Size = new System.Drawing.Size(542, 41);
            this.silLabel87.TabIndex = 51;
            this.silLabel87.Text = "Podatki o skritih rezervah oziroma izgubah, ki, ob prenehanju opravljanja dejavno" +
    "sti z uveljavljanjem posebne davčne obravnave, lahko vplivajo na davčno osnovo";
            this.silLabel87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel88
            // 
            this.silLabel88.AttributeIndex = 4;
            this.silLabel88.AutoSize = true;
            this.silLabel88.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableB", true));
            this.silLabel88.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel88.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel88.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel88.Location = new System.Drawing.Point(4, 284);
            this.silLabel88.Name = "silLabel88";
            this.silLabel88.Size = new System.Drawing.Size(34, 32);
            this.silLabel88.TabIndex = 50;
            this.silLabel88.Text = "II.";
            this.silLabel88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel89
            // 
            this.silLabel89.AttributeIndex = 6;
            this.silLabel89.AutoSize = true;
            this.silLabel89.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableB", true));
            this.silLabel89.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel89.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel89.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel89.Location = new System.Drawing.Point(1, 342);
            this.silLabel89.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel89.Name = "silLabel89";
            this.silLabel89.Size = new System.Drawing.Size(40, 61);
            this.silLabel89.TabIndex = 56;
            this.silLabel89.Text = "III.";
            this.silLabel89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel90
            // 
            this.silLabel90.AttributeIndex = 7;
            this.silLabel90.AutoSize = true;
            this.tlpTabelaB.SetColumnSpan(this.silLabel90, 4);
            this.silLabel90.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableB", true));
            this.silLabel90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel90.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel90.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel90.Location = new System.Drawing.Point(43, 342);
            this.silLabel90.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.silLabel90.Name = "silLabel90";
            this.silLabel90.Size = new System.Drawing.Size(697, 61);
            this.silLabel90.TabIndex = 57;
            this.silLabel90.Text = "Podatki o drugih učinkih, ki zaradi priglasitve posebne davčne obravnave ne pove" +
    "čujejo izkazane davčne osnove";
            this.silLabel90.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Location = new System.Drawing.Point(45, 84);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(294, 17);
            this.label28.TabIndex = 6;
            this.label28.Text = "1";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel108
            // 
            this.silLabel108.AttributeIndex = 2;
            this.silLabel108.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv1BS, "ReserveLoss", true));
            this.silLabel108.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel108.Location = new System.Drawing.Point(585, 84);
            this.silLabel108.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel108.Name = "silLabel108";
            this.silLabel108.Size = new System.Drawing.Size(134, 17);
            this.silLabel108.TabIndex = 9;
            this.silLabel108.Text = "4 (2-3)";
            this.silLabel108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBv1BS
            // 
            this.tBv1BS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silLabel109
            // 
            this.silLabel109.AttributeIndex = 3;
            this.silLabel109.AutoSize = true;
            this.silLabel109.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv1BS, "ReserveLoss", true));
            this.silLabel109.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel109.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel109.Location = new System.Drawing.Point(585, 42);
            this.silLabel109.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel109.Name = "silLabel109";
            this.silLabel109.Size = new System.Drawing.Size(156, 41);
            this.silLabel109.TabIndex = 5;
            this.silLabel109.Text = "Znesek skrite rezerve oziroma skrite izgube";
            this.silLabel109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel110
            // 
            this.silLabel110.AutoSize = true;
            this.silLabel110.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv1BS, "TaxValue", true));
            this.silLabel110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel110.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel110.Location = new System.Drawing.Point(464, 42);
            this.silLabel110.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel110.Name = "silLabel110";
            this.silLabel110.Size = new System.Drawing.Size(120, 41);
            this.silLabel110.TabIndex = 4;
            this.silLabel110.Text = "Davčna vrednost";
            this.silLabel110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel111
            // 
            this.silLabel111.AttributeIndex = 2;
            this.silLabel111.AutoSize = true;
            this.silLabel111.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv1BS, "TaxValue", true));
            this.silLabel111.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel111.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel111.Location = new System.Drawing.Point(464, 84);
            this.silLabel111.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel111.Name = "silLabel111";
            this.silLabel111.Size = new System.Drawing.Size(120, 17);
            this.silLabel111.TabIndex = 8;
            this.silLabel111.Text = "3";
            this.silLabel111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel112
            // 
            this.silLabel112.AttributeIndex = 2;
            this.silLabel112.AutoSize = true;
            this.silLabel112.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv1BS, "FairValue", true));
            this.silLabel112.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel112.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel112.Location = new System.Drawing.Point(343, 84);
            this.silLabel112.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel112.Name = "silLabel112";
            this.silLabel112.Size = new System.Drawing.Size(120, 17);
            this.silLabel112.TabIndex = 7;
            this.silLabel112.Text = "2";
            this.silLabel112.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel113
            // 
            this.silLabel113.AttributeIndex = 2;
            this.silLabel113.AutoSize = true;
            this.silLabel113.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableB", true));
            this.silLabel113.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel113.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel113.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel113.Location = new System.Drawing.Point(4, 7);
            this.silLabel113.Name = "silLabel113";
            this.silLabel113.Size = new System.Drawing.Size(34, 31);
            this.silLabel113.TabIndex = 0;
            this.silLabel113.Text = "I.";
            this.silLabel113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel114
            // 
            this.silLabel114.AttributeIndex = 3;
            this.silLabel114.AutoSize = true;
            this.tlpTabelaB.SetColumnSpan(this.silLabel114, 4);
            this.silLabel114.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableB", true));
            this.silLabel114.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel114.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel114.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel114.Location = new System.Drawing.Point(43, 1);
            this.silLabel114.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.silLabel114.Name = "silLabel114";
            this.silLabel114.Size = new System.Drawing.Size(697, 40);
            this.silLabel114.TabIndex = 1;
            this.silLabel114.Text = "Podatki o skritih rezervah oziroma skritih izgubah, ki se ob priglasitvi posebne" +
    " davčne obravnave ne štejejo za odtujitev sredstev";
            this.silLabel114.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel115
            // 
            this.silLabel115.AttributeIndex = 1;
            this.silLabel115.AutoSize = true;
            this.silLabel115.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tBv1BS, "FairValue", true));
            this.silLabel115.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel115.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel115.Location = new System.Drawing.Point(343, 42);
            this.silLabel115.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel115.Name = "silLabel115";
            this.silLabel115.Size = new System.Drawing.Size(120, 41);
            this.silLabel115.TabIndex = 3;
            this.silLabel115.Text = "Poštena vrednost / primerljiva tržna cena";
            this.silLabel115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.Location = new System.Drawing.Point(45, 42);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(294, 41);
            this.label29.TabIndex = 2;
            this.label29.Text = "Vrsta sredstev za katere se uveljavlja posebna davčna obravnava in pri katerih so" +
    " ugotovljene skrite rezerve oziroma skrite izgube ";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel116
            // 
            this.silLabel116.AutoSize = true;
            this.silLabel116.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E10", true));
            this.silLabel116.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel116.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel116.Location = new System.Drawing.Point(1, 102);
            this.silLabel116.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel116.Name = "silLabel116";
            this.silLabel116.Size = new System.Drawing.Size(40, 21);
            this.silLabel116.TabIndex = 10;
            this.silLabel116.Text = "1";
            this.silLabel116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel117
            // 
            this.silLabel117.AutoSize = true;
            this.silLabel117.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E20", true));
            this.silLabel117.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel117.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel117.Location = new System.Drawing.Point(1, 124);
            this.silLabel117.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel117.Name = "silLabel117";
            this.silLabel117.Size = new System.Drawing.Size(40, 21);
            this.silLabel117.TabIndex = 15;
            this.silLabel117.Text = "2";
            this.silLabel117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel118
            // 
            this.silLabel118.AutoSize = true;
            this.silLabel118.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E30", true));
            this.silLabel118.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel118.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel118.Location = new System.Drawing.Point(1, 146);
            this.silLabel118.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel118.Name = "silLabel118";
            this.silLabel118.Size = new System.Drawing.Size(40, 21);
            this.silLabel118.TabIndex = 20;
            this.silLabel118.Text = "3";
            this.silLabel118.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel119
            // 
            this.silLabel119.AutoSize = true;
            this.silLabel119.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E40", true));
            this.silLabel119.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel119.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel119.Location = new System.Drawing.Point(1, 168);
            this.silLabel119.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel119.Name = "silLabel119";
            this.silLabel119.Size = new System.Drawing.Size(40, 21);
            this.silLabel119.TabIndex = 25;
            this.silLabel119.Text = "4";
            this.silLabel119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel120
            // 
            this.silLabel120.AutoSize = true;
            this.silLabel120.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E50", true));
            this.silLabel120.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel120.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel120.Location = new System.Drawing.Point(1, 190);
            this.silLabel120.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel120.Name = "silLabel120";
            this.silLabel120.Size = new System.Drawing.Size(40, 21);
            this.silLabel120.TabIndex = 30;
            this.silLabel120.Text = "5";
            this.silLabel120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel121
            // 
            this.silLabel121.AutoSize = true;
            this.silLabel121.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E60", true));
            this.silLabel121.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel121.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel121.Location = new System.Drawing.Point(1, 212);
            this.silLabel121.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel121.Name = "silLabel121";
            this.silLabel121.Size = new System.Drawing.Size(40, 21);
            this.silLabel121.TabIndex = 35;
            this.silLabel121.Text = "6";
            this.silLabel121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel122
            // 
            this.silLabel122.AutoSize = true;
            this.silLabel122.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E70", true));
            this.silLabel122.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel122.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel122.Location = new System.Drawing.Point(1, 234);
            this.silLabel122.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel122.Name = "silLabel122";
            this.silLabel122.Size = new System.Drawing.Size(40, 21);
            this.silLabel122.TabIndex = 40;
            this.silLabel122.Text = "7";
            this.silLabel122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel123
            // 
            this.silLabel123.AutoSize = true;
            this.silLabel123.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E80", true));
            this.silLabel123.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel123.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel123.Location = new System.Drawing.Point(1, 256);
            this.silLabel123.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel123.Name = "silLabel123";
            this.silLabel123.Size = new System.Drawing.Size(40, 21);
            this.silLabel123.TabIndex = 45;
            this.silLabel123.Text = "8";
            this.silLabel123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel124
            // 
            this.silLabel124.AttributeIndex = 1;
            this.silLabel124.AutoSize = true;
            this.silLabel124.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E10", true));
            this.silLabel124.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel124.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel124.Location = new System.Drawing.Point(42, 102);
            this.silLabel124.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel124.Name = "silLabel124";
            this.silLabel124.Size = new System.Drawing.Size(300, 21);
            this.silLabel124.TabIndex = 11;
            this.silLabel124.Text = "Zemljišča";
            this.silLabel124.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel125
            // 
            this.silLabel125.AttributeIndex = 1;
            this.silLabel125.AutoSize = true;
            this.silLabel125.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E20", true));
            this.silLabel125.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel125.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel125.Location = new System.Drawing.Point(42, 124);
            this.silLabel125.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel125.Name = "silLabel125";
            this.silLabel125.Size = new System.Drawing.Size(300, 21);
            this.silLabel125.TabIndex = 16;
            this.silLabel125.Text = "Zgradbe";
            this.silLabel125.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel126
            // 
            this.silLabel126.AttributeIndex = 1;
            this.silLabel126.AutoSize = true;
            this.silLabel126.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E30", true));
            this.silLabel126.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel126.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel126.Location = new System.Drawing.Point(42, 146);
            this.silLabel126.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel126.Name = "silLabel126";
            this.silLabel126.Size = new System.Drawing.Size(300, 21);
            this.silLabel126.TabIndex = 21;
            this.silLabel126.Text = "Oprema in nadomestni deli";
            this.silLabel126.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel127
            // 
            this.silLabel127.AttributeIndex = 1;
            this.silLabel127.AutoSize = true;
            this.silLabel127.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E40", true));
            this.silLabel127.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel127.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel127.Location = new System.Drawing.Point(42, 168);
            this.silLabel127.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel127.Name = "silLabel127";
            this.silLabel127.Size = new System.Drawing.Size(300, 21);
            this.silLabel127.TabIndex = 26;
            this.silLabel127.Text = "Neopredmetena sredstva";
            this.silLabel127.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel128
            // 
            this.silLabel128.AttributeIndex = 1;
            this.silLabel128.AutoSize = true;
            this.silLabel128.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E50", true));
            this.silLabel128.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel128.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel128.Location = new System.Drawing.Point(42, 190);
            this.silLabel128.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel128.Name = "silLabel128";
            this.silLabel128.Size = new System.Drawing.Size(300, 21);
            this.silLabel128.TabIndex = 31;
            this.silLabel128.Text = "Naložbene nepremičnine";
            this.silLabel128.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel129
            // 
            this.silLabel129.AttributeIndex = 1;
            this.silLabel129.AutoSize = true;
            this.silLabel129.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E70", true));
            this.silLabel129.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel129.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel129.Location = new System.Drawing.Point(42, 234);
            this.silLabel129.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel129.Name = "silLabel129";
            this.silLabel129.Size = new System.Drawing.Size(300, 21);
            this.silLabel129.TabIndex = 41;
            this.silLabel129.Text = "Druga sredstva";
            this.silLabel129.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel130
            // 
            this.silLabel130.AttributeIndex = 1;
            this.silLabel130.AutoSize = true;
            this.silLabel130.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableBData, "E80", true));
            this.silLabel130.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel130.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel130.Location = new System.Drawing.Point(42, 256);
            this.silLabel130.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel130.Name = "silLabel130";
        }

        #endregion

        #endregion
    }
}
