/*
 * Continues the form's layout setup: it places rows into a 98-row table panel, binds each field's
 * Value to an AttDddBS column, and hooks EurCalculate on several bold read-only rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using System.Windows.Forms;

using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.UI.Ddd.V003
{
	public partial class Ddd : BaseFormControl, IDocumentContainerControl
	{
       

        #region ####   Functions   ##################
        /// <summary>
        /// Each row's height comes from the RowStyles entry at the same index, so a new row needs
        /// its style inserted at that position.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty52, 0, 51);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty51, 0, 50);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty50, 0, 49);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty49, 0, 47);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty48, 0, 46);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty46, 0, 45);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty45, 0, 44);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty44, 0, 43);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty43, 0, 42);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty42, 0, 41);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty41, 0, 40);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty40, 0, 39);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty39, 0, 38);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty38, 0, 37);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty36, 0, 36);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty34, 0, 35);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty33, 0, 34);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty32, 0, 29);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty27, 0, 27);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty26, 0, 26);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty25, 0, 25);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty2, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty1, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty3, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty4, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty7, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty6, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty8, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty9, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty10, 0, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty11, 0, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty12, 0, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty14, 0, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty15, 0, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty17, 0, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty16, 0, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty18, 0, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty19, 0, 19);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty20, 0, 21);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty21, 0, 22);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty22, 0, 23);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty23, 0, 24);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty30, 0, 30);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty28, 0, 28);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty106, 0, 92);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel1, 1, 86);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty13, 0, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty5, 0, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty56, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty57, 0, 20);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty31, 0, 31);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty29, 0, 32);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty24, 0, 33);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty35, 0, 48);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty37, 0, 66);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty47, 0, 68);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty58, 0, 69);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty92, 0, 74);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty93, 0, 75);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty94, 0, 76);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty95, 0, 77);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty59, 0, 78);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty60, 0, 82);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty61, 0, 83);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty62, 0, 84);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(5, 865);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 98;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(815, 2991);
            this.silTableLayoutPanel1.TabIndex = 29;
            // 
            // silTableProperty99
            // 
            this.silTableProperty99.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty99, 3);
            this.silTableProperty99.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E780", true));
            this.silTableProperty99.Location = new System.Drawing.Point(1, 2582);
            this.silTableProperty99.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty99.Name = "silTableProperty99";
            this.silTableProperty99.ReadOnly = true;
            this.silTableProperty99.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty99.TabIndex = 86;
            this.silTableProperty99.TabStop = false;
            this.silTableProperty99.Value = "";
            // 
            // silTableProperty111
            // 
            this.silTableProperty111.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty111, 3);
            this.silTableProperty111.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E890", true));
            this.silTableProperty111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty111.Location = new System.Drawing.Point(1, 2963);
            this.silTableProperty111.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty111.Name = "silTableProperty111";
            this.silTableProperty111.ReadOnly = true;
            this.silTableProperty111.Size = new System.Drawing.Size(832, 27);
            this.silTableProperty111.TabIndex = 0;
            this.silTableProperty111.TabStop = false;
            this.silTableProperty111.Value = "";
            this.silTableProperty111.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty111_EurCalculate);
            // 
            // silTableProperty110
            // 
            this.silTableProperty110.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty110, 3);
            this.silTableProperty110.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E880", true));
            this.silTableProperty110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty110.Location = new System.Drawing.Point(1, 2936);
            this.silTableProperty110.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty110.Name = "silTableProperty110";
            this.silTableProperty110.ReadOnly = true;
            this.silTableProperty110.Size = new System.Drawing.Size(832, 26);
            this.silTableProperty110.TabIndex = 97;
            this.silTableProperty110.TabStop = false;
            this.silTableProperty110.Value = "";
            this.silTableProperty110.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty110_EurCalculate);
            // 
            // silTableProperty109
            // 
            this.silTableProperty109.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty109, 3);
            this.silTableProperty109.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E870", true));
            this.silTableProperty109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty109.Location = new System.Drawing.Point(1, 2909);
            this.silTableProperty109.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty109.Name = "silTableProperty109";
            this.silTableProperty109.ReadOnly = true;
            this.silTableProperty109.Size = new System.Drawing.Size(832, 26);
            this.silTableProperty109.TabIndex = 96;
            this.silTableProperty109.TabStop = false;
            this.silTableProperty109.Value = "";
            this.silTableProperty109.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty109_EurCalculate);
            // 
            // silTableProperty108
            // 
            this.silTableProperty108.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty108, 3);
            this.silTableProperty108.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E860", true));
            this.silTableProperty108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty108.Location = new System.Drawing.Point(1, 2882);
            this.silTableProperty108.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty108.Name = "silTableProperty108";
            this.silTableProperty108.ReadOnly = true;
            this.silTableProperty108.Size = new System.Drawing.Size(832, 26);
            this.silTableProperty108.TabIndex = 95;
            this.silTableProperty108.TabStop = false;
            this.silTableProperty108.Value = "";
            this.silTableProperty108.EurCalculate += new Quataza.UI.Common.EurCalculateEventHandler(this.silTableProperty108_EurCalculate);
            // 
            // silTableProperty107
            // 
            this.silTableProperty107.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty107, 3);
            this.silTableProperty107.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E850", true));
            this.silTableProperty107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty107.Location = new System.Drawing.Point(1, 2855);
            this.silTableProperty107.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty107.Name = "silTableProperty107";
            this.silTableProperty107.ReadOnly = true;
            this.silTableProperty107.Size = new System.Drawing.Size(832, 26);
            this.silTableProperty107.TabIndex = 94;
            this.silTableProperty107.TabStop = false;
            this.silTableProperty107.Value = "";
            // 
            // silTableProperty105
            // 
            this.silTableProperty105.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty105, 3);
            this.silTableProperty105.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E830", true));
            this.silTableProperty105.Location = new System.Drawing.Point(1, 2801);
            this.silTableProperty105.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty105.Name = "silTableProperty105";
            this.silTableProperty105.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty105.TabIndex = 92;
            this.silTableProperty105.Value = "";
            // 
            // silTableProperty104
            // 
            this.silTableProperty104.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty104, 3);
            this.silTableProperty104.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E820", true));
            this.silTableProperty104.Location = new System.Drawing.Point(1, 2774);
            this.silTableProperty104.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty104.Name = "silTableProperty104";
            this.silTableProperty104.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty104.TabIndex = 91;
            this.silTableProperty104.Value = "";
            // 
            // silTableProperty103
            // 
            this.silTableProperty103.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty103, 3);
            this.silTableProperty103.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E810", true));
            this.silTableProperty103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty103.Location = new System.Drawing.Point(1, 2747);
            this.silTableProperty103.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty103.Name = "silTableProperty103";
            this.silTableProperty103.ReadOnly = true;
            this.silTableProperty103.Size = new System.Drawing.Size(832, 26);
            this.silTableProperty103.TabIndex = 90;
            this.silTableProperty103.TabStop = false;
            this.silTableProperty103.Value = "";
            // 
            // silTableProperty101
            // 
            this.silTableProperty101.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty101, 3);
            this.silTableProperty101.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E800", true));
            this.silTableProperty101.Location = new System.Drawing.Point(1, 2720);
            this.silTableProperty101.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty101.Name = "silTableProperty101";
            this.silTableProperty101.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty101.TabIndex = 89;
            this.silTableProperty101.Value = "";
            // 
            // silTableProperty100
            // 
            this.silTableProperty100.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty100, 3);
            this.silTableProperty100.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E790", true));
            this.silTableProperty100.Location = new System.Drawing.Point(1, 2693);
            this.silTableProperty100.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty100.Name = "silTableProperty100";
            this.silTableProperty100.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty100.TabIndex = 88;
            this.silTableProperty100.Value = "";
            // 
            // silTableProperty98
            // 
            this.silTableProperty98.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty98, 3);
            this.silTableProperty98.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E763", true));
            this.silTableProperty98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty98.Location = new System.Drawing.Point(1, 2474);
            this.silTableProperty98.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty98.Name = "silTableProperty98";
            this.silTableProperty98.ReadOnly = true;
            this.silTableProperty98.Size = new System.Drawing.Size(832, 26);
            this.silTableProperty98.TabIndex = 82;
            this.silTableProperty98.TabStop = false;
            this.silTableProperty98.Value = "";
            // 
            // silTableProperty97
            // 
            this.silTableProperty97.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty97, 3);
            this.silTableProperty97.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E760", true));
            this.silTableProperty97.Location = new System.Drawing.Point(1, 2447);
            this.silTableProperty97.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty97.Name = "silTableProperty97";
            this.silTableProperty97.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty97.TabIndex = 81;
            this.silTableProperty97.Value = "";
            // 
            // silTableProperty96
            // 
            this.silTableProperty96.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty96, 3);
            this.silTableProperty96.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E750", true));
            this.silTableProperty96.Location = new System.Drawing.Point(1, 2420);
            this.silTableProperty96.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty96.Name = "silTableProperty96";
            this.silTableProperty96.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty96.TabIndex = 80;
            this.silTableProperty96.Value = "";
            // 
            // silTableProperty91
            // 
            this.silTableProperty91.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty91, 3);
            this.silTableProperty91.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E700", true));
            this.silTableProperty91.Location = new System.Drawing.Point(1, 2230);
            this.silTableProperty91.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty91.Name = "silTableProperty91";
            this.silTableProperty91.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty91.TabIndex = 73;
            this.silTableProperty91.Value = "";
            // 
            // silTableProperty90
            // 
            this.silTableProperty90.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty90, 3);
            this.silTableProperty90.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E690", true));
            this.silTableProperty90.Location = new System.Drawing.Point(1, 2203);
            this.silTableProperty90.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty90.Name = "silTableProperty90";
            this.silTableProperty90.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty90.TabIndex = 72;
            this.silTableProperty90.Value = "";
            // 
            // silTableProperty89
            // 
            this.silTableProperty89.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty89, 3);
            this.silTableProperty89.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E680", true));
            this.silTableProperty89.Location = new System.Drawing.Point(1, 2176);
            this.silTableProperty89.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty89.Name = "silTableProperty89";
            this.silTableProperty89.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty89.TabIndex = 71;
            this.silTableProperty89.Value = "";
            // 
            // silTableProperty88
            // 
            this.silTableProperty88.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty88, 3);
            this.silTableProperty88.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E675", true));
            this.silTableProperty88.Location = new System.Drawing.Point(1, 2149);
            this.silTableProperty88.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty88.Name = "silTableProperty88";
            this.silTableProperty88.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty88.TabIndex = 70;
            this.silTableProperty88.Value = "";
            this.silTableProperty88.Load += new System.EventHandler(this.silTableProperty88_Load);
            // 
            // silTableProperty87
            // 
            this.silTableProperty87.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty87, 3);
            this.silTableProperty87.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E660", true));
            this.silTableProperty87.Location = new System.Drawing.Point(1, 2068);
            this.silTableProperty87.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty87.Name = "silTableProperty87";
            this.silTableProperty87.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty87.TabIndex = 67;
            this.silTableProperty87.Value = "";
            // 
            // silTableProperty86
            // 
            this.silTableProperty86.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty86, 3);
            this.silTableProperty86.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E650", true));
            this.silTableProperty86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty86.Location = new System.Drawing.Point(1, 1986);
            this.silTableProperty86.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty86.Name = "silTableProperty86";
            this.silTableProperty86.ReadOnly = true;
            this.silTableProperty86.Size = new System.Drawing.Size(832, 40);
            this.silTableProperty86.TabIndex = 65;
            this.silTableProperty86.TabStop = false;
            this.silTableProperty86.Value = "";
            // 
            // silTableProperty85
            // 
            this.silTableProperty85.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty85, 3);
            this.silTableProperty85.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E640", true));
            this.silTableProperty85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty85.Location = new System.Drawing.Point(1, 1959);
            this.silTableProperty85.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty85.Name = "silTableProperty85";
            this.silTableProperty85.ReadOnly = true;
            this.silTableProperty85.Size = new System.Drawing.Size(832, 26);
            this.silTableProperty85.TabIndex = 64;
            this.silTableProperty85.TabStop = false;
            this.silTableProperty85.Value = "";
            // 
            // silTableProperty84
            // 
            this.silTableProperty84.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty84, 3);
            this.silTableProperty84.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E630", true));
            this.silTableProperty84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty84.Location = new System.Drawing.Point(1, 1932);
            this.silTableProperty84.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty84.Name = "silTableProperty84";
            this.silTableProperty84.ReadOnly = true;
            this.silTableProperty84.Size = new System.Drawing.Size(832, 26);
            this.silTableProperty84.TabIndex = 63;
            this.silTableProperty84.TabStop = false;
            this.silTableProperty84.Value = "";
            // 
            // silTableProperty83
            // 
            this.silTableProperty83.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty83, 3);
            this.silTableProperty83.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E620", true));
            this.silTableProperty83.Location = new System.Drawing.Point(1, 1905);
            this.silTableProperty83.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty83.Name = "silTableProperty83";
            this.silTableProperty83.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty83.TabIndex = 62;
            this.silTableProperty83.Value = "";
            // 
            // silTableProperty82
            // 
            this.silTableProperty82.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty82, 3);
            this.silTableProperty82.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E610", true));
            this.silTableProperty82.Location = new System.Drawing.Point(1, 1878);
            this.silTableProperty82.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty82.Name = "silTableProperty82";
            this.silTableProperty82.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty82.TabIndex = 61;
            this.silTableProperty82.Value = "";
            // 
            // silTableProperty81
            // 
            this.silTableProperty81.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty81, 3);
            this.silTableProperty81.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E600", true));
            this.silTableProperty81.Location = new System.Drawing.Point(1, 1827);
            this.silTableProperty81.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty81.Name = "silTableProperty81";
            this.silTableProperty81.Size = new System.Drawing.Size(811, 50);
            this.silTableProperty81.TabIndex = 60;
            this.silTableProperty81.Value = "";
            // 
            // silTableProperty80
            // 
            this.silTableProperty80.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty80, 3);
            this.silTableProperty80.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E590", true));
            this.silTableProperty80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty80.Location = new System.Drawing.Point(1, 1800);
            this.silTableProperty80.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty80.Name = "silTableProperty80";
            this.silTableProperty80.ReadOnly = true;
            this.silTableProperty80.Size = new System.Drawing.Size(832, 26);
            this.silTableProperty80.TabIndex = 59;
            this.silTableProperty80.TabStop = false;
            this.silTableProperty80.Value = "";
            // 
            // silTableProperty79
            // 
            this.silTableProperty79.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty79, 3);
            this.silTableProperty79.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E580", true));
            this.silTableProperty79.Location = new System.Drawing.Point(1, 1759);
            this.silTableProperty79.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty79.Name = "silTableProperty79";
            this.silTableProperty79.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty79.TabIndex = 58;
            this.silTableProperty79.Value = "";
            // 
            // silTableProperty78
            // 
            this.silTableProperty78.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty78, 3);
            this.silTableProperty78.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E570", true));
            this.silTableProperty78.Location = new System.Drawing.Point(1, 1732);
            this.silTableProperty78.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty78.Name = "silTableProperty78";
            this.silTableProperty78.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty78.TabIndex = 57;
            this.silTableProperty78.Value = "";
            // 
            // silTableProperty77
            // 
            this.silTableProperty77.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty77, 3);
            this.silTableProperty77.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E560", true));
            this.silTableProperty77.Location = new System.Drawing.Point(1, 1705);
            this.silTableProperty77.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty77.Name = "silTableProperty77";
            this.silTableProperty77.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty77.TabIndex = 56;
            this.silTableProperty77.Value = "";
            // 
            // silTableProperty76
            // 
            this.silTableProperty76.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty76, 3);
            this.silTableProperty76.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E550", true));
            this.silTableProperty76.Location = new System.Drawing.Point(1, 1664);
            this.silTableProperty76.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty76.Name = "silTableProperty76";
            this.silTableProperty76.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty76.TabIndex = 55;
            this.silTableProperty76.Value = "";
            // 
            // silTableProperty55
            // 
            this.silTableProperty55.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty55, 3);
            this.silTableProperty55.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E540", true));
            this.silTableProperty55.Location = new System.Drawing.Point(1, 1623);
            this.silTableProperty55.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty55.Name = "silTableProperty55";
            this.silTableProperty55.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty55.TabIndex = 54;
            this.silTableProperty55.Value = "";
            // 
            // silTableProperty54
            // 
            this.silTableProperty54.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty54, 3);
            this.silTableProperty54.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E530", true));
            this.silTableProperty54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty54.Location = new System.Drawing.Point(1, 1582);
            this.silTableProperty54.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty54.Name = "silTableProperty54";
            this.silTableProperty54.ReadOnly = true;
            this.silTableProperty54.Size = new System.Drawing.Size(832, 40);
            this.silTableProperty54.TabIndex = 53;
            this.silTableProperty54.TabStop = false;
            this.silTableProperty54.Value = "";
            // 
            // silTableProperty53
            // 
            this.silTableProperty53.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty53, 3);
            this.silTableProperty53.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E520", true));
            this.silTableProperty53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty53.Location = new System.Drawing.Point(1, 1555);
            this.silTableProperty53.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty53.Name = "silTableProperty53";
            this.silTableProperty53.ReadOnly = true;
            this.silTableProperty53.Size = new System.Drawing.Size(832, 26);
            this.silTableProperty53.TabIndex = 52;
            this.silTableProperty53.TabStop = false;
            this.silTableProperty53.Value = "";
            // 
            // silTableProperty52
            // 
            this.silTableProperty52.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty52, 3);
            this.silTableProperty52.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E510", true));
            this.silTableProperty52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty52.Location = new System.Drawing.Point(1, 1528);
            this.silTableProperty52.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty52.Name = "silTableProperty52";
            this.silTableProperty52.ReadOnly = true;
            this.silTableProperty52.Size = new System.Drawing.Size(832, 26);
            this.silTableProperty52.TabIndex = 51;
        }
        #endregion
    }
}
