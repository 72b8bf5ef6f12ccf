/*
 * Lays out the last grid labels and bound text boxes, then ends component initialization and
 * resumes layout.
 */
namespace Quataza.UI.Ddpo.V007
{
    using Quataza.Classes.Common;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Interfaces;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Att05 : BaseFormControl, IDocumentContainerControl
    {

		/// <summary>
		/// Ending initialization and resuming layout last applies bindings and layout once, after
		/// all properties are set.
		/// </summary>
		private void InitializeComponentPart5()
		{
            this.silLabel28.Location = new System.Drawing.Point(4, 578);
            this.silLabel28.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel28.Name = "silLabel28";
            this.silLabel28.Size = new System.Drawing.Size(196, 21);
            this.silLabel28.TabIndex = 168;
            this.silLabel28.Text = "Skupaj";
            this.silLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silTextBox15
            // 
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E30", true));
            this.silTextBox15.Location = new System.Drawing.Point(398, 556);
            this.silTextBox15.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.Size = new System.Drawing.Size(96, 20);
            this.silTextBox15.TabIndex = 184;
            // 
            // silLabel33
            // 
            this.silLabel33.AttributeIndex = 1;
            this.silLabel33.AutoSize = true;
            this.silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E35", true));
            this.silLabel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel33.Location = new System.Drawing.Point(495, 1);
            this.silLabel33.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel33.Name = "silLabel33";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel33, 2);
            this.silLabel33.Size = new System.Drawing.Size(96, 92);
            this.silLabel33.TabIndex = 4;
            this.silLabel33.Text = "Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ";
            this.silLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel34
            // 
            this.silLabel34.AutoSize = true;
            this.silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E35", true));
            this.silLabel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel34.Location = new System.Drawing.Point(495, 94);
            this.silLabel34.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel34.Name = "silLabel34";
            this.silLabel34.Size = new System.Drawing.Size(96, 21);
            this.silLabel34.TabIndex = 14;
            this.silLabel34.Text = "5";
            this.silLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox17
            // 
            this.silTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E35", true));
            this.silTextBox17.Location = new System.Drawing.Point(495, 380);
            this.silTextBox17.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox17.Name = "silTextBox17";
            this.silTextBox17.Size = new System.Drawing.Size(96, 20);
            this.silTextBox17.TabIndex = 113;
            // 
            // silTextBox18
            // 
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E35", true));
            this.silTextBox18.Location = new System.Drawing.Point(495, 402);
            this.silTextBox18.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox18.Name = "silTextBox18";
            this.silTextBox18.Size = new System.Drawing.Size(96, 20);
            this.silTextBox18.TabIndex = 122;
            // 
            // silTextBox19
            // 
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E35", true));
            this.silTextBox19.Location = new System.Drawing.Point(495, 424);
            this.silTextBox19.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox19.Name = "silTextBox19";
            this.silTextBox19.Size = new System.Drawing.Size(96, 20);
            this.silTextBox19.TabIndex = 131;
            // 
            // silTextBox20
            // 
            this.silTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E35", true));
            this.silTextBox20.Location = new System.Drawing.Point(495, 446);
            this.silTextBox20.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox20.Name = "silTextBox20";
            this.silTextBox20.Size = new System.Drawing.Size(96, 20);
            this.silTextBox20.TabIndex = 140;
            // 
            // silTextBox21
            // 
            this.silTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E35", true));
            this.silTextBox21.Location = new System.Drawing.Point(495, 468);
            this.silTextBox21.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox21.Name = "silTextBox21";
            this.silTextBox21.Size = new System.Drawing.Size(96, 20);
            this.silTextBox21.TabIndex = 149;
            // 
            // silTextBox22
            // 
            this.silTextBox22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E35", true));
            this.silTextBox22.Location = new System.Drawing.Point(495, 490);
            this.silTextBox22.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox22.Name = "silTextBox22";
            this.silTextBox22.Size = new System.Drawing.Size(96, 20);
            this.silTextBox22.TabIndex = 158;
            // 
            // silTextBox29
            // 
            this.silTextBox29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E35", true));
            this.silTextBox29.Location = new System.Drawing.Point(495, 512);
            this.silTextBox29.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox29.Name = "silTextBox29";
            this.silTextBox29.Size = new System.Drawing.Size(96, 20);
            this.silTextBox29.TabIndex = 167;
            // 
            // silTextBox30
            // 
            this.silTextBox30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E35", true));
            this.silTextBox30.Location = new System.Drawing.Point(495, 534);
            this.silTextBox30.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox30.Name = "silTextBox30";
            this.silTextBox30.Size = new System.Drawing.Size(96, 20);
            this.silTextBox30.TabIndex = 176;
            // 
            // silTextBox57
            // 
            this.silTextBox57.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E35Sum", true));
            this.silTextBox57.Location = new System.Drawing.Point(495, 578);
            this.silTextBox57.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox57.Name = "silTextBox57";
            this.silTextBox57.ReadOnly = true;
            this.silTextBox57.Size = new System.Drawing.Size(96, 20);
            this.silTextBox57.TabIndex = 192;
            // 
            // silPanel2
            // 
            this.silPanel2.BackColor = System.Drawing.Color.LightGray;
            this.silPanel2.Location = new System.Drawing.Point(495, 556);
            this.silPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel2.Name = "silPanel2";
            this.silPanel2.Size = new System.Drawing.Size(96, 21);
            this.silPanel2.TabIndex = 185;
            // 
            // silLabel29
            // 
            this.silLabel29.AttributeIndex = 3;
            this.silLabel29.AutoSize = true;
            this.silLabel29.ForeColor = System.Drawing.Color.Red;
            this.silLabel29.Location = new System.Drawing.Point(302, 315);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size(0, 15);
            this.silLabel29.TabIndex = 181;
            // 
            // silLabel27
            // 
            this.silLabel27.AutoSize = true;
            this.silLabel27.ForeColor = System.Drawing.Color.Red;
            this.silLabel27.Location = new System.Drawing.Point(399, 315);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(0, 15);
            this.silLabel27.TabIndex = 170;
            // 
            // Att05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att05";
            this.Size = new System.Drawing.Size(959, 810);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att005BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox151)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n20BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox149)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox148)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox147)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox146)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox145)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n19BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox144)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox143)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox142)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox141)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox140)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox139)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox138)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox137)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n18BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox136)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox135)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox134)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox133)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox132)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox130)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n17BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox129)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox128)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox126)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox124)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n16BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox120)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox119)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox118)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n15BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n12BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n13BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n14BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n10BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n9BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n8BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n7BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n6BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n5BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox79)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
    }
}
