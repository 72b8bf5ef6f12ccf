namespace Quataza.UI.Ddd.V004
{
    partial class Ddd
    {
        private void InitializeComponentPart4()
        {
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty58, 3);
            this.silTableProperty58.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E666", true));
            this.silTableProperty58.Location = new System.Drawing.Point(1, 2136);
            this.silTableProperty58.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty58.Name = "silTableProperty58";
            this.silTableProperty58.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty58.TabIndex = 69;
            this.silTableProperty58.Value = "";
            this.silTableProperty92.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty92, 3);
            this.silTableProperty92.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E710", true));
            this.silTableProperty92.Location = new System.Drawing.Point(1, 2271);
            this.silTableProperty92.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty92.Name = "silTableProperty92";
            this.silTableProperty92.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty92.TabIndex = 74;
            this.silTableProperty92.Value = "";
            this.silTableProperty93.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty93, 3);
            this.silTableProperty93.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E720", true));
            this.silTableProperty93.Location = new System.Drawing.Point(1, 2298);
            this.silTableProperty93.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty93.Name = "silTableProperty93";
            this.silTableProperty93.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty93.TabIndex = 75;
            this.silTableProperty93.Value = "";
            this.silTableProperty94.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty94, 3);
            this.silTableProperty94.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E730", true));
            this.silTableProperty94.Location = new System.Drawing.Point(1, 2325);
            this.silTableProperty94.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty94.Name = "silTableProperty94";
            this.silTableProperty94.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty94.TabIndex = 76;
            this.silTableProperty94.Value = "";
            this.silTableProperty95.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty95, 3);
            this.silTableProperty95.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E740", true));
            this.silTableProperty95.Location = new System.Drawing.Point(1, 2352);
            this.silTableProperty95.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty95.Name = "silTableProperty95";
            this.silTableProperty95.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty95.TabIndex = 77;
            this.silTableProperty95.Value = "";
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty59, 3);
            this.silTableProperty59.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E745", true));
            this.silTableProperty59.Location = new System.Drawing.Point(1, 2393);
            this.silTableProperty59.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty59.Name = "silTableProperty59";
            this.silTableProperty59.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty59.TabIndex = 78;
            this.silTableProperty59.Value = "";
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty60, 3);
            this.silTableProperty60.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E766", true));
            this.silTableProperty60.Location = new System.Drawing.Point(1, 2515);
            this.silTableProperty60.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty60.Name = "silTableProperty60";
            this.silTableProperty60.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty60.TabIndex = 83;
            this.silTableProperty60.Value = "";
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty61, 3);
            this.silTableProperty61.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E768", true));
            this.silTableProperty61.Location = new System.Drawing.Point(1, 2542);
            this.silTableProperty61.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty61.Name = "silTableProperty61";
            this.silTableProperty61.ReadOnly = true;
            this.silTableProperty61.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty61.TabIndex = 84;
            this.silTableProperty61.Value = "";
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty62, 3);
            this.silTableProperty62.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E770", true));
            this.silTableProperty62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty62.Location = new System.Drawing.Point(1, 2583);
            this.silTableProperty62.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty62.Name = "silTableProperty62";
            this.silTableProperty62.ReadOnly = true;
            this.silTableProperty62.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty62.TabIndex = 85;
            this.silTableProperty62.Value = "";
            // 
            // silCheckBox7
            // 
            this.silCheckBox7.BindingInProgress = false;
            this.silCheckBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType4", true));
            this.silCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox7.Location = new System.Drawing.Point(41, 541);
            this.silCheckBox7.Name = "silCheckBox7";
            this.silCheckBox7.Size = new System.Drawing.Size(273, 20);
            this.silCheckBox7.TabIndex = 21;
            this.silCheckBox7.Text = "druge vrste obveznega socialnega zavarovanja.";
            // 
            // silActivityControl1
            // 
            this.silActivityControl1.CausesValidation = false;
            this.silActivityControl1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.TaxSubjectExtData, "ActivityCode", true));
            this.silActivityControl1.DisplayMember = "Description";
            this.silActivityControl1.Location = new System.Drawing.Point(133, 258);
            this.silActivityControl1.MaxDropDownItems = 15;
            this.silActivityControl1.MaximumSize = new System.Drawing.Size(280, 0);
            this.silActivityControl1.Name = "silActivityControl1";
            this.silActivityControl1.Size = new System.Drawing.Size(280, 21);
            this.silActivityControl1.TabIndex = 11;
            this.silActivityControl1.ValueMember = "Code";
            // 
            // TaxSubjectExtData
            // 
            this.TaxSubjectExtData.DataSource = typeof(Quataza.Classes.Ddd.V004.DDD_DDD.TaxSubjectExtData);
            // 
            // silCountryComboBoxCountryID
            // 
            this.silCountryComboBoxCountryID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.BSEdpCommon, "countryID", true));
            this.silCountryComboBoxCountryID.Location = new System.Drawing.Point(539, 126);
            this.silCountryComboBoxCountryID.Name = "silCountryComboBoxCountryID";
            this.silCountryComboBoxCountryID.Size = new System.Drawing.Size(198, 21);
            this.silCountryComboBoxCountryID.TabIndex = 7;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 3;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType3", true));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(56, 494);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(341, 13);
            this.silLabel4.TabIndex = 114;
            this.silLabel4.Text = "sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi";
            // 
            // silLabel24
            // 
            this.silLabel24.AttributeIndex = 6;
            this.silLabel24.AutoSize = true;
            this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel24.Location = new System.Drawing.Point(807, 617);
            this.silLabel24.Name = "silLabel24";
            this.silLabel24.Size = new System.Drawing.Size(10, 13);
            this.silLabel24.TabIndex = 116;
            this.silLabel24.Text = ")";
            // 
            // silLabel36
            // 
            this.silLabel36.AttributeIndex = 3;
            this.silLabel36.AutoSize = true;
            this.silLabel36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            this.silLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel36.Location = new System.Drawing.Point(57, 662);
            this.silLabel36.Name = "silLabel36";
            this.silLabel36.Size = new System.Drawing.Size(681, 13);
            this.silLabel36.TabIndex = 117;
            this.silLabel36.Text = "nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uvelj" +
    "avljam zmanjšanje davčne osnove od dohodka iz dejavnosti";
            // 
            // silLabel37
            // 
            this.silLabel37.AttributeIndex = 6;
            this.silLabel37.AutoSize = true;
            this.silLabel37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            this.silLabel37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel37.Location = new System.Drawing.Point(807, 710);
            this.silLabel37.Name = "silLabel37";
            this.silLabel37.Size = new System.Drawing.Size(10, 13);
            this.silLabel37.TabIndex = 118;
            this.silLabel37.Text = ")";
            // 
            // silLabel38
            // 
            this.silLabel38.AttributeIndex = 5;
            this.silLabel38.AutoSize = true;
            this.silLabel38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType2", true));
            this.silLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel38.Location = new System.Drawing.Point(57, 755);
            this.silLabel38.Name = "silLabel38";
            this.silLabel38.Size = new System.Drawing.Size(688, 13);
            this.silLabel38.TabIndex = 119;
            this.silLabel38.Text = "razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osn" +
    "ove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.";
            // 
            // lblRecievedOn
            // 
            this.lblRecievedOn.Location = new System.Drawing.Point(602, 5);
            this.lblRecievedOn.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblRecievedOn.Name = "lblRecievedOn";
            this.lblRecievedOn.Size = new System.Drawing.Size(123, 14);
            this.lblRecievedOn.TabIndex = 121;
            this.lblRecievedOn.Text = "Datum dokumenta:";
            this.lblRecievedOn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // sildteRecievedOn
            // 
            this.sildteRecievedOn.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.metadataBS, "ReceivedOn", true));
            this.sildteRecievedOn.Location = new System.Drawing.Point(731, 2);
            this.sildteRecievedOn.Name = "sildteRecievedOn";
            this.sildteRecievedOn.Size = new System.Drawing.Size(84, 21);
            this.sildteRecievedOn.TabIndex = 1;
            // 
            // metadataBS
            // 
            this.metadataBS.DataSource = typeof(Quataza.Common.MetaData);
            // 
            // silCheckBoxResident
            // 
            this.silCheckBoxResident.AttributeIndex = 3;
            this.silCheckBoxResident.BindingInProgress = false;
            this.silCheckBoxResident.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBoxResident.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BSEdpCommon, "resident", true));
            this.silCheckBoxResident.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxResident.Location = new System.Drawing.Point(4, 126);
            this.silCheckBoxResident.Name = "silCheckBoxResident";
            this.silCheckBoxResident.Size = new System.Drawing.Size(241, 21);
            this.silCheckBoxResident.TabIndex = 6;
            this.silCheckBoxResident.Text = "Zavezanec je rezident Republike Slovenije:";
            this.silCheckBoxResident.CheckedChanged += new System.EventHandler(this.silCheckBoxResident_CheckedChanged);
            // 
            // silCountryComboBoxSocialSecurityType3Country
            // 
            this.silCountryComboBoxSocialSecurityType3Country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.AttDddBS, "SocialSecurityType3Country", true));
            this.silCountryComboBoxSocialSecurityType3Country.Location = new System.Drawing.Point(420, 491);
            this.silCountryComboBoxSocialSecurityType3Country.Name = "silCountryComboBoxSocialSecurityType3Country";
            this.silCountryComboBoxSocialSecurityType3Country.Size = new System.Drawing.Size(381, 21);
            this.silCountryComboBoxSocialSecurityType3Country.TabIndex = 19;
            // 
            // silCheckBox9
            // 
            this.silCheckBox9.AttributeIndex = 1;
            this.silCheckBox9.BindingInProgress = false;
            this.silCheckBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "StatementSendToDradetro", true));
            this.silCheckBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox9.Location = new System.Drawing.Point(11, 3896);
            this.silCheckBox9.Name = "silCheckBox9";
            this.silCheckBox9.Size = new System.Drawing.Size(83, 16);
            this.silCheckBox9.TabIndex = 30;
            this.silCheckBox9.Text = "IZJAVA:";
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "StatementSendToDradetro", true));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(8, 3921);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(812, 13);
            this.silLabel1.TabIndex = 29;
            this.silLabel1.Text = "Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ke" +
    "r so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidenc" +
    "e in storitve.";
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 4022);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(326, 51);
            this.silEmptyLine1.TabIndex = 30;
            this.silEmptyLine1.Text = null;
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(4, 838);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.SetPageBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 10);
            this.silEmptyLine2.TabIndex = 125;
            this.silEmptyLine2.Text = null;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 6;
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(807, 640);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(10, 13);
            this.silLabel5.TabIndex = 126;
            this.silLabel5.Text = ")";
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "Item", true));
            this.silTextBox2.Location = new System.Drawing.Point(123, 28);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.ReadOnly = true;
            this.silTextBox2.Size = new System.Drawing.Size(74, 20);
            this.silTextBox2.TabIndex = 2;
            // 
            // silLabel10
            // 
            this.silLabel10.AttributeIndex = 1;
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "Item", true));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(1, 31);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(84, 13);
            this.silLabel10.TabIndex = 102;
            this.silLabel10.Text = "Davčna številka";
            // 
            // AttDddTypeEnum
            // 
            this.AttDddTypeEnum.DataSource = typeof(Quataza.Classes.Ddd.V004.DDD_DDD.AccountingTypeEnum);
            // 
            // silLabel9
            // 
            this.silLabel9.AttributeIndex = 1;
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metadataBS, "CommunityCode", true));
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(2, 197);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(140, 13);
            this.silLabel9.TabIndex = 127;
            this.silLabel9.Text = "Občina:";
            // 
            // silCommunityComboBox1
            // 
            this.silCommunityComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.metadataBS, "CommunityCode", true));
            this.silCommunityComboBox1.Location = new System.Drawing.Point(193, 194);
            this.silCommunityComboBox1.Name = "silCommunityComboBox1";
            this.silCommunityComboBox1.Size = new System.Drawing.Size(266, 21);
            this.silCommunityComboBox1.TabIndex = 9;
            // 
            // silEmptyLine3
            // 
            this.silEmptyLine3.Location = new System.Drawing.Point(4, 284);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(178, 9);
            this.silEmptyLine3.TabIndex = 128;
            this.silEmptyLine3.Text = null;
            // 
            // silEmptyLine4
            // 
            this.silEmptyLine4.Location = new System.Drawing.Point(4, 367);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(193, 14);
            this.silEmptyLine4.TabIndex = 129;
            this.silEmptyLine4.Text = null;
            // 
            // silEmptyLine5
            // 
            this.silEmptyLine5.Location = new System.Drawing.Point(9, 565);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(172, 8);
            this.silEmptyLine5.TabIndex = 130;
            this.silEmptyLine5.Text = null;
            // 
            // silEmptyLine6
            // 
            this.silEmptyLine6.Location = new System.Drawing.Point(9, 110);
            this.silEmptyLine6.Name = "silEmptyLine6";
            this.silEmptyLine6.Size = new System.Drawing.Size(166, 8);
            this.silEmptyLine6.TabIndex = 131;
            this.silEmptyLine6.Text = null;
            // 
            // silEmptyLine7
            // 
            this.silEmptyLine7.Location = new System.Drawing.Point(8, 147);
            this.silEmptyLine7.Name = "silEmptyLine7";
            this.silEmptyLine7.Size = new System.Drawing.Size(204, 10);
            this.silEmptyLine7.TabIndex = 132;
            this.silEmptyLine7.Text = null;
            // 
            // silEmptyLine8
            // 
            this.silEmptyLine8.Location = new System.Drawing.Point(10, 52);
            this.silEmptyLine8.Name = "silEmptyLine8";
            this.silEmptyLine8.Size = new System.Drawing.Size(112, 8);
            this.silEmptyLine8.TabIndex = 133;
            this.silEmptyLine8.Text = null;
            // 
            // silEmptyLine9
            // 
            this.silEmptyLine9.Location = new System.Drawing.Point(8, 243);
            this.silEmptyLine9.Name = "silEmptyLine9";
            this.silEmptyLine9.Size = new System.Drawing.Size(115, 15);
            this.silEmptyLine9.TabIndex = 134;
            this.silEmptyLine9.Text = null;
            // 
            // silEmptyLine10
            // 
            this.silEmptyLine10.Location = new System.Drawing.Point(9, 597);
            this.silEmptyLine10.Name = "silEmptyLine10";
            this.silEmptyLine10.Size = new System.Drawing.Size(165, 17);
            this.silEmptyLine10.TabIndex = 135;
            this.silEmptyLine10.Text = null;
            // 
            // euLab
            // 
            this.euLab.AutoSize = true;
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(698, 847);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(122, 15);
            this.euLab.TabIndex = 136;
            this.euLab.Text = "Znesek v EUR s centi";
            // 
            // Ddd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.Controls.Add(this.euLab);
            this.Controls.Add(this.silEmptyLine10);
            this.Controls.Add(this.silEmptyLine9);
            this.Controls.Add(this.silEmptyLine8);
            this.Controls.Add(this.silEmptyLine7);
            this.Controls.Add(this.silEmptyLine6);
            this.Controls.Add(this.silEmptyLine5);
            this.Controls.Add(this.silEmptyLine4);
            this.Controls.Add(this.silEmptyLine3);
            this.Controls.Add(this.silLabel5);
            this.Controls.Add(this.silEmptyLine2);
            this.Controls.Add(this.silEmptyLine1);
            this.Controls.Add(this.silLabel1);
            this.Controls.Add(this.silCheckBox9);
            this.Controls.Add(this.silCountryComboBoxSocialSecurityType3Country);
            this.Controls.Add(this.silCheckBoxResident);
            this.Controls.Add(this.lblRecievedOn);
            this.Controls.Add(this.sildteRecievedOn);
            this.Controls.Add(this.silLabel38);
            this.Controls.Add(this.silLabel37);
            this.Controls.Add(this.silLabel36);
            this.Controls.Add(this.silLabel24);
            this.Controls.Add(this.silLabel4);
            this.Controls.Add(this.silTextBox16);
            this.Controls.Add(this.silLabel31);
            this.Controls.Add(this.silLabel30);
            this.Controls.Add(this.silCountryComboBoxCountryID);
            this.Controls.Add(this.silTextBox15);
            this.Controls.Add(this.silLabel9);
            this.Controls.Add(this.silCommunityComboBox1);
            this.Controls.Add(this.silLabel29);
            this.Controls.Add(this.silLabel2);
            this.Controls.Add(this.silTextBox1);
            this.Controls.Add(this.silLabel27);
            this.Controls.Add(this.silLabel32);
            this.Controls.Add(this.silLabel33);
            this.Controls.Add(this.silActivityControl1);
            this.Controls.Add(this.silTextBox13);
            this.Controls.Add(this.silLabel34);
            this.Controls.Add(this.silTextBox18);
            this.Controls.Add(this.silCheckBox6);
            this.Controls.Add(this.silLabel10);
            this.Controls.Add(this.silLabel35);
            this.Controls.Add(this.silTextBox2);
            this.Controls.Add(this.silTextBox19);
            this.Controls.Add(this.silLabel18);
            this.Controls.Add(this.silTextBoxBenefitZDoh1Type2Evidence);
            this.Controls.Add(this.silLabel17);
            this.Controls.Add(this.silTextBoxBenefitZDoh1Type2Occupation);
            this.Controls.Add(this.silCheckBoxBenefitZDoh1Type2);
            this.Controls.Add(this.silLabel15);
            this.Controls.Add(this.silTextBoxBenefitZDoh1Type1Evidence);
            this.Controls.Add(this.silLabel14);
            this.Controls.Add(this.silTextBoxBenefitZDoh1Type1Occupation);
            this.Controls.Add(this.silCheckBoxBenefitZDoh1Type1);
            this.Controls.Add(this.silRadioButton2);
            this.Controls.Add(this.silRadioButton1);
            this.Controls.Add(this.silLabel3);
            this.Controls.Add(this.silCheckBox7);
            this.Controls.Add(this.silLabel7);
            this.Controls.Add(this.silCheckBoxSocialSecurityType1);
            this.Controls.Add(this.silTextBoxSocialSecurityType1Amount);
            this.Controls.Add(this.silLabel8);
            this.Controls.Add(this.silCheckBox2);
            this.Controls.Add(this.silCheckBoxSocialSecurityType3);
            this.Controls.Add(this.silLabel11);
            this.Controls.Add(this.silTextBoxSocialSecurityType3Amount);
            this.Controls.Add(this.silLabel12);
            this.Controls.Add(this.silTableLayoutPanel1);
            this.Name = "Ddd";
            this.Size = new System.Drawing.Size(1337, 4078);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEdpCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silRadioButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silRadioButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxSocialSecurityType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxSocialSecurityType1Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxSocialSecurityType3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxSocialSecurityType3Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxBenefitZDoh1Type1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type1Occupation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type1Evidence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxBenefitZDoh1Type2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type2Occupation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type2Evidence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).EndInit();
            this.silPanel1.ResumeLayout(false);
            this.silPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTaxData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxSubjectExtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountryComboBoxCountryID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sildteRecievedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metadataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxResident)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountryComboBoxSocialSecurityType3Country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTypeEnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCommunityComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
