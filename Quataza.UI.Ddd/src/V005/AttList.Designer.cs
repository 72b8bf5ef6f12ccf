using System.Windows.Forms;

namespace Quataza.UI.Ddd.V005
{
    partial class AttList
    {
        private System.ComponentModel.IContainer components;
        private Quataza.UI.Common.SilBindingSource dddBS;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox1;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox2;
        private Quataza.UI.Common.SilFlowLayoutPanel soltatroFlowLayoutPanel1;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox3;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox4;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox5;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox6;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox7;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox8;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox9;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox10;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox11;
        private Quataza.UI.Common.SilPanel soltatroPanel1;
        private Quataza.UI.Common.SilDateTimeEditor soltatroDateTimeEditor1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Quataza.UI.Common.SilTextBox soltatroTextBox2;
        private Quataza.UI.Common.SilBindingSource metaDataBS;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox12;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox13;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox14;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox16;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox17;
        private Quataza.UI.Common.SilCheckBox soltatroCheckBox15;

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
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            soltatroCheckBox1 = new Quataza.UI.Common.SilCheckBox();
            dddBS = new Quataza.UI.Common.SilBindingSource();
            soltatroCheckBox2 = new Quataza.UI.Common.SilCheckBox();
            soltatroFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            soltatroCheckBox3 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox4 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox5 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox15 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox13 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox16 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox6 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox17 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox7 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox8 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox9 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox10 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox11 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox14 = new Quataza.UI.Common.SilCheckBox();
            soltatroCheckBox12 = new Quataza.UI.Common.SilCheckBox();
            soltatroPanel1 = new Quataza.UI.Common.SilPanel();
            soltatroDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            metaDataBS = new Quataza.UI.Common.SilBindingSource();
            label1 = new Label();
            label2 = new Label();
            soltatroTextBox2 = new Quataza.UI.Common.SilTextBox();

            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dddBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox2)).BeginInit();
            this.soltatroFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox12)).BeginInit();
            this.soltatroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(soltatroDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(metaDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroTextBox2)).BeginInit();
            base.SuspendLayout();
            // 
            // soltatroCheckBox1
            // 
            soltatroCheckBox1.AttributeIndex = 1;
            soltatroCheckBox1.BindingInProgress = false;
            soltatroCheckBox1.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt03", true));
            soltatroCheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox1.Location = new System.Drawing.Point(3, 6);
            soltatroCheckBox1.Name = "soltatroCheckBox1";
            soltatroCheckBox1.Size = new System.Drawing.Size(676, 20);
            soltatroCheckBox1.TabIndex = 0;
            soltatroCheckBox1.Text = "PRILOGA 3: Bilanca stanja";

            // 
            // dddBS
            // 
            dddBS.DataSource = typeof(Quataza.Classes.Ddd.V005.DDD_DDD);

            // 
            // soltatroCheckBox2
            // 
            soltatroCheckBox2.AttributeIndex = 1;
            soltatroCheckBox2.BindingInProgress = false;
            soltatroCheckBox2.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt04", true));
            soltatroCheckBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox2.Location = new System.Drawing.Point(3, 35);
            soltatroCheckBox2.Name = "soltatroCheckBox2";
            soltatroCheckBox2.Size = new System.Drawing.Size(676, 20);
            soltatroCheckBox2.TabIndex = 1;
            soltatroCheckBox2.Text = "PRILOGA 4: Izkaz poslovnega izida";
            // 
            // soltatroFlowLayoutPanel1
            // 
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox1);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox2);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox3);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox4);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox5);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox15);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox13);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox16);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox6);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox17);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox7);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox8);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox9);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox10);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox11);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox14);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroCheckBox12);
            soltatroFlowLayoutPanel1.Controls.Add(soltatroPanel1);
            soltatroFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            soltatroFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            soltatroFlowLayoutPanel1.Name = "soltatroFlowLayoutPanel1";
            soltatroFlowLayoutPanel1.Size = new System.Drawing.Size(748, 667);
            soltatroFlowLayoutPanel1.TabIndex = 2;
            // 
            // soltatroCheckBox3
            // 
            soltatroCheckBox3.AttributeIndex = 1;
            soltatroCheckBox3.BindingInProgress = false;
            soltatroCheckBox3.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt05", true));
            soltatroCheckBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox3.Location = new System.Drawing.Point(3, 64);
            soltatroCheckBox3.Name = "soltatroCheckBox3";
            soltatroCheckBox3.Size = new System.Drawing.Size(683, 22);
            soltatroCheckBox3.TabIndex = 2;
            soltatroCheckBox3.Text = "PRILOGA 5: Podatki v zvezi z izvzetjem prihodkov na podlagi mednarodnih pogodb o izogibanju dvojnega obdavčevanja";
            // 
            // soltatroCheckBox4
            // 
            soltatroCheckBox4.AttributeIndex = 1;
            soltatroCheckBox4.BindingInProgress = false;
            soltatroCheckBox4.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt06", true));
            soltatroCheckBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox4.Location = new System.Drawing.Point(3, 95);
            soltatroCheckBox4.Name = "soltatroCheckBox4";
            soltatroCheckBox4.Size = new System.Drawing.Size(704, 27);
            soltatroCheckBox4.TabIndex = 3;
            soltatroCheckBox4.Text = "PRILOGA 6: Podatki v zvezi s pokrivanjem davčne izgube";
            // 
            // soltatroCheckBox5
            // 
            soltatroCheckBox5.AttributeIndex = 1;
            soltatroCheckBox5.BindingInProgress = false;
            soltatroCheckBox5.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt07", true));
            soltatroCheckBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox5.Location = new System.Drawing.Point(3, 131);
            soltatroCheckBox5.Name = "soltatroCheckBox5";
            soltatroCheckBox5.Size = new System.Drawing.Size(702, 22);
            soltatroCheckBox5.TabIndex = 4;
            soltatroCheckBox5.Text = "PRILOGA 7: Podatki v zvezi z olajšavo za investiranje";
            // 
            // soltatroCheckBox15
            // 
            soltatroCheckBox15.AttributeIndex = 1;
            soltatroCheckBox15.BindingInProgress = false;
            soltatroCheckBox15.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt07a", true));
            soltatroCheckBox15.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox15.Location = new System.Drawing.Point(3, 162);
            soltatroCheckBox15.Name = "soltatroCheckBox15";
            soltatroCheckBox15.Size = new System.Drawing.Size(702, 22);
            soltatroCheckBox15.TabIndex = 18;
            soltatroCheckBox15.Text = "PRILOGA 7a: Podatki v zvezi z olajšavo za investiranje po 66. a členu ZDoh-2";
            // 
            // soltatroCheckBox13
            // 
            soltatroCheckBox13.AttributeIndex = 1;
            soltatroCheckBox13.BindingInProgress = false;
            soltatroCheckBox13.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt08a", true));
            soltatroCheckBox13.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox13.Location = new System.Drawing.Point(3, 193);
            soltatroCheckBox13.Name = "soltatroCheckBox13";
            soltatroCheckBox13.Size = new System.Drawing.Size(697, 20);
            soltatroCheckBox13.TabIndex = 13;
            soltatroCheckBox13.Text = "PRILOGA 8a: Podatki v zvezi z olajšavo za vlaganja v raziskave in razvoj (prvi stavek prvega odstavka 61. člena ZDoh-2)";
            // 
            // soltatroCheckBox16
            // 
            soltatroCheckBox16.AttributeIndex = 1;
            soltatroCheckBox16.BindingInProgress = false;
            soltatroCheckBox16.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt08a1", true));
            soltatroCheckBox16.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox16.Location = new System.Drawing.Point(3, 222);
            soltatroCheckBox16.Name = "soltatroCheckBox16";
            soltatroCheckBox16.Size = new System.Drawing.Size(702, 23);
            soltatroCheckBox16.TabIndex = 16;
            soltatroCheckBox16.Text = "PRILOGA Pravilnik (za 8a): – Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj";
            // 
            // soltatroCheckBox6
            // 
            soltatroCheckBox6.AttributeIndex = 1;
            soltatroCheckBox6.BindingInProgress = false;
            soltatroCheckBox6.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt08b", true));
            soltatroCheckBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox6.Location = new System.Drawing.Point(3, 254);
            soltatroCheckBox6.Name = "soltatroCheckBox6";
            soltatroCheckBox6.Size = new System.Drawing.Size(710, 22);
            soltatroCheckBox6.TabIndex = 5;
            soltatroCheckBox6.Text = "PRILOGA 8b: Podatki v zvezi z regijsko olajšavo za vlaganja v raziskave in razvoj (tretji stavek prvega odstavka 61. člena ZDoh-2)";
            // 
            // soltatroCheckBox17
            // 
            soltatroCheckBox17.AttributeIndex = 1;
            soltatroCheckBox17.BindingInProgress = false;
            soltatroCheckBox17.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt08b1", true));
            soltatroCheckBox17.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox17.Location = new System.Drawing.Point(3, 285);
            soltatroCheckBox17.Name = "soltatroCheckBox17";
            soltatroCheckBox17.Size = new System.Drawing.Size(724, 24);
            soltatroCheckBox17.TabIndex = 17;
            soltatroCheckBox17.Text = "PRILOGA Uredba (za 8b) – Obrazec za uveljavljanje davčne regijske olajšave za vlaganje v raziskave in razvoj";
            // 
            // soltatroCheckBox7
            // 
            soltatroCheckBox7.AttributeIndex = 1;
            soltatroCheckBox7.BindingInProgress = false;
            soltatroCheckBox7.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt09", true));
            soltatroCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox7.Location = new System.Drawing.Point(3, 318);
            soltatroCheckBox7.Name = "soltatroCheckBox7";
            soltatroCheckBox7.Size = new System.Drawing.Size(716, 21);
            soltatroCheckBox7.TabIndex = 6;
            soltatroCheckBox7.Text = "PRILOGA 9: Podatki v zvezi z olajšavo za zaposlovanje";
            // 
            // soltatroCheckBox8
            // 
            soltatroCheckBox8.AttributeIndex = 1;
            soltatroCheckBox8.BindingInProgress = false;
            soltatroCheckBox8.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt10", true));
            soltatroCheckBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox8.Location = new System.Drawing.Point(3, 348);
            soltatroCheckBox8.Name = "soltatroCheckBox8";
            soltatroCheckBox8.Size = new System.Drawing.Size(724, 19);
            soltatroCheckBox8.TabIndex = 7;
            soltatroCheckBox8.Text = "PRILOGA 10: Podatki v zvezi z olajšavo za donacije";
            // 
            // soltatroCheckBox9
            // 
            soltatroCheckBox9.AttributeIndex = 1;
            soltatroCheckBox9.BindingInProgress = false;
            soltatroCheckBox9.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt11", true));
            soltatroCheckBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox9.Location = new System.Drawing.Point(3, 376);
            soltatroCheckBox9.Name = "soltatroCheckBox9";
            soltatroCheckBox9.Size = new System.Drawing.Size(697, 21);
            soltatroCheckBox9.TabIndex = 8;
            soltatroCheckBox9.Text = "PRILOGA 11: Podatki v zvezi z odbitkom tujega davka";
            // 
            // soltatroCheckBox10
            // 
            soltatroCheckBox10.AttributeIndex = 1;
            soltatroCheckBox10.BindingInProgress = false;
            soltatroCheckBox10.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt12", true));
            soltatroCheckBox10.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox10.Location = new System.Drawing.Point(3, 406);
            soltatroCheckBox10.Name = "soltatroCheckBox10";
            soltatroCheckBox10.Size = new System.Drawing.Size(713, 21);
            soltatroCheckBox10.TabIndex = 9;
            soltatroCheckBox10.Text = "PRILOGA 12: Podatki v zvezi s povečanjem davka zaradi sprememb odbitka tujega davka";
            // 
            // soltatroCheckBox11
            // 
            soltatroCheckBox11.AttributeIndex = 1;
            soltatroCheckBox11.BindingInProgress = false;
            soltatroCheckBox11.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt13", true));
            soltatroCheckBox11.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox11.Location = new System.Drawing.Point(3, 436);
            soltatroCheckBox11.Name = "soltatroCheckBox11";
            soltatroCheckBox11.Size = new System.Drawing.Size(646, 22);
            soltatroCheckBox11.TabIndex = 10;
            soltatroCheckBox11.Text = "PRILOGA 13: Obvestilo o uveljavljanju olajšave za vzdrževane družinske člane pri izračunu akontacije dohodnine";
            // 
            // soltatroCheckBox14
            // 
            soltatroCheckBox14.AttributeIndex = 1;
            soltatroCheckBox14.BindingInProgress = false;
            soltatroCheckBox14.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt13a", true));
            soltatroCheckBox14.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox14.Location = new System.Drawing.Point(3, 467);
            soltatroCheckBox14.Name = "soltatroCheckBox14";
            soltatroCheckBox14.Size = new System.Drawing.Size(676, 28);
            soltatroCheckBox14.TabIndex = 14;
            soltatroCheckBox14.Text = "PRILOGA 13a: Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti za zavezance iz drugega odstavka 47. člena ZDoh-2";
            // 
            // soltatroCheckBox12
            // 
            soltatroCheckBox12.AttributeIndex = 1;
            soltatroCheckBox12.BindingInProgress = false;
            soltatroCheckBox12.DataBindings.Add(new Binding("Checked", dddBS, "EnclosedAtt14", true));
            soltatroCheckBox12.ForeColor = System.Drawing.SystemColors.ControlText;
            soltatroCheckBox12.Location = new System.Drawing.Point(3, 504);
            soltatroCheckBox12.Name = "soltatroCheckBox12";
            soltatroCheckBox12.Size = new System.Drawing.Size(676, 20);
            soltatroCheckBox12.TabIndex = 12;
            soltatroCheckBox12.Text = "PRILOGA 14: Podatki o davčni obravnavi po četrtem odstavku 51. člena ZDoh-2";
            // 
            // soltatroPanel1
            // 
            soltatroPanel1.Controls.Add(soltatroDateTimeEditor1);
            soltatroPanel1.Controls.Add(label1);
            soltatroPanel1.Controls.Add(label2);
            soltatroPanel1.Controls.Add(soltatroTextBox2);
            soltatroPanel1.Location = new System.Drawing.Point(3, 530);
            soltatroPanel1.Name = "soltatroPanel1";
            soltatroPanel1.Size = new System.Drawing.Size(676, 90);
            soltatroPanel1.TabIndex = 11;
            // 
            // soltatroDateTimeEditor1
            // 
            soltatroDateTimeEditor1.DataBindings.Add(new Binding("Value", metaDataBS, "ReceivedOn", true));
            soltatroDateTimeEditor1.Location = new System.Drawing.Point(55, 22);
            soltatroDateTimeEditor1.Name = "soltatroDateTimeEditor1";
            soltatroDateTimeEditor1.Size = new System.Drawing.Size(144, 21);
            soltatroDateTimeEditor1.TabIndex = 11;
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
            // soltatroTextBox2
            // 
            soltatroTextBox2.Location = new System.Drawing.Point(437, 23);
            soltatroTextBox2.Name = "soltatroTextBox2";
            soltatroTextBox2.Size = new System.Drawing.Size(209, 20);
            soltatroTextBox2.TabIndex = 8;
            // 
            // AttList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(soltatroFlowLayoutPanel1);
            this.Name = "AttList";
            this.Size = new System.Drawing.Size(748, 667);

            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dddBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox2)).EndInit();
            this.soltatroFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroCheckBox12)).EndInit();
            this.soltatroPanel1.ResumeLayout(false);
            this.soltatroPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(soltatroDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(metaDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(soltatroTextBox2)).EndInit();
            base.ResumeLayout(false);
        }

        #endregion
    }
}
