/*
 * Gives the layout panel's rows fixed pixel heights, then places and sizes controls bound to
 * ddpoBS fields.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common;
using Quataza.Validation.Common;


namespace Quataza.UI.Ddpo.V009
{
    public partial class DdpoTable : BaseFormControl
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// RowStyles apply by position, so inserting or reordering an entry changes the height of
        /// every later row.
        /// </summary>
        private void InitializeComponentPart2()
        {
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(821, 4391);
            this.silTableLayoutPanel1.TabIndex = 0;
            // 
            // silTableProperty138
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty138, 3);
            this.silTableProperty138.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E936", true));
            this.silTableProperty138.Location = new System.Drawing.Point(1, 4010);
            this.silTableProperty138.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty138.Name = "silTableProperty138";
            this.silTableProperty138.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty138.TabIndex = 126;
            this.silTableProperty138.Value = "";
            // 
            // silTableProperty137
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty137, 3);
            this.silTableProperty137.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E934", true));
            this.silTableProperty137.Location = new System.Drawing.Point(1, 3984);
            this.silTableProperty137.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty137.Name = "silTableProperty137";
            this.silTableProperty137.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty137.TabIndex = 125;
            this.silTableProperty137.Value = "";
            // 
            // silTableProperty136
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty136, 3);
            this.silTableProperty136.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E932", true));
            this.silTableProperty136.Location = new System.Drawing.Point(1, 3958);
            this.silTableProperty136.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty136.Name = "silTableProperty136";
            this.silTableProperty136.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty136.TabIndex = 124;
            this.silTableProperty136.Value = "";
            // 
            // silTableProperty135
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty135, 3);
            this.silTableProperty135.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E579", true));
            this.silTableProperty135.Location = new System.Drawing.Point(1, 2239);
            this.silTableProperty135.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty135.Name = "silTableProperty135";
            this.silTableProperty135.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty135.TabIndex = 71;
            this.silTableProperty135.Value = "";
            // 
            // silTableProperty134
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty134, 3);
            this.silTableProperty134.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E83", true));
            this.silTableProperty134.Location = new System.Drawing.Point(1, 276);
            this.silTableProperty134.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty134.Name = "silTableProperty134";
            this.silTableProperty134.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty134.TabIndex = 9;
            this.silTableProperty134.Value = "";
            // 
            // silTableProperty133
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty133, 3);
            this.silTableProperty133.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E86", true));
            this.silTableProperty133.Location = new System.Drawing.Point(1, 317);
            this.silTableProperty133.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty133.Name = "silTableProperty133";
            this.silTableProperty133.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty133.TabIndex = 10;
            this.silTableProperty133.Value = "";
            // 
            // silTableProperty56
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty56, 3);
            this.silTableProperty56.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E117", true));
            this.silTableProperty56.Location = new System.Drawing.Point(1, 488);
            this.silTableProperty56.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty56.Name = "silTableProperty56";
            this.silTableProperty56.Size = new System.Drawing.Size(811, 50);
            this.silTableProperty56.TabIndex = 16;
            this.silTableProperty56.Value = "";
            // 
            // silTableProperty132
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty132, 3);
            this.silTableProperty132.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E545", true));
            this.silTableProperty132.Location = new System.Drawing.Point(1, 1931);
            this.silTableProperty132.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty132.Name = "silTableProperty132";
            this.silTableProperty132.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty132.TabIndex = 63;
            this.silTableProperty132.Value = "";
            // 
            // silTableProperty131
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty131, 3);
            this.silTableProperty131.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E550", true));
            this.silTableProperty131.Location = new System.Drawing.Point(1, 1972);
            this.silTableProperty131.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty131.Name = "silTableProperty131";
            this.silTableProperty131.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty131.TabIndex = 64;
            this.silTableProperty131.Value = "";
            // 
            // silTableProperty130
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty130, 3);
            this.silTableProperty130.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E555", true));
            this.silTableProperty130.Location = new System.Drawing.Point(1, 2013);
            this.silTableProperty130.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty130.Name = "silTableProperty130";
            this.silTableProperty130.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty130.TabIndex = 65;
            this.silTableProperty130.Value = "";
            // 
            // silTableProperty122
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty122, 3);
            this.silTableProperty122.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E571", true));
            this.silTableProperty122.Location = new System.Drawing.Point(1, 2146);
            this.silTableProperty122.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty122.Name = "silTableProperty122";
            this.silTableProperty122.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty122.TabIndex = 68;
            this.silTableProperty122.Value = "";
            // 
            // silTableProperty128
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty128, 3);
            this.silTableProperty128.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E578", true));
            this.silTableProperty128.Location = new System.Drawing.Point(1, 2213);
            this.silTableProperty128.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty128.Name = "silTableProperty128";
            this.silTableProperty128.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty128.TabIndex = 70;
            this.silTableProperty128.Value = "";
            // 
            // silTableProperty127
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty127, 3);
            this.silTableProperty127.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E646", true));
            this.silTableProperty127.Location = new System.Drawing.Point(1, 2570);
            this.silTableProperty127.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty127.Name = "silTableProperty127";
            this.silTableProperty127.Size = new System.Drawing.Size(811, 50);
            this.silTableProperty127.TabIndex = 82;
            this.silTableProperty127.Value = "";
            // 
            // silTableProperty126
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty126, 3);
            this.silTableProperty126.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E647", true));
            this.silTableProperty126.Location = new System.Drawing.Point(1, 2621);
            this.silTableProperty126.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty126.Name = "silTableProperty126";
            this.silTableProperty126.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty126.TabIndex = 83;
            this.silTableProperty126.Value = "";
            // 
            // silTableProperty125
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty125, 3);
            this.silTableProperty125.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E766", true));
            this.silTableProperty125.Location = new System.Drawing.Point(1, 3352);
            this.silTableProperty125.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty125.Name = "silTableProperty125";
            this.silTableProperty125.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty125.TabIndex = 103;
            this.silTableProperty125.Value = "";
            // 
            // silTableProperty124
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty124, 3);
            this.silTableProperty124.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E930", true));
            this.silTableProperty124.Location = new System.Drawing.Point(1, 3932);
            this.silTableProperty124.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty124.Name = "silTableProperty124";
            this.silTableProperty124.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty124.TabIndex = 123;
            this.silTableProperty124.Value = "";
            // 
            // silTableProperty123
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty123, 3);
            this.silTableProperty123.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E158", true));
            this.silTableProperty123.Location = new System.Drawing.Point(1, 695);
            this.silTableProperty123.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty123.Name = "silTableProperty123";
            this.silTableProperty123.Size = new System.Drawing.Size(811, 50);
            this.silTableProperty123.TabIndex = 23;
            this.silTableProperty123.Value = "";
            // 
            // silTableProperty129
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty129, 3);
            this.silTableProperty129.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E573", true));
            this.silTableProperty129.Location = new System.Drawing.Point(1, 2187);
            this.silTableProperty129.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty129.Name = "silTableProperty129";
            this.silTableProperty129.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty129.TabIndex = 69;
            this.silTableProperty129.Value = "";
            // 
            // silTableProperty121
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty121, 3);
            this.silTableProperty121.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E569", true));
            this.silTableProperty121.Location = new System.Drawing.Point(1, 2095);
            this.silTableProperty121.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty121.Name = "silTableProperty121";
            this.silTableProperty121.Size = new System.Drawing.Size(811, 50);
            this.silTableProperty121.TabIndex = 67;
            this.silTableProperty121.Value = "";
            // 
            // silTableProperty120
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty120, 3);
            this.silTableProperty120.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E648", true));
            this.silTableProperty120.Location = new System.Drawing.Point(1, 2662);
            this.silTableProperty120.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty120.Name = "silTableProperty120";
            this.silTableProperty120.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty120.TabIndex = 84;
            this.silTableProperty120.Value = "";
            // 
            // silTableProperty104
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty104, 3);
            this.silTableProperty104.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E732", true));
            this.silTableProperty104.Location = new System.Drawing.Point(1, 3062);
            this.silTableProperty104.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty104.Name = "silTableProperty104";
            this.silTableProperty104.Size = new System.Drawing.Size(811, 55);
            this.silTableProperty104.TabIndex = 94;
            this.silTableProperty104.Value = "";
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 3;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E10", true));
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(1, 1);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(49, 25);
            this.silLabel1.TabIndex = 0;
            this.silLabel1.Text = "Zap.št.";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 4;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E10", true));
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(54, 7);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(60, 13);
            this.silLabel2.TabIndex = 125;
            this.silLabel2.Text = "Postavka";
            // 
            // silTableProperty1
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty1, 3);
            this.silTableProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E10", true));
            this.silTableProperty1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty1.Location = new System.Drawing.Point(1, 27);
            this.silTableProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty1.Name = "silTableProperty1";
            this.silTableProperty1.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty1.TabIndex = 0;
            this.silTableProperty1.Value = "";
            // 
            // silTableProperty2
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty2, 3);
            this.silTableProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E20", true));
            this.silTableProperty2.Location = new System.Drawing.Point(1, 53);
            this.silTableProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty2.Name = "silTableProperty2";
            this.silTableProperty2.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty2.TabIndex = 1;
            this.silTableProperty2.Value = "";
            // 
            // silTableProperty3
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty3, 3);
            this.silTableProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E30", true));
            this.silTableProperty3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty3.Location = new System.Drawing.Point(1, 79);
            this.silTableProperty3.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty3.Name = "silTableProperty3";
            this.silTableProperty3.ReadOnly = true;
            this.silTableProperty3.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty3.TabIndex = 2;
            this.silTableProperty3.Value = "";
            // 
            // silTableProperty4
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty4, 3);
            this.silTableProperty4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E40", true));
            this.silTableProperty4.Location = new System.Drawing.Point(1, 105);
            this.silTableProperty4.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty4.Name = "silTableProperty4";
            this.silTableProperty4.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty4.TabIndex = 3;
            this.silTableProperty4.Value = "";
            // 
            // silTableProperty5
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty5, 3);
            this.silTableProperty5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E50", true));
            this.silTableProperty5.Location = new System.Drawing.Point(1, 131);
            this.silTableProperty5.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty5.Name = "silTableProperty5";
            this.silTableProperty5.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty5.TabIndex = 4;
            this.silTableProperty5.Value = "";
            // 
            // silTableProperty6
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty6, 3);
            this.silTableProperty6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E60", true));
            this.silTableProperty6.Location = new System.Drawing.Point(1, 157);
            this.silTableProperty6.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty6.Name = "silTableProperty6";
            this.silTableProperty6.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty6.TabIndex = 5;
            this.silTableProperty6.Value = "";
            // 
            // silTableProperty7
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty7, 3);
            this.silTableProperty7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E70", true));
            this.silTableProperty7.Location = new System.Drawing.Point(1, 183);
            this.silTableProperty7.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty7.Name = "silTableProperty7";
            this.silTableProperty7.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty7.TabIndex = 6;
            this.silTableProperty7.Value = "";
            // 
            // silTableProperty8
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty8, 3);
            this.silTableProperty8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E75", true));
            this.silTableProperty8.Location = new System.Drawing.Point(1, 209);
            this.silTableProperty8.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty8.Name = "silTableProperty8";
            this.silTableProperty8.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty8.TabIndex = 7;
            this.silTableProperty8.Value = "";
            // 
            // silTableProperty9
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty9, 3);
            this.silTableProperty9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E80", true));
            this.silTableProperty9.Location = new System.Drawing.Point(1, 235);
            this.silTableProperty9.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty9.Name = "silTableProperty9";
            this.silTableProperty9.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty9.TabIndex = 8;
            this.silTableProperty9.Value = "";
            // 
            // silTableProperty10
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty10, 3);
            this.silTableProperty10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E90", true));
            this.silTableProperty10.Location = new System.Drawing.Point(1, 343);
            this.silTableProperty10.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty10.Name = "silTableProperty10";
            this.silTableProperty10.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty10.TabIndex = 11;
            this.silTableProperty10.Value = "";
            // 
            // silTableProperty12
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty12, 3);
            this.silTableProperty12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E105", true));
            this.silTableProperty12.Location = new System.Drawing.Point(1, 395);
            this.silTableProperty12.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty12.Name = "silTableProperty12";
            this.silTableProperty12.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty12.TabIndex = 13;
            this.silTableProperty12.Value = "";
            // 
            // silTableProperty13
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty13, 3);
            this.silTableProperty13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E110", true));
            this.silTableProperty13.Location = new System.Drawing.Point(1, 436);
            this.silTableProperty13.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty13.Name = "silTableProperty13";
            this.silTableProperty13.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty13.TabIndex = 14;
            this.silTableProperty13.Value = "";
            // 
            // silTableProperty14
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty14, 3);
            this.silTableProperty14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E120", true));
            this.silTableProperty14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty14.Location = new System.Drawing.Point(1, 539);
            this.silTableProperty14.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty14.Name = "silTableProperty14";
            this.silTableProperty14.ReadOnly = true;
            this.silTableProperty14.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty14.TabIndex = 17;
            this.silTableProperty14.Value = "";
            // 
            // silTableProperty11
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty11, 3);
            this.silTableProperty11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E95", true));
            this.silTableProperty11.Location = new System.Drawing.Point(1, 369);
            this.silTableProperty11.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty11.Name = "silTableProperty11";
            this.silTableProperty11.ReadOnly = true;
            this.silTableProperty11.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty11.TabIndex = 12;
            this.silTableProperty11.Value = "";
            // 
            // silTableProperty106
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty106, 3);
            this.silTableProperty106.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E115", true));
            this.silTableProperty106.Location = new System.Drawing.Point(1, 462);
            this.silTableProperty106.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty106.Name = "silTableProperty106";
            this.silTableProperty106.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty106.TabIndex = 15;
            this.silTableProperty106.Value = "";
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 5;
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E10", true));
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(713, 7);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(49, 13);
            this.silLabel3.TabIndex = 2;
            this.silLabel3.Text = "Znesek";
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E1040", true));
            this.silTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTextBox3.Location = new System.Drawing.Point(713, 4299);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.Size = new System.Drawing.Size(96, 20);
            this.silTextBox3.TabIndex = 139;
            this.silTextBox3.MouseUp += silTextBox3_MouseUp;
            // 
            // silTableProperty114
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty114, 3);
            this.silTableProperty114.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1030", true));
            this.silTableProperty114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty114.Location = new System.Drawing.Point(1, 4270);
            this.silTableProperty114.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty114.Name = "silTableProperty114";
            this.silTableProperty114.ReadOnly = true;
            this.silTableProperty114.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty114.TabIndex = 138;
            this.silTableProperty114.Value = "";
            // 
            // silTableProperty113
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty113, 3);
            this.silTableProperty113.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1020", true));
            this.silTableProperty113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty113.Location = new System.Drawing.Point(1, 4244);
            this.silTableProperty113.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty113.Name = "silTableProperty113";
            this.silTableProperty113.ReadOnly = true;
            this.silTableProperty113.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty113.TabIndex = 137;
            this.silTableProperty113.Value = "";
            // 
            // silTableProperty112
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty112, 3);
            this.silTableProperty112.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1010", true));
            this.silTableProperty112.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty112.Location = new System.Drawing.Point(1, 4218);
            this.silTableProperty112.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty112.Name = "silTableProperty112";
            this.silTableProperty112.ReadOnly = true;
            this.silTableProperty112.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty112.TabIndex = 136;
            this.silTableProperty112.Value = "";
            // 
            // silTableProperty111
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty111, 3);
            this.silTableProperty111.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1000", true));
            this.silTableProperty111.Location = new System.Drawing.Point(1, 4192);
            this.silTableProperty111.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty111.Name = "silTableProperty111";
            this.silTableProperty111.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty111.TabIndex = 135;
            this.silTableProperty111.Value = "";
            // 
            // silTableProperty110
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty110, 3);
            this.silTableProperty110.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E990", true));
            this.silTableProperty110.Location = new System.Drawing.Point(1, 4166);
            this.silTableProperty110.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty110.Name = "silTableProperty110";
            this.silTableProperty110.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty110.TabIndex = 134;
            this.silTableProperty110.Value = "";
            // 
            // silTableProperty109
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty109, 3);
            this.silTableProperty109.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E980", true));
            this.silTableProperty109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty109.Location = new System.Drawing.Point(1, 4140);
            this.silTableProperty109.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty109.Name = "silTableProperty109";
            this.silTableProperty109.ReadOnly = true;
            this.silTableProperty109.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty109.TabIndex = 133;
            this.silTableProperty109.Value = "";
            // 
            // silTableProperty108
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty108, 3);
            this.silTableProperty108.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E970", true));
            this.silTableProperty108.Location = new System.Drawing.Point(1, 4114);
            this.silTableProperty108.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty108.Name = "silTableProperty108";
            this.silTableProperty108.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty108.TabIndex = 132;
            this.silTableProperty108.Value = "";
            // 
            // silTableProperty107
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty107, 3);
            this.silTableProperty107.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E960", true));
            this.silTableProperty107.Location = new System.Drawing.Point(1, 4088);
            this.silTableProperty107.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty107.Name = "silTableProperty107";
            this.silTableProperty107.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty107.TabIndex = 131;
            this.silTableProperty107.Value = "";
            // 
            // silTableProperty105
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty105, 3);
            this.silTableProperty105.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E940", true));
            this.silTableProperty105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty105.Location = new System.Drawing.Point(1, 4036);
            this.silTableProperty105.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty105.Name = "silTableProperty105";
            this.silTableProperty105.ReadOnly = true;
            this.silTableProperty105.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty105.TabIndex = 127;
            this.silTableProperty105.Value = "";
            // 
            // silTableProperty103
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty103, 3);
            this.silTableProperty103.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E920", true));
            this.silTableProperty103.Location = new System.Drawing.Point(1, 3906);
            this.silTableProperty103.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty103.Name = "silTableProperty103";
            this.silTableProperty103.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty103.TabIndex = 122;
            this.silTableProperty103.Value = "";
            // 
            // silTableProperty102
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty102, 3);
            this.silTableProperty102.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E910", true));
            this.silTableProperty102.Location = new System.Drawing.Point(1, 3880);
            this.silTableProperty102.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty102.Name = "silTableProperty102";
            this.silTableProperty102.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty102.TabIndex = 121;
            this.silTableProperty102.Value = "";
            // 
            // silTableProperty101
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty101, 3);
            this.silTableProperty101.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E903", true));
            this.silTableProperty101.Location = new System.Drawing.Point(1, 3839);
            this.silTableProperty101.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty101.Name = "silTableProperty101";
            this.silTableProperty101.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty101.TabIndex = 120;
            this.silTableProperty101.Value = "";
            // 
            // silTableProperty100
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty100, 3);
            this.silTableProperty100.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E900", true));
            this.silTableProperty100.Location = new System.Drawing.Point(1, 3798);
            this.silTableProperty100.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty100.Name = "silTableProperty100";
            this.silTableProperty100.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty100.TabIndex = 119;
            this.silTableProperty100.Value = "";
            // 
            // silTableProperty99
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty99, 3);
            this.silTableProperty99.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E890", true));
            this.silTableProperty99.Location = new System.Drawing.Point(1, 3772);
            this.silTableProperty99.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty99.Name = "silTableProperty99";
            this.silTableProperty99.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty99.TabIndex = 118;
            this.silTableProperty99.Value = "";
            // 
            // silTableProperty98
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty98, 3);
            this.silTableProperty98.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E860", true));
            this.silTableProperty98.Location = new System.Drawing.Point(1, 3746);
            this.silTableProperty98.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty98.Name = "silTableProperty98";
            this.silTableProperty98.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty98.TabIndex = 117;
            this.silTableProperty98.Value = "";
            // 
            // silTableProperty97
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty97, 3);
            this.silTableProperty97.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E880", true));
            this.silTableProperty97.Location = new System.Drawing.Point(1, 3720);
            this.silTableProperty97.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty97.Name = "silTableProperty97";
            this.silTableProperty97.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty97.TabIndex = 116;
            this.silTableProperty97.Value = "";
            // 
            // silTableProperty96
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty96, 3);
            this.silTableProperty96.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E870", true));
            this.silTableProperty96.Location = new System.Drawing.Point(1, 3694);
            this.silTableProperty96.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty96.Name = "silTableProperty96";
            this.silTableProperty96.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty96.TabIndex = 115;
            this.silTableProperty96.Value = "";
            // 
            // silTableProperty95
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty95, 3);
            this.silTableProperty95.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E853", true));
            this.silTableProperty95.Location = new System.Drawing.Point(1, 3668);
            this.silTableProperty95.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty95.Name = "silTableProperty95";
            this.silTableProperty95.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty95.TabIndex = 114;
            this.silTableProperty95.Value = "";
            // 
            // silTableProperty94
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty94, 3);
            this.silTableProperty94.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E846", true));
            this.silTableProperty94.Location = new System.Drawing.Point(1, 3642);
            this.silTableProperty94.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty94.Name = "silTableProperty94";
            this.silTableProperty94.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty94.TabIndex = 113;
            this.silTableProperty94.Value = "";
            // 
            // silTableProperty93
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty93, 3);
            this.silTableProperty93.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E843", true));
            this.silTableProperty93.Location = new System.Drawing.Point(1, 3616);
        }

        #endregion
    }
}
