namespace Quataza.UI.Ddd.V010
{
    using static Quataza.Classes.Ddd.V010.Att14a;
    using System.Windows.Forms;

    public partial class Att14a : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        private void InitializeComponentPart3()
        {
            this.silTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 61F));
            this.silTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.Size = new System.Drawing.Size(740, 729);
            this.silTableLayoutPanel2.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(588, 304);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 17);
            this.label16.TabIndex = 57;
            this.label16.Text = "4 (3-2)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(588, 645);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 61);
            this.label15.TabIndex = 115;
            this.label15.Text = "Znesek razlike";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox52
            // 
            this.silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E180", true));
            this.silTextBox52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox52.Location = new System.Drawing.Point(585, 707);
            this.silTextBox52.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox52.Name = "silTextBox52";
            this.silTextBox52.ReadOnly = true;
            this.silTextBox52.Size = new System.Drawing.Size(156, 20);
            this.silTextBox52.TabIndex = 118;
            this.tableAData.DataSource = typeof(Quataza.Classes.Ddd.V010.Att14a.Table14aAData);
            // 
            // silLabel67
            // 
            this.silLabel67.AttributeIndex = 1;
            this.silLabel67.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel67, 3);
            this.silLabel67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E180", true));
            this.silLabel67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel67.Location = new System.Drawing.Point(42, 707);
            this.silLabel67.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel67.Name = "silLabel67";
            this.silLabel67.Size = new System.Drawing.Size(542, 21);
            this.silLabel67.TabIndex = 117;
            this.silLabel67.Text = "RAZLIKA med podatkoma v  zap. št. 12 in zap. št. 17 stolpca 4";
            this.silLabel67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel66
            // 
            this.silLabel66.AutoSize = true;
            this.silLabel66.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E180", true));
            this.silLabel66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel66.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel66.Location = new System.Drawing.Point(1, 707);
            this.silLabel66.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel66.Name = "silLabel66";
            this.silLabel66.Size = new System.Drawing.Size(40, 21);
            this.silLabel66.TabIndex = 116;
            this.silLabel66.Text = "18";
            this.silLabel66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel65
            // 
            this.silLabel65.AutoSize = true;
            this.silLabel65.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E170", true));
            this.silLabel65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel65.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel65.Location = new System.Drawing.Point(1, 623);
            this.silLabel65.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel65.Name = "silLabel65";
            this.silLabel65.Size = new System.Drawing.Size(40, 21);
            this.silLabel65.TabIndex = 108;
            this.silLabel65.Text = "17";
            this.silLabel65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel64
            // 
            this.silLabel64.AutoSize = true;
            this.silLabel64.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E160", true));
            this.silLabel64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel64.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel64.Location = new System.Drawing.Point(1, 601);
            this.silLabel64.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel64.Name = "silLabel64";
            this.silLabel64.Size = new System.Drawing.Size(40, 21);
            this.silLabel64.TabIndex = 103;
            this.silLabel64.Text = "16";
            this.silLabel64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel63
            // 
            this.silLabel63.AttributeIndex = 1;
            this.silLabel63.AutoSize = true;
            this.silLabel63.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E170", true));
            this.silLabel63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel63.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel63.Location = new System.Drawing.Point(42, 623);
            this.silLabel63.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel63.Name = "silLabel63";
            this.silLabel63.Size = new System.Drawing.Size(300, 21);
            this.silLabel63.TabIndex = 109;
            this.silLabel63.Text = "SKUPAJ  (13 do 16)";
            this.silLabel63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel62
            // 
            this.silLabel62.AttributeIndex = 1;
            this.silLabel62.AutoSize = true;
            this.silLabel62.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E160", true));
            this.silLabel62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel62.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel62.Location = new System.Drawing.Point(42, 601);
            this.silLabel62.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel62.Name = "silLabel62";
            this.silLabel62.Size = new System.Drawing.Size(300, 21);
            this.silLabel62.TabIndex = 104;
            this.silLabel62.Text = "Naložbene nepremičnine";
            this.silLabel62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox51
            // 
            this.silTextBox51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv17BS, "ReserveLoss", true));
            this.silTextBox51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox51.Location = new System.Drawing.Point(585, 623);
            this.silTextBox51.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox51.Name = "silTextBox51";
            this.silTextBox51.ReadOnly = true;
            this.silTextBox51.Size = new System.Drawing.Size(156, 20);
            this.silTextBox51.TabIndex = 112;
            this.tAv17BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att14a.Att14aValues);
            // 
            // silTextBox50
            // 
            this.silTextBox50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv16BS, "ReserveLoss", true));
            this.silTextBox50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox50.Location = new System.Drawing.Point(585, 601);
            this.silTextBox50.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox50.Name = "silTextBox50";
            this.silTextBox50.ReadOnly = true;
            this.silTextBox50.Size = new System.Drawing.Size(156, 20);
            this.silTextBox50.TabIndex = 107;
            this.tAv16BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att14a.Att14aValues);
            // 
            // silTextBox49
            // 
            this.silTextBox49.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv15BS, "ReserveLoss", true));
            this.silTextBox49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox49.Location = new System.Drawing.Point(585, 579);
            this.silTextBox49.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox49.Name = "silTextBox49";
            this.silTextBox49.ReadOnly = true;
            this.silTextBox49.Size = new System.Drawing.Size(156, 20);
            this.silTextBox49.TabIndex = 102;
            this.tAv15BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att14a.Att14aValues);
            // 
            // silTextBox48
            // 
            this.silTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv16BS, "TaxValue", true));
            this.silTextBox48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox48.Location = new System.Drawing.Point(464, 601);
            this.silTextBox48.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox48.Name = "silTextBox48";
            this.silTextBox48.Size = new System.Drawing.Size(120, 20);
            this.silTextBox48.TabIndex = 106;
            // 
            // silTextBox47
            // 
            this.silTextBox47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv17BS, "TaxValue", true));
            this.silTextBox47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox47.Location = new System.Drawing.Point(464, 623);
            this.silTextBox47.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox47.Name = "silTextBox47";
            this.silTextBox47.ReadOnly = true;
            this.silTextBox47.Size = new System.Drawing.Size(120, 20);
            this.silTextBox47.TabIndex = 111;
            // 
            // silTextBox46
            // 
            this.silTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv15BS, "TaxValue", true));
            this.silTextBox46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox46.Location = new System.Drawing.Point(464, 579);
            this.silTextBox46.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox46.Name = "silTextBox46";
            this.silTextBox46.Size = new System.Drawing.Size(120, 20);
            this.silTextBox46.TabIndex = 101;
            // 
            // silTextBox45
            // 
            this.silTextBox45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv17BS, "FairValue", true));
            this.silTextBox45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox45.Location = new System.Drawing.Point(343, 623);
            this.silTextBox45.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox45.Name = "silTextBox45";
            this.silTextBox45.ReadOnly = true;
            this.silTextBox45.Size = new System.Drawing.Size(120, 20);
            this.silTextBox45.TabIndex = 110;
            // 
            // silTextBox44
            // 
            this.silTextBox44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv16BS, "FairValue", true));
            this.silTextBox44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox44.Location = new System.Drawing.Point(343, 601);
            this.silTextBox44.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox44.Name = "silTextBox44";
            this.silTextBox44.Size = new System.Drawing.Size(120, 20);
            this.silTextBox44.TabIndex = 105;
            // 
            // silTextBox43
            // 
            this.silTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv15BS, "FairValue", true));
            this.silTextBox43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox43.Location = new System.Drawing.Point(343, 579);
            this.silTextBox43.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox43.Name = "silTextBox43";
            this.silTextBox43.Size = new System.Drawing.Size(120, 20);
            this.silTextBox43.TabIndex = 100;
            // 
            // silTextBox42
            // 
            this.silTextBox42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv13BS, "ReserveLoss", true));
            this.silTextBox42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox42.Location = new System.Drawing.Point(585, 535);
            this.silTextBox42.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox42.Name = "silTextBox42";
            this.silTextBox42.ReadOnly = true;
            this.silTextBox42.Size = new System.Drawing.Size(156, 20);
            this.silTextBox42.TabIndex = 92;
            this.tAv13BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att14a.Att14aValues);
            // 
            // silTextBox41
            // 
            this.silTextBox41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv14BS, "ReserveLoss", true));
            this.silTextBox41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox41.Location = new System.Drawing.Point(585, 557);
            this.silTextBox41.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox41.Name = "silTextBox41";
            this.silTextBox41.ReadOnly = true;
            this.silTextBox41.Size = new System.Drawing.Size(156, 20);
            this.silTextBox41.TabIndex = 97;
            this.tAv14BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att14a.Att14aValues);
            // 
            // silTextBox40
            // 
            this.silTextBox40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv14BS, "TaxValue", true));
            this.silTextBox40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox40.Location = new System.Drawing.Point(464, 557);
            this.silTextBox40.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox40.Name = "silTextBox40";
            this.silTextBox40.Size = new System.Drawing.Size(120, 20);
            this.silTextBox40.TabIndex = 96;
            // 
            // silTextBox39
            // 
            this.silTextBox39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv13BS, "TaxValue", true));
            this.silTextBox39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox39.Location = new System.Drawing.Point(464, 535);
            this.silTextBox39.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox39.Name = "silTextBox39";
            this.silTextBox39.Size = new System.Drawing.Size(120, 20);
            this.silTextBox39.TabIndex = 91;
            // 
            // silTextBox38
            // 
            this.silTextBox38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv14BS, "FairValue", true));
            this.silTextBox38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox38.Location = new System.Drawing.Point(343, 557);
            this.silTextBox38.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox38.Name = "silTextBox38";
            this.silTextBox38.Size = new System.Drawing.Size(120, 20);
            this.silTextBox38.TabIndex = 95;
            // 
            // silLabel61
            // 
            this.silLabel61.AttributeIndex = 1;
            this.silLabel61.AutoSize = true;
            this.silLabel61.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E150", true));
            this.silLabel61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel61.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel61.Location = new System.Drawing.Point(42, 579);
            this.silLabel61.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel61.Name = "silLabel61";
            this.silLabel61.Size = new System.Drawing.Size(300, 21);
            this.silLabel61.TabIndex = 99;
            this.silLabel61.Text = "Oprema in nadomestni deli";
            this.silLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel60
            // 
            this.silLabel60.AutoSize = true;
            this.silLabel60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E150", true));
            this.silLabel60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel60.Location = new System.Drawing.Point(1, 579);
            this.silLabel60.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel60.Name = "silLabel60";
            this.silLabel60.Size = new System.Drawing.Size(40, 21);
            this.silLabel60.TabIndex = 98;
            this.silLabel60.Text = "15";
            this.silLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox37
            // 
            this.silTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv13BS, "FairValue", true));
            this.silTextBox37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox37.Location = new System.Drawing.Point(343, 535);
            this.silTextBox37.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox37.Name = "silTextBox37";
            this.silTextBox37.Size = new System.Drawing.Size(120, 20);
            this.silTextBox37.TabIndex = 90;
            // 
            // silLabel59
            // 
            this.silLabel59.AttributeIndex = 2;
            this.silLabel59.AutoSize = true;
            this.silLabel59.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "ReserveLoss", true));
            this.silLabel59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel59.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel59.Location = new System.Drawing.Point(585, 517);
            this.silLabel59.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel59.Name = "silLabel59";
            this.silLabel59.Size = new System.Drawing.Size(156, 17);
            this.silLabel59.TabIndex = 87;
            this.silLabel59.Text = "4 (2-3)";
            this.silLabel59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tAv1BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att14a.Att14aValues);
            // 
            // silLabel55
            // 
            this.silLabel55.AttributeIndex = 2;
            this.silLabel55.AutoSize = true;
            this.silLabel55.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "TaxValue", true));
            this.silLabel55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel55.Location = new System.Drawing.Point(464, 517);
            this.silLabel55.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel55.Name = "silLabel55";
            this.silLabel55.Size = new System.Drawing.Size(120, 17);
            this.silLabel55.TabIndex = 86;
            this.silLabel55.Text = "3";
            this.silLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel52
            // 
            this.silLabel52.AttributeIndex = 2;
            this.silLabel52.AutoSize = true;
            this.silLabel52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "FairValue", true));
            this.silLabel52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel52.Location = new System.Drawing.Point(343, 517);
            this.silLabel52.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel52.Name = "silLabel52";
            this.silLabel52.Size = new System.Drawing.Size(120, 17);
            this.silLabel52.TabIndex = 85;
            this.silLabel52.Text = "2";
            this.silLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(45, 517);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(294, 17);
            this.label14.TabIndex = 84;
            this.label14.Text = "1";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(346, 452);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(114, 64);
            this.label13.TabIndex = 81;
            this.label13.Text = "Primerljiva tržna cena";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(45, 452);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(294, 64);
            this.label12.TabIndex = 80;
            this.label12.Text = "Vrsta nepremičnin in opreme, ki so bile zgrajene oziroma pridobljene pred začetkom" +
    " opravljanja dejavnosti in se prenašajo nazaj v gospodinjstvo in nepremičnine pri" +
    "dobljene pred 1.1.2005 ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel54
            // 
            this.silLabel54.AttributeIndex = 3;
            this.silLabel54.AutoSize = true;
            this.silLabel54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "ReserveLoss", true));
            this.silLabel54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel54.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel54.Location = new System.Drawing.Point(585, 452);
            this.silLabel54.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel54.Name = "silLabel54";
            this.silLabel54.Size = new System.Drawing.Size(156, 64);
            this.silLabel54.TabIndex = 83;
            this.silLabel54.Text = "Znesek skrite rezerve oziroma skrite izgube";
            this.silLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel53
            // 
            this.silLabel53.AutoSize = true;
            this.silLabel53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "TaxValue", true));
            this.silLabel53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel53.Location = new System.Drawing.Point(464, 452);
            this.silLabel53.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel53.Name = "silLabel53";
            this.silLabel53.Size = new System.Drawing.Size(120, 64);
            this.silLabel53.TabIndex = 82;
            this.silLabel53.Text = "Davčna vrednost";
            this.silLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel51
            // 
            this.silLabel51.AttributeIndex = 5;
            this.silLabel51.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel51, 4);
            this.silLabel51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableA", true));
            this.silLabel51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel51.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel51.Location = new System.Drawing.Point(42, 410);
            this.silLabel51.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel51.Name = "silLabel51";
            this.silLabel51.Size = new System.Drawing.Size(699, 41);
            this.silLabel51.TabIndex = 79;
            this.silLabel51.Text = "Podatki o skritih rezervah oziroma skritih izgubah v zvezi s sredstvi, ki so ob p" +
    "renehanju prenesena v gospodinjstvo";
            this.silLabel51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel50
            // 
            this.silLabel50.AttributeIndex = 4;
            this.silLabel50.AutoSize = true;
            this.silLabel50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableA", true));
            this.silLabel50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel50.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel50.Location = new System.Drawing.Point(4, 416);
            this.silLabel50.Name = "silLabel50";
            this.silLabel50.Size = new System.Drawing.Size(34, 32);
            this.silLabel50.TabIndex = 78;
            this.silLabel50.Text = "II.";
            this.silLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel48
            // 
            this.silLabel48.AttributeIndex = 6;
            this.silLabel48.AutoSize = true;
            this.silLabel48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableA", true));
            this.silLabel48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel48.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel48.Location = new System.Drawing.Point(1, 645);
            this.silLabel48.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel48.Name = "silLabel48";
            this.silLabel48.Size = new System.Drawing.Size(40, 61);
            this.silLabel48.TabIndex = 113;
            this.silLabel48.Text = "III.";
            this.silLabel48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel49
            // 
            this.silLabel49.AttributeIndex = 7;
            this.silLabel49.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel49, 3);
            this.silLabel49.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableA", true));
            this.silLabel49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel49.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel49.Location = new System.Drawing.Point(43, 645);
            this.silLabel49.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.silLabel49.Name = "silLabel49";
            this.silLabel49.Size = new System.Drawing.Size(540, 61);
            this.silLabel49.TabIndex = 114;
            this.silLabel49.Text = "Podatki o skritih rezervah oziroma skritih izgubah, ki, ob prenehanju opravljanja" +
    " dejavnosti, lahko vplivajo na davčno osnovo, če ni posebne davčne obravnave";
            this.silLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel47
            // 
            this.silLabel47.AutoSize = true;
            this.silLabel47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E140", true));
            this.silLabel47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel47.Location = new System.Drawing.Point(1, 557);
            this.silLabel47.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel47.Name = "silLabel47";
            this.silLabel47.Size = new System.Drawing.Size(40, 21);
            this.silLabel47.TabIndex = 93;
            this.silLabel47.Text = "14";
            this.silLabel47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel46
            // 
            this.silLabel46.AutoSize = true;
            this.silLabel46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E130", true));
            this.silLabel46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel46.Location = new System.Drawing.Point(1, 535);
            this.silLabel46.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel46.Name = "silLabel46";
            this.silLabel46.Size = new System.Drawing.Size(40, 21);
            this.silLabel46.TabIndex = 88;
            this.silLabel46.Text = "13";
            this.silLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel45
            // 
            this.silLabel45.AttributeIndex = 1;
            this.silLabel45.AutoSize = true;
            this.silLabel45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E140", true));
            this.silLabel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel45.Location = new System.Drawing.Point(42, 557);
            this.silLabel45.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel45.Name = "silLabel45";
            this.silLabel45.Size = new System.Drawing.Size(300, 21);
            this.silLabel45.TabIndex = 94;
            this.silLabel45.Text = "Zgradbe";
            this.silLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel44
            // 
            this.silLabel44.AttributeIndex = 1;
            this.silLabel44.AutoSize = true;
            this.silLabel44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E130", true));
            this.silLabel44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel44.Location = new System.Drawing.Point(42, 535);
            this.silLabel44.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel44.Name = "silLabel44";
            this.silLabel44.Size = new System.Drawing.Size(300, 21);
            this.silLabel44.TabIndex = 89;
            this.silLabel44.Text = "Zemljišča";
            this.silLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel42
            // 
            this.silLabel42.AutoSize = true;
            this.silLabel42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E120", true));
            this.silLabel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel42.Location = new System.Drawing.Point(1, 388);
            this.silLabel42.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel42.Name = "silLabel42";
            this.silLabel42.Size = new System.Drawing.Size(40, 21);
            this.silLabel42.TabIndex = 73;
            this.silLabel42.Text = "12";
            this.silLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel43
            // 
            this.silLabel43.AttributeIndex = 1;
            this.silLabel43.AutoSize = true;
            this.silLabel43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E120", true));
            this.silLabel43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel43.Location = new System.Drawing.Point(42, 388);
            this.silLabel43.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel43.Name = "silLabel43";
            this.silLabel43.Size = new System.Drawing.Size(300, 21);
            this.silLabel43.TabIndex = 74;
            this.silLabel43.Text = "SKUPAJ  (8 + 11)";
            this.silLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox34
            // 
            this.silTextBox34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv12BS, "FairValue", true));
            this.silTextBox34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox34.Location = new System.Drawing.Point(343, 388);
            this.silTextBox34.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox34.Name = "silTextBox34";
            this.silTextBox34.ReadOnly = true;
            this.silTextBox34.Size = new System.Drawing.Size(120, 20);
            this.silTextBox34.TabIndex = 75;
            this.tAv12BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att14a.Att14aValues);
            // 
            // silTextBox35
            // 
            this.silTextBox35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv12BS, "TaxValue", true));
            this.silTextBox35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox35.Location = new System.Drawing.Point(464, 388);
            this.silTextBox35.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox35.Name = "silTextBox35";
            this.silTextBox35.ReadOnly = true;
            this.silTextBox35.Size = new System.Drawing.Size(120, 20);
            this.silTextBox35.TabIndex = 76;
            // 
            // silTextBox36
            // 
            this.silTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv12BS, "ReserveLoss", true));
            this.silTextBox36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox36.Location = new System.Drawing.Point(585, 388);
            this.silTextBox36.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox36.Name = "silTextBox36";
            this.silTextBox36.ReadOnly = true;
            this.silTextBox36.Size = new System.Drawing.Size(156, 20);
            this.silTextBox36.TabIndex = 77;
            // 
            // silLabel40
            // 
            this.silLabel40.AutoSize = true;
            this.silLabel40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E110", true));
            this.silLabel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel40.Location = new System.Drawing.Point(1, 366);
            this.silLabel40.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel40.Name = "silLabel40";
            this.silLabel40.Size = new System.Drawing.Size(40, 21);
            this.silLabel40.TabIndex = 68;
            this.silLabel40.Text = "11";
            this.silLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel41
            // 
            this.silLabel41.AttributeIndex = 1;
            this.silLabel41.AutoSize = true;
            this.silLabel41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E110", true));
            this.silLabel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel41.Location = new System.Drawing.Point(42, 366);
            this.silLabel41.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel41.Name = "silLabel41";
            this.silLabel41.Size = new System.Drawing.Size(300, 21);
            this.silLabel41.TabIndex = 69;
            this.silLabel41.Text = "SKUPAJ obveznosti (9 + 10)";
            this.silLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox31
            // 
            this.silTextBox31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv11BS, "FairValue", true));
            this.silTextBox31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox31.Location = new System.Drawing.Point(343, 366);
            this.silTextBox31.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox31.Name = "silTextBox31";
            this.silTextBox31.ReadOnly = true;
            this.silTextBox31.Size = new System.Drawing.Size(120, 20);
            this.silTextBox31.TabIndex = 70;
            this.tAv11BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att14a.Att14aValues);
            // 
            // silTextBox32
            // 
            this.silTextBox32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv11BS, "TaxValue", true));
            this.silTextBox32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox32.Location = new System.Drawing.Point(464, 366);
            this.silTextBox32.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox32.Name = "silTextBox32";
            this.silTextBox32.ReadOnly = true;
            this.silTextBox32.Size = new System.Drawing.Size(120, 20);
            this.silTextBox32.TabIndex = 71;
            // 
            // silTextBox33
            // 
            this.silTextBox33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv11BS, "ReserveLoss", true));
            this.silTextBox33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox33.Location = new System.Drawing.Point(585, 366);
            this.silTextBox33.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox33.Name = "silTextBox33";
            this.silTextBox33.ReadOnly = true;
            this.silTextBox33.Size = new System.Drawing.Size(156, 20);
            this.silTextBox33.TabIndex = 72;
            // 
            // silLabel38
            // 
            this.silLabel38.AutoSize = true;
            this.silLabel38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E100", true));
            this.silLabel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel38.Location = new System.Drawing.Point(1, 344);
            this.silLabel38.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel38.Name = "silLabel38";
            this.silLabel38.Size = new System.Drawing.Size(40, 21);
            this.silLabel38.TabIndex = 63;
            this.silLabel38.Text = "10";
            this.silLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel39
            // 
            this.silLabel39.AttributeIndex = 1;
            this.silLabel39.AutoSize = true;
            this.silLabel39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E100", true));
            this.silLabel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel39.Location = new System.Drawing.Point(42, 344);
            this.silLabel39.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel39.Name = "silLabel39";
            this.silLabel39.Size = new System.Drawing.Size(300, 21);
            this.silLabel39.TabIndex = 64;
            this.silLabel39.Text = "Druge obveznosti do virov sredstev";
            this.silLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox28
            // 
            this.silTextBox28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv10BS, "FairValue", true));
            this.silTextBox28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox28.Location = new System.Drawing.Point(343, 344);
            this.silTextBox28.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox28.Name = "silTextBox28";
            this.silTextBox28.Size = new System.Drawing.Size(120, 20);
            this.silTextBox28.TabIndex = 65;
            this.tAv10BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att14a.Att14aValues);
            // 
            // silTextBox29
            // 
            this.silTextBox29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv10BS, "TaxValue", true));
            this.silTextBox29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox29.Location = new System.Drawing.Point(464, 344);
            this.silTextBox29.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox29.Name = "silTextBox29";
            this.silTextBox29.Size = new System.Drawing.Size(120, 20);
            this.silTextBox29.TabIndex = 66;
            // 
            // silTextBox30
            // 
            this.silTextBox30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv10BS, "ReserveLoss", true));
            this.silTextBox30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox30.Location = new System.Drawing.Point(585, 344);
            this.silTextBox30.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox30.Name = "silTextBox30";
            this.silTextBox30.ReadOnly = true;
            this.silTextBox30.Size = new System.Drawing.Size(156, 20);
            this.silTextBox30.TabIndex = 67;
            // 
            // silLabel36
            // 
            this.silLabel36.AutoSize = true;
            this.silLabel36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E90", true));
            this.silLabel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel36.Location = new System.Drawing.Point(1, 322);
            this.silLabel36.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel36.Name = "silLabel36";
            this.silLabel36.Size = new System.Drawing.Size(40, 21);
            this.silLabel36.TabIndex = 58;
            this.silLabel36.Text = "9";
            this.silLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel37
            // 
            this.silLabel37.AttributeIndex = 1;
            this.silLabel37.AutoSize = true;
            this.silLabel37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E90", true));
            this.silLabel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel37.Location = new System.Drawing.Point(42, 322);
            this.silLabel37.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel37.Name = "silLabel37";
            this.silLabel37.Size = new System.Drawing.Size(300, 21);
            this.silLabel37.TabIndex = 59;
            this.silLabel37.Text = "Dolgoročne obveznosti";
            this.silLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox25
            // 
            this.silTextBox25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv9BS, "FairValue", true));
            this.silTextBox25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox25.Location = new System.Drawing.Point(343, 322);
            this.silTextBox25.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox25.Name = "silTextBox25";
            this.silTextBox25.Size = new System.Drawing.Size(120, 20);
            this.silTextBox25.TabIndex = 60;
            this.tAv9BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att14a.Att14aValues);
            // 
            // silTextBox26
            // 
            this.silTextBox26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv9BS, "TaxValue", true));
            this.silTextBox26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox26.Location = new System.Drawing.Point(464, 322);
            this.silTextBox26.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox26.Name = "silTextBox26";
            this.silTextBox26.Size = new System.Drawing.Size(120, 20);
            this.silTextBox26.TabIndex = 61;
            // 
            // silTextBox27
            // 
            this.silTextBox27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv9BS, "ReserveLoss", true));
            this.silTextBox27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox27.Location = new System.Drawing.Point(585, 322);
            this.silTextBox27.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox27.Name = "silTextBox27";
            this.silTextBox27.ReadOnly = true;
        }
    }
}
