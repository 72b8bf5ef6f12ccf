namespace Quataza.UI.Ddd.V005
{
    partial class Ddd
    {
        private void InitializeComponentPart5()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BorderColor = System.Drawing.Color.LightGray;
            this.activityForSilGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.activityForSilGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.Color.Navy;
            appearance14.ForeColor = System.Drawing.Color.White;
            this.activityForSilGrid.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.activityForSilGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.activityForSilGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.activityForSilGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.activityForSilGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.activityForSilGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.activityForSilGrid.FirstHeaderLineAttributeIndex = 0;
            this.activityForSilGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.activityForSilGrid.Location = new System.Drawing.Point(6, 552);
            this.activityForSilGrid.Name = "activityForSilGrid";
            this.activityForSilGrid.SecondHeaderLineAttributeIndex = 6;
            this.activityForSilGrid.Size = new System.Drawing.Size(811, 124);
            this.activityForSilGrid.TabIndex = 139;
            this.activityForSilGrid.TabStop = false;
            this.activityForSilGrid.Text = "silGrid2";
            this.activityForSilGrid.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.activityForSilGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 348);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 13);
            this.label1.TabIndex = 140;
            this.label1.Text = "Dodatne dejavnosti v Sloveniji:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 523);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 141;
            this.label2.Text = "Dodatne dejavnosti v tujini:";
            // 
            // silDeleteGridLineSlo
            // 
            this.silDeleteGridLineSlo.Enabled = false;
            this.silDeleteGridLineSlo.Location = new System.Drawing.Point(6, 361);
            this.silDeleteGridLineSlo.Name = "silDeleteGridLineSlo";
            this.silDeleteGridLineSlo.SilGrid = this.activitySloSilGrid;
            this.silDeleteGridLineSlo.Size = new System.Drawing.Size(459, 13);
            this.silDeleteGridLineSlo.TabIndex = 142;
            // 
            // silDeleteGridLineFor
            // 
            this.silDeleteGridLineFor.Enabled = false;
            this.silDeleteGridLineFor.Location = new System.Drawing.Point(5, 536);
            this.silDeleteGridLineFor.Name = "silDeleteGridLineFor";
            this.silDeleteGridLineFor.SilGrid = this.activityForSilGrid;
            this.silDeleteGridLineFor.Size = new System.Drawing.Size(459, 13);
            this.silDeleteGridLineFor.TabIndex = 143;
            // 
            // silLabel13
            // 
            this.silLabel13.AttributeIndex = 5;
            this.silLabel13.AutoSize = true;
            this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType4", true));
            this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13.Location = new System.Drawing.Point(56, 1242);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(688, 13);
            this.silLabel13.TabIndex = 149;
            this.silLabel13.Text = "razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osn" +
    "ove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.";
            // 
            // silLabel16
            // 
            this.silLabel16.AttributeIndex = 2;
            this.silLabel16.AutoSize = true;
            this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType4", true));
            this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel16.Location = new System.Drawing.Point(639, 1220);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(159, 13);
            this.silLabel16.TabIndex = 148;
            this.silLabel16.Text = "), nimam sklenjenega delovnega";
            // 
            // silTextBoxBenefitZDoh1Type3Evidence
            // 
            this.silTextBoxBenefitZDoh1Type3Evidence.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType4Evidence", true));
            this.silTextBoxBenefitZDoh1Type3Evidence.Location = new System.Drawing.Point(346, 1217);
            this.silTextBoxBenefitZDoh1Type3Evidence.Name = "silTextBoxBenefitZDoh1Type3Evidence";
            this.silTextBoxBenefitZDoh1Type3Evidence.Size = new System.Drawing.Size(287, 20);
            this.silTextBoxBenefitZDoh1Type3Evidence.TabIndex = 146;
            // 
            // silLabel19
            // 
            this.silLabel19.AttributeIndex = 1;
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType4", true));
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(56, 1220);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(258, 13);
            this.silLabel19.TabIndex = 147;
            this.silLabel19.Text = "in sem vpisan v razvid poklicnih športnikov (navedite:";
            // 
            // silTextBoxBenefitZDoh1Type3Occupation
            // 
            this.silTextBoxBenefitZDoh1Type3Occupation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType4Occupation", true));
            this.silTextBoxBenefitZDoh1Type3Occupation.Location = new System.Drawing.Point(513, 1194);
            this.silTextBoxBenefitZDoh1Type3Occupation.Name = "silTextBoxBenefitZDoh1Type3Occupation";
            this.silTextBoxBenefitZDoh1Type3Occupation.Size = new System.Drawing.Size(287, 20);
            this.silTextBoxBenefitZDoh1Type3Occupation.TabIndex = 145;
            // 
            // silCheckBoxBenefitZDoh1Type3
            // 
            this.silCheckBoxBenefitZDoh1Type3.BindingInProgress = false;
            this.silCheckBoxBenefitZDoh1Type3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "BenefitType4", true));
            this.silCheckBoxBenefitZDoh1Type3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxBenefitZDoh1Type3.Location = new System.Drawing.Point(40, 1196);
            this.silCheckBoxBenefitZDoh1Type3.Name = "silCheckBoxBenefitZDoh1Type3";
            this.silCheckBoxBenefitZDoh1Type3.Size = new System.Drawing.Size(455, 14);
            this.silCheckBoxBenefitZDoh1Type3.TabIndex = 144;
            this.silCheckBoxBenefitZDoh1Type3.Text = "Izjavljam, da sem rezident Slovenije, samostojno opravljam športni poklic (navedit" +
    "e:";
            this.silCheckBoxBenefitZDoh1Type3.CheckedChanged += new System.EventHandler(this.silCheckBoxBenefitZDoh1Type3_CheckedChanged);
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.silFlowLayoutPanel1.Controls.Add(this.lbTypeOfDocument);
            this.silFlowLayoutPanel1.Controls.Add(this.cbTypeOfDocument);
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(3, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(825, 30);
            this.silFlowLayoutPanel1.TabIndex = 150;
            // 
            // lbTypeOfDocument
            // 
            this.lbTypeOfDocument.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTypeOfDocument.Location = new System.Drawing.Point(3, 2);
            this.lbTypeOfDocument.Name = "lbTypeOfDocument";
            this.lbTypeOfDocument.Size = new System.Drawing.Size(354, 23);
            this.lbTypeOfDocument.TabIndex = 2;
            this.lbTypeOfDocument.Text = "Vrsta dokumenta:";
            this.lbTypeOfDocument.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbTypeOfDocument
            // 
            this.cbTypeOfDocument.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbTypeOfDocument.CausesValidation = false;
            this.cbTypeOfDocument.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.AttDddBS, "TypeOfDocument", true));
            this.cbTypeOfDocument.DisplayMember = "Name";
            this.cbTypeOfDocument.Location = new System.Drawing.Point(363, 3);
            this.cbTypeOfDocument.MaxDropDownItems = 15;
            this.cbTypeOfDocument.Name = "cbTypeOfDocument";
            this.cbTypeOfDocument.Size = new System.Drawing.Size(450, 21);
            this.cbTypeOfDocument.TabIndex = 0;
            this.cbTypeOfDocument.TabStop = false;
            this.cbTypeOfDocument.ValueMember = "Code";
            this.cbTypeOfDocument.TextChanged += new System.EventHandler(this.cbTypeOfDocument_TextChanged);
            this.cbTypeOfDocument.Enter += new System.EventHandler(this.cbTypeOfDocument_Enter);
            // 
            // dDDDDDBindingSource
            // 
            this.dDDDDDBindingSource.DataSource = typeof(Quataza.Classes.Ddd.V005.DDD_DDD);
            // 
            // dDDDDDBindingSource1
            // 
            this.dDDDDDBindingSource1.DataSource = typeof(Quataza.Classes.Ddd.V005.DDD_DDD);
            // 
            // Ddd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Controls.Add(this.silLabel13);
            this.Controls.Add(this.silLabel16);
            this.Controls.Add(this.silTextBoxBenefitZDoh1Type3Evidence);
            this.Controls.Add(this.silLabel19);
            this.Controls.Add(this.silTextBoxBenefitZDoh1Type3Occupation);
            this.Controls.Add(this.silCheckBoxBenefitZDoh1Type3);
            this.Controls.Add(this.silDeleteGridLineFor);
            this.Controls.Add(this.silDeleteGridLineSlo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.activityForSilGrid);
            this.Controls.Add(this.activitySloSilGrid);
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
            this.Size = new System.Drawing.Size(1320, 4636);
            this.Load += new System.EventHandler(this.Ddd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.silCommunityComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metadataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silActivityControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxSubjectExtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountryComboBoxCountryID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEdpCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty63)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).EndInit();
            this.silPanel1.ResumeLayout(false);
            this.silPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTaxData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sildteRecievedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxResident)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountryComboBoxSocialSecurityType3Country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTypeEnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivitySloBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivitiyForeignBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activitySloSilGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activityForSilGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type3Evidence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBoxBenefitZDoh1Type3Occupation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBoxBenefitZDoh1Type3)).EndInit();
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeOfDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDDDDDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDDDDDBindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
