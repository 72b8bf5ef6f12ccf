namespace Quataza.UI.Ddd.V003
{
    partial class AttList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
            	components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            silCheckBox1 = new Quataza.UI.Common.SilCheckBox();
            dddBS = new Quataza.UI.Common.SilBindingSource();
            silCheckBox2 = new Quataza.UI.Common.SilCheckBox();
            silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            silCheckBox3 = new Quataza.UI.Common.SilCheckBox();
            silCheckBox4 = new Quataza.UI.Common.SilCheckBox();
            silCheckBox5 = new Quataza.UI.Common.SilCheckBox();
            silCheckBox13 = new Quataza.UI.Common.SilCheckBox();
            silCheckBox6 = new Quataza.UI.Common.SilCheckBox();
            silCheckBox7 = new Quataza.UI.Common.SilCheckBox();
            silCheckBox8 = new Quataza.UI.Common.SilCheckBox();
            silCheckBox9 = new Quataza.UI.Common.SilCheckBox();
            silCheckBox10 = new Quataza.UI.Common.SilCheckBox();
            silCheckBox11 = new Quataza.UI.Common.SilCheckBox();
            silCheckBox12 = new Quataza.UI.Common.SilCheckBox();
            silPanel1 = new Quataza.UI.Common.SilPanel();
            silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            metaDataBS = new Quataza.UI.Common.SilBindingSource();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            silTextBox2 = new Quataza.UI.Common.SilTextBox();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dddBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox2)).BeginInit();
            silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox12)).BeginInit();
            silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(metaDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox2)).BeginInit();
            SuspendLayout();
            // 
            // silCheckBox1
            // 
            silCheckBox1.AttributeIndex = (ushort)1;
            silCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt03", true));
            silCheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox1.Location = new System.Drawing.Point(3, 6);
            silCheckBox1.Name = "silCheckBox1";
            silCheckBox1.Size = new System.Drawing.Size(676, 20);
            silCheckBox1.TabIndex = 0;
            silCheckBox1.Text = "PRILOGA 3: Bilanca stanja";
            // 
            // dddBS
            // 
            dddBS.DataSource = typeof(Quataza.Classes.Ddd.V003.DDD_DDD);
            // 
            // silCheckBox2
            // 
            silCheckBox2.AttributeIndex = (ushort)1;
            silCheckBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt04", true));
            silCheckBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox2.Location = new System.Drawing.Point(3, 35);
            silCheckBox2.Name = "silCheckBox2";
            silCheckBox2.Size = new System.Drawing.Size(676, 20);
            silCheckBox2.TabIndex = 1;
            silCheckBox2.Text = "PRILOGA 4: Izkaz poslovnega izida";
            // 
            // silFlowLayoutPanel1
            // 
            silFlowLayoutPanel1.Controls.Add(silCheckBox1);
            silFlowLayoutPanel1.Controls.Add(silCheckBox2);
            silFlowLayoutPanel1.Controls.Add(silCheckBox3);
            silFlowLayoutPanel1.Controls.Add(silCheckBox4);
            silFlowLayoutPanel1.Controls.Add(silCheckBox5);
            silFlowLayoutPanel1.Controls.Add(silCheckBox13);
            silFlowLayoutPanel1.Controls.Add(silCheckBox6);
            silFlowLayoutPanel1.Controls.Add(silCheckBox7);
            silFlowLayoutPanel1.Controls.Add(silCheckBox8);
            silFlowLayoutPanel1.Controls.Add(silCheckBox9);
            silFlowLayoutPanel1.Controls.Add(silCheckBox10);
            silFlowLayoutPanel1.Controls.Add(silCheckBox11);
            silFlowLayoutPanel1.Controls.Add(silCheckBox12);
            silFlowLayoutPanel1.Controls.Add(silPanel1);
            silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            silFlowLayoutPanel1.Size = new System.Drawing.Size(748, 526);
            silFlowLayoutPanel1.TabIndex = 2;
            // 
            // silCheckBox3
            // 
            silCheckBox3.AttributeIndex = (ushort)1;
            silCheckBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt05", true));
            silCheckBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox3.Location = new System.Drawing.Point(3, 64);
            silCheckBox3.Name = "silCheckBox3";
            silCheckBox3.Size = new System.Drawing.Size(683, 22);
            silCheckBox3.TabIndex = 2;
            silCheckBox3.Text = "PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja";
            // 
            // silCheckBox4
            // 
            silCheckBox4.AttributeIndex = (ushort)1;
            silCheckBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt06", true));
            silCheckBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox4.Location = new System.Drawing.Point(3, 95);
            silCheckBox4.Name = "silCheckBox4";
            silCheckBox4.Size = new System.Drawing.Size(704, 27);
            silCheckBox4.TabIndex = 3;
            silCheckBox4.Text = "PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube";
            // 
            // silCheckBox5
            // 
            silCheckBox5.AttributeIndex = (ushort)1;
            silCheckBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt07", true));
            silCheckBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox5.Location = new System.Drawing.Point(3, 131);
            silCheckBox5.Name = "silCheckBox5";
            silCheckBox5.Size = new System.Drawing.Size(702, 22);
            silCheckBox5.TabIndex = 4;
            silCheckBox5.Text = "PRILOGA 7: Podatki v zvezi z olajšavo za investiranje";
            // 
            // silCheckBox13
            // 
            silCheckBox13.AttributeIndex = (ushort)1;
            silCheckBox13.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt08a", true));
            silCheckBox13.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox13.Location = new System.Drawing.Point(3, 162);
            silCheckBox13.Name = "silCheckBox13";
            silCheckBox13.Size = new System.Drawing.Size(697, 20);
            silCheckBox13.TabIndex = 13;
            silCheckBox13.Text = "PRILOGA 8a: Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj (po prvem stavku prvega odstavka 61. člena ZDoh-2)";
            // 
            // silCheckBox6
            // 
            silCheckBox6.AttributeIndex = (ushort)1;
            silCheckBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt08b", true));
            silCheckBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox6.Location = new System.Drawing.Point(3, 191);
            silCheckBox6.Name = "silCheckBox6";
            silCheckBox6.Size = new System.Drawing.Size(710, 22);
            silCheckBox6.TabIndex = 5;
            silCheckBox6.Text = "PRILOGA 8b : Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj (po tretjem stavku prvega odstavka 61. člena ZDoh-2)";
            // 
            // silCheckBox7
            // 
            silCheckBox7.AttributeIndex = (ushort)1;
            silCheckBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt09", true));
            silCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox7.Location = new System.Drawing.Point(3, 222);
            silCheckBox7.Name = "silCheckBox7";
            silCheckBox7.Size = new System.Drawing.Size(716, 21);
            silCheckBox7.TabIndex = 6;
            silCheckBox7.Text = "PRILOGA 9: Podatki v zvezi z olajšavo za zaposlovanje";
            // 
            // silCheckBox8
            // 
            silCheckBox8.AttributeIndex = (ushort)1;
            silCheckBox8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt10", true));
            silCheckBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox8.Location = new System.Drawing.Point(3, 252);
            silCheckBox8.Name = "silCheckBox8";
            silCheckBox8.Size = new System.Drawing.Size(724, 28);
            silCheckBox8.TabIndex = 7;
            silCheckBox8.Text = "PRILOGA 10: Podatki v zvezi z olajšavo za donacije";
            // 
            // silCheckBox9
            // 
            silCheckBox9.AttributeIndex = (ushort)1;
            silCheckBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt11", true));
            silCheckBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox9.Location = new System.Drawing.Point(3, 289);
            silCheckBox9.Name = "silCheckBox9";
            silCheckBox9.Size = new System.Drawing.Size(697, 21);
            silCheckBox9.TabIndex = 8;
            silCheckBox9.Text = "PRILOGA 11: Podatki v zvezi z odbitkom tujega davka";
            // 
            // silCheckBox10
            // 
            silCheckBox10.AttributeIndex = (ushort)1;
            silCheckBox10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt12", true));
            silCheckBox10.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox10.Location = new System.Drawing.Point(3, 319);
            silCheckBox10.Name = "silCheckBox10";
            silCheckBox10.Size = new System.Drawing.Size(713, 21);
            silCheckBox10.TabIndex = 9;
            silCheckBox10.Text = "PRILOGA 12: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka";
            // 
            // silCheckBox11
            // 
            silCheckBox11.AttributeIndex = (ushort)1;
            silCheckBox11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt13", true));
            silCheckBox11.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox11.Location = new System.Drawing.Point(3, 349);
            silCheckBox11.Name = "silCheckBox11";
            silCheckBox11.Size = new System.Drawing.Size(646, 22);
            silCheckBox11.TabIndex = 10;
            silCheckBox11.Text = "PRILOGA 13: Obvestilo o uveljavljanju olajšave za vzdrževane družinske člane pri izračunu akontacije dohodnine";
            // 
            // silCheckBox12
            // 
            silCheckBox12.AttributeIndex = (ushort)1;
            silCheckBox12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", dddBS, "EnclosedAtt14", true));
            silCheckBox12.ForeColor = System.Drawing.SystemColors.ControlText;
            silCheckBox12.Location = new System.Drawing.Point(3, 380);
            silCheckBox12.Name = "silCheckBox12";
            silCheckBox12.Size = new System.Drawing.Size(676, 20);
            silCheckBox12.TabIndex = 12;
            silCheckBox12.Text = "PRILOGA 14: Podatki o davčni obravnavi po četrtem odstavku 51. člena ZDoh-2";
            // 
            // silPanel1
            // 
            silPanel1.Controls.Add(silDateTimeEditor1);
            silPanel1.Controls.Add(label1);
            silPanel1.Controls.Add(label2);
            silPanel1.Controls.Add(silTextBox2);
            silPanel1.Location = new System.Drawing.Point(3, 406);
            silPanel1.Name = "silPanel1";
            silPanel1.Size = new System.Drawing.Size(676, 90);
            silPanel1.TabIndex = 11;
            // 
            // silDateTimeEditor1
            // 
            silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", metaDataBS, "ReceivedOn", true));
            silDateTimeEditor1.Location = new System.Drawing.Point(55, 22);
            silDateTimeEditor1.Name = "silDateTimeEditor1";
            silDateTimeEditor1.Size = new System.Drawing.Size(144, 21);
            silDateTimeEditor1.TabIndex = 11;
            // 
            // metaDataBS
            // 
            metaDataBS.DataSource = typeof(Quataza.Common.MetaData);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 26);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 13);
            label1.TabIndex = 9;
            label1.Text = "Datum:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(381, 26);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(50, 13);
            label2.TabIndex = 10;
            label2.Text = "Vlagatelj:";
            // 
            // silTextBox2
            // 
            silTextBox2.Location = new System.Drawing.Point(437, 23);
            silTextBox2.Name = "silTextBox2";
            silTextBox2.Size = new System.Drawing.Size(209, 20);
            silTextBox2.TabIndex = 8;
            // 
            // AttList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(silFlowLayoutPanel1);
            Name = "AttList";
            Size = new System.Drawing.Size(748, 526);
            ((System.ComponentModel.ISupportInitialize)(silCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dddBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox2)).EndInit();
            silFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(silCheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silCheckBox12)).EndInit();
            silPanel1.ResumeLayout(false);
            silPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(metaDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox2)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Quataza.UI.Common.SilCheckBox silCheckBox1;
        private Quataza.UI.Common.SilCheckBox silCheckBox2;
        private UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private UI.Common.SilBindingSource dddBS;
        private UI.Common.SilCheckBox silCheckBox3;
        private UI.Common.SilCheckBox silCheckBox4;
        private UI.Common.SilCheckBox silCheckBox5;
        private UI.Common.SilCheckBox silCheckBox6;
        private UI.Common.SilCheckBox silCheckBox7;
        private UI.Common.SilCheckBox silCheckBox8;
        private UI.Common.SilCheckBox silCheckBox9;
        private UI.Common.SilCheckBox silCheckBox10;
        private UI.Common.SilCheckBox silCheckBox11;
        private UI.Common.SilPanel silPanel1;
        private UI.Common.SilDateTimeEditor silDateTimeEditor1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private UI.Common.SilTextBox silTextBox2;
        private UI.Common.SilBindingSource metaDataBS;
        private UI.Common.SilCheckBox silCheckBox12;
        private UI.Common.SilCheckBox silCheckBox13;

        
    }
}
