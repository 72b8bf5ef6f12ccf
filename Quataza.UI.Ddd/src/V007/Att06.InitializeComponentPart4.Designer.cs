/*
 * Binds each row's period dates and read-only amount boxes to that row's binding source, and binds
 * the bottom totals row to the Att006BS sum fields.
 */
using System.Windows.Forms;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common;
using Quataza.Validation.Common;
using System.ComponentModel;

namespace Quataza.UI.Ddd.V007
{
    public partial class Att06 : BaseFormControl, IDocumentContainerControl
    {
        #region Component Designer generated code
        /// <summary>
        /// The EndInit calls and ResumeLayout come last, so that bindings and layout take effect
        /// only after every control is configured.
        /// </summary>
        private void InitializeComponentPart4() {
            //
            //silTextBox66
            //
            this.silTextBox66.Location = new System.Drawing.Point(595, 482);
            this.silTextBox66.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox66.Name = "silTextBox66";
            this.silTextBox66.ReadOnly = true;
            this.silTextBox66.Size = new System.Drawing.Size(96, 20);
            this.silTextBox66.TabIndex = 125;
            //
            //silTextBox68
            //
            this.silTextBox68.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E50", true));
            this.silTextBox68.Location = new System.Drawing.Point(595, 503);
            this.silTextBox68.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox68.Name = "silTextBox68";
            this.silTextBox68.ReadOnly = true;
            this.silTextBox68.Size = new System.Drawing.Size(96, 20);
            this.silTextBox68.TabIndex = 132;
            //
            //silTextBox71
            //
            this.silTextBox71.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E50", true));
            this.silTextBox71.Location = new System.Drawing.Point(595, 545);
            this.silTextBox71.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox71.Name = "silTextBox71";
            this.silTextBox71.ReadOnly = true;
            this.silTextBox71.Size = new System.Drawing.Size(96, 20);
            this.silTextBox71.TabIndex = 146;
            //
            //silTextBox72
            //
            this.silTextBox72.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E50", true));
            this.silTextBox72.Location = new System.Drawing.Point(595, 524);
            this.silTextBox72.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox72.Name = "silTextBox72";
            this.silTextBox72.ReadOnly = true;
            this.silTextBox72.Size = new System.Drawing.Size(96, 20);
            this.silTextBox72.TabIndex = 139;
            //
            //silDateTimeEditor1
            //
            this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodStart", true));
            this.silDateTimeEditor1.Location = new System.Drawing.Point(37, 397);
            this.silDateTimeEditor1.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor1.TabIndex = 91;
            //
            //silDateTimeEditor2
            //
            this.silDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodEnd", true));
            this.silDateTimeEditor2.Location = new System.Drawing.Point(122, 397);
            this.silDateTimeEditor2.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor2.Name = "silDateTimeEditor2";
            this.silDateTimeEditor2.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor2.TabIndex = 92;
            //
            //silDateTimeEditor3
            //
            this.silDateTimeEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodStart", true));
            this.silDateTimeEditor3.Location = new System.Drawing.Point(37, 419);
            this.silDateTimeEditor3.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor3.Name = "silDateTimeEditor3";
            this.silDateTimeEditor3.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor3.TabIndex = 98;
            //
            //silDateTimeEditor4
            //
            this.silDateTimeEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodEnd", true));
            this.silDateTimeEditor4.Location = new System.Drawing.Point(122, 419);
            this.silDateTimeEditor4.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor4.Name = "silDateTimeEditor4";
            this.silDateTimeEditor4.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor4.TabIndex = 99;
            //
            //silDateTimeEditor5
            //
            this.silDateTimeEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodStart", true));
            this.silDateTimeEditor5.Location = new System.Drawing.Point(37, 440);
            this.silDateTimeEditor5.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor5.Name = "silDateTimeEditor5";
            this.silDateTimeEditor5.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor5.TabIndex = 105;
            //
            //silDateTimeEditor6
            //
            this.silDateTimeEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodEnd", true));
            this.silDateTimeEditor6.Location = new System.Drawing.Point(122, 440);
            this.silDateTimeEditor6.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor6.Name = "silDateTimeEditor6";
            this.silDateTimeEditor6.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor6.TabIndex = 106;
            //
            //silDateTimeEditor7
            //
            this.silDateTimeEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodEnd", true));
            this.silDateTimeEditor7.Location = new System.Drawing.Point(122, 461);
            this.silDateTimeEditor7.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor7.Name = "silDateTimeEditor7";
            this.silDateTimeEditor7.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor7.TabIndex = 113;
            //
            //silDateTimeEditor8
            //
            this.silDateTimeEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodStart", true));
            this.silDateTimeEditor8.Location = new System.Drawing.Point(37, 482);
            this.silDateTimeEditor8.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor8.Name = "silDateTimeEditor8";
            this.silDateTimeEditor8.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor8.TabIndex = 119;
            //
            //silDateTimeEditor10
            //
            this.silDateTimeEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodEnd", true));
            this.silDateTimeEditor10.Location = new System.Drawing.Point(122, 503);
            this.silDateTimeEditor10.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor10.Name = "silDateTimeEditor10";
            this.silDateTimeEditor10.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor10.TabIndex = 127;
            //
            //silDateTimeEditor11
            //
            this.silDateTimeEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodStart", true));
            this.silDateTimeEditor11.Location = new System.Drawing.Point(37, 461);
            this.silDateTimeEditor11.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor11.Name = "silDateTimeEditor11";
            this.silDateTimeEditor11.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor11.TabIndex = 112;
            //
            //silDateTimeEditor9
            //
            this.silDateTimeEditor9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodEnd", true));
            this.silDateTimeEditor9.Location = new System.Drawing.Point(122, 482);
            this.silDateTimeEditor9.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor9.Name = "silDateTimeEditor9";
            this.silDateTimeEditor9.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor9.TabIndex = 120;
            //
            //silDateTimeEditor12
            //
            this.silDateTimeEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodStart", true));
            this.silDateTimeEditor12.Location = new System.Drawing.Point(37, 503);
            this.silDateTimeEditor12.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor12.Name = "silDateTimeEditor12";
            this.silDateTimeEditor12.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor12.TabIndex = 126;
            //
            //silDateTimeEditor13
            //
            this.silDateTimeEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodStart", true));
            this.silDateTimeEditor13.Location = new System.Drawing.Point(37, 524);
            this.silDateTimeEditor13.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor13.Name = "silDateTimeEditor13";
            this.silDateTimeEditor13.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor13.TabIndex = 133;
            //
            //silDateTimeEditor14
            //
            this.silDateTimeEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodEnd", true));
            this.silDateTimeEditor14.Location = new System.Drawing.Point(122, 524);
            this.silDateTimeEditor14.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor14.Name = "silDateTimeEditor14";
            this.silDateTimeEditor14.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor14.TabIndex = 134;
            //
            //silDateTimeEditor15
            //
            this.silDateTimeEditor15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodStart", true));
            this.silDateTimeEditor15.DateTime = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            this.silDateTimeEditor15.Location = new System.Drawing.Point(37, 545);
            this.silDateTimeEditor15.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor15.Name = "silDateTimeEditor15";
            this.silDateTimeEditor15.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor15.TabIndex = 140;
            this.silDateTimeEditor15.Value = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            //
            //silDateTimeEditor16
            //
            this.silDateTimeEditor16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodEnd", true));
            this.silDateTimeEditor16.DateTime = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            this.silDateTimeEditor16.Location = new System.Drawing.Point(122, 545);
            this.silDateTimeEditor16.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor16.Name = "silDateTimeEditor16";
            this.silDateTimeEditor16.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor16.TabIndex = 141;
            this.silDateTimeEditor16.Value = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            //
            //silLabel15
            //
            this.silLabel15.AttributeIndex = 3;
            this.silLabel15.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel15, 3);
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E10Sum", true));
            this.silLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(1, 566);
            this.silLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(205, 21);
            this.silLabel15.TabIndex = 118;
            this.silLabel15.Text = "Skupaj";
            this.silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            //silTextBox2
            //
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E10Sum", true));
            this.silTextBox2.Location = new System.Drawing.Point(207, 566);
            this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.ReadOnly = true;
            this.silTextBox2.Size = new System.Drawing.Size(96, 20);
            this.silTextBox2.TabIndex = 147;
            //
            //silTextBox3
            //
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E20Sum", true));
            this.silTextBox3.Location = new System.Drawing.Point(304, 566);
            this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.ReadOnly = true;
            this.silTextBox3.Size = new System.Drawing.Size(96, 20);
            this.silTextBox3.TabIndex = 148;
            //
            //silTextBox4
            //
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E30Sum", true));
            this.silTextBox4.Location = new System.Drawing.Point(401, 566);
            this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox4.Name = "silTextBox4";
            this.silTextBox4.ReadOnly = true;
            this.silTextBox4.Size = new System.Drawing.Size(96, 20);
            this.silTextBox4.TabIndex = 149;
            //
            //silTextBox5
            //
            this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E40Sum", true));
            this.silTextBox5.Location = new System.Drawing.Point(498, 566);
            this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox5.Name = "silTextBox5";
            this.silTextBox5.ReadOnly = true;
            this.silTextBox5.Size = new System.Drawing.Size(96, 20);
            this.silTextBox5.TabIndex = 150;
            //
            //silTextBox11
            //
            this.silTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E50Sum", true));
            this.silTextBox11.Location = new System.Drawing.Point(595, 566);
            this.silTextBox11.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox11.Name = "silTextBox11";
            this.silTextBox11.ReadOnly = true;
            this.silTextBox11.Size = new System.Drawing.Size(96, 20);
            this.silTextBox11.TabIndex = 151;
            //
            //silPanel1
            //
            this.silPanel1.BackColor = System.Drawing.Color.LightGray;
            this.silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel1.Location = new System.Drawing.Point(304, 545);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(96, 20);
            this.silPanel1.TabIndex = 143;
            //
            //silPanel2
            //
            this.silPanel2.BackColor = System.Drawing.Color.LightGray;
            this.silPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel2.Location = new System.Drawing.Point(498, 545);
            this.silPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel2.Name = "silPanel2";
            this.silPanel2.Size = new System.Drawing.Size(96, 20);
            this.silPanel2.TabIndex = 145;
            //
            //silTextBox1
            //
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E50", true));
            this.silTextBox1.Location = new System.Drawing.Point(595, 397);
            this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.ReadOnly = true;
            this.silTextBox1.Size = new System.Drawing.Size(96, 20);
            this.silTextBox1.TabIndex = 97;
            //
            //Att06
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att06";
            this.Size = new System.Drawing.Size(917, 711);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att006BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n20BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n19BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n18BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n17BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n16BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n15BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n14BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n13BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n10BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n12BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n9BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n8BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n7BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n6BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n5BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
