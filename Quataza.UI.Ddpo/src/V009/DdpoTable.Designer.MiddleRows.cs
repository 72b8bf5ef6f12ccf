/*
 * Positions property rows spanning three columns, binding each row's Value to a ddpoBS field.
 */
namespace Quataza.UI.Ddpo.V009
{
   using System.Drawing;
   using System.ComponentModel;
   using Quataza.UI.Common;

   public partial class DdpoTable : BaseFormControl
   {
       private void InitializeComponentPart3()        
       {
           // 
           // silTableProperty93
           // 
           this.silTableProperty93.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty93.Name = "silTableProperty93";
           this.silTableProperty93.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty93.TabIndex = 112;
           this.silTableProperty93.Value = "";
           // 
           // silTableProperty92
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty92, 3);
           this.silTableProperty92.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E850", true));
           this.silTableProperty92.Location = new System.Drawing.Point(1, 3590);
           this.silTableProperty92.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty92.Name = "silTableProperty92";
           this.silTableProperty92.ReadOnly = true;
           this.silTableProperty92.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty92.TabIndex = 111;
           this.silTableProperty92.Value = "";
           // 
           // silTableProperty91
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty91, 3);
           this.silTableProperty91.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E830", true));
           this.silTableProperty91.Location = new System.Drawing.Point(1, 3564);
           this.silTableProperty91.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty91.Name = "silTableProperty91";
           this.silTableProperty91.ReadOnly = true;
           this.silTableProperty91.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty91.TabIndex = 110;
           this.silTableProperty91.Value = "";
           // 
           // silTableProperty90
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty90, 3);
           this.silTableProperty90.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E820", true));
           this.silTableProperty90.Location = new System.Drawing.Point(1, 3538);
           this.silTableProperty90.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty90.Name = "silTableProperty90";
           this.silTableProperty90.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty90.TabIndex = 109;
           this.silTableProperty90.Value = "";
           // 
           // silTableProperty89
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty89, 3);
           this.silTableProperty89.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E815", true));
           this.silTableProperty89.Location = new System.Drawing.Point(1, 3512);
           this.silTableProperty89.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty89.Name = "silTableProperty89";
           this.silTableProperty89.ReadOnly = true;
           this.silTableProperty89.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty89.TabIndex = 108;
           this.silTableProperty89.Value = "";
           // 
           // silTableProperty88
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty88, 3);
           this.silTableProperty88.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E810", true));
           this.silTableProperty88.Location = new System.Drawing.Point(1, 3471);
           this.silTableProperty88.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty88.Name = "silTableProperty88";
           this.silTableProperty88.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty88.TabIndex = 107;
           this.silTableProperty88.Value = "";
           // 
           // silTableProperty87
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty87, 3);
           this.silTableProperty87.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E800", true));
           this.silTableProperty87.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
           this.silTableProperty87.Location = new System.Drawing.Point(1, 3430);
           this.silTableProperty87.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty87.Name = "silTableProperty87";
           this.silTableProperty87.ReadOnly = true;
           this.silTableProperty87.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty87.TabIndex = 106;
           this.silTableProperty87.Value = "";
           // 
           // silTableProperty86
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty86, 3);
           this.silTableProperty86.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E790", true));
           this.silTableProperty86.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
           this.silTableProperty86.Location = new System.Drawing.Point(1, 3404);
           this.silTableProperty86.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty86.Name = "silTableProperty86";
           this.silTableProperty86.ReadOnly = true;
           this.silTableProperty86.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty86.TabIndex = 105;
           this.silTableProperty86.Value = "";
           // 
           // silTableProperty85
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty85, 3);
           this.silTableProperty85.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E780", true));
           this.silTableProperty85.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
           this.silTableProperty85.Location = new System.Drawing.Point(1, 3378);
           this.silTableProperty85.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty85.Name = "silTableProperty85";
           this.silTableProperty85.ReadOnly = true;
           this.silTableProperty85.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty85.TabIndex = 104;
           this.silTableProperty85.Value = "";
           // 
           // silTableProperty84
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty84, 3);
           this.silTableProperty84.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E763", true));
           this.silTableProperty84.Location = new System.Drawing.Point(1, 3326);
           this.silTableProperty84.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty84.Name = "silTableProperty84";
           this.silTableProperty84.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty84.TabIndex = 102;
           this.silTableProperty84.Value = "";
           // 
           // silTableProperty83
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty83, 3);
           this.silTableProperty83.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E756", true));
           this.silTableProperty83.Location = new System.Drawing.Point(1, 3300);
           this.silTableProperty83.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty83.Name = "silTableProperty83";
           this.silTableProperty83.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty83.TabIndex = 101;
           this.silTableProperty83.Value = "";
           // 
           // silTableProperty82
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty82, 3);
           this.silTableProperty82.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E753", true));
           this.silTableProperty82.Location = new System.Drawing.Point(1, 3259);
           this.silTableProperty82.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty82.Name = "silTableProperty82";
           this.silTableProperty82.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty82.TabIndex = 100;
           this.silTableProperty82.Value = "";
           // 
           // silTableProperty81
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty81, 3);
           this.silTableProperty81.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E746", true));
           this.silTableProperty81.Location = new System.Drawing.Point(1, 3233);
           this.silTableProperty81.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty81.Name = "silTableProperty81";
           this.silTableProperty81.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty81.TabIndex = 99;
           this.silTableProperty81.Value = "";
           // 
           // silTableProperty80
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty80, 3);
           this.silTableProperty80.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E743", true));
           this.silTableProperty80.Location = new System.Drawing.Point(1, 3206);
           this.silTableProperty80.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty80.Name = "silTableProperty80";
           this.silTableProperty80.Size = new System.Drawing.Size(811, 26);
           this.silTableProperty80.TabIndex = 98;
           this.silTableProperty80.Value = "";
           // 
           // silTableProperty79
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty79, 3);
           this.silTableProperty79.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E760", true));
           this.silTableProperty79.Location = new System.Drawing.Point(1, 3170);
           this.silTableProperty79.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty79.Name = "silTableProperty79";
           this.silTableProperty79.Size = new System.Drawing.Size(811, 35);
           this.silTableProperty79.TabIndex = 97;
           this.silTableProperty79.Value = "";
           // 
           // silTableProperty78
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty78, 3);
           this.silTableProperty78.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E750", true));
           this.silTableProperty78.Location = new System.Drawing.Point(1, 3144);
           this.silTableProperty78.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty78.Name = "silTableProperty78";
           this.silTableProperty78.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty78.TabIndex = 96;
           this.silTableProperty78.Value = "";
           // 
           // silTableProperty77
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty77, 3);
           this.silTableProperty77.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E740", true));
           this.silTableProperty77.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
           this.silTableProperty77.Location = new System.Drawing.Point(1, 3118);
           this.silTableProperty77.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty77.Name = "silTableProperty77";
           this.silTableProperty77.ReadOnly = true;
           this.silTableProperty77.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty77.TabIndex = 95;
           this.silTableProperty77.Value = "";
           // 
           // silTableProperty71
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty71, 3);
           this.silTableProperty71.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E680", true));
           this.silTableProperty71.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
           this.silTableProperty71.Location = new System.Drawing.Point(1, 2766);
           this.silTableProperty71.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty71.Name = "silTableProperty71";
           this.silTableProperty71.ReadOnly = true;
           this.silTableProperty71.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty71.TabIndex = 88;
           this.silTableProperty71.Value = "";
           // 
           // silTableProperty72
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty72, 3);
           this.silTableProperty72.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E690", true));
           this.silTableProperty72.Location = new System.Drawing.Point(1, 2857);
           this.silTableProperty72.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty72.Name = "silTableProperty72";
           this.silTableProperty72.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty72.TabIndex = 89;
           this.silTableProperty72.Value = "";
           // 
           // silTableProperty73
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty73, 3);
           this.silTableProperty73.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E700", true));
           this.silTableProperty73.Location = new System.Drawing.Point(1, 2898);
           this.silTableProperty73.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty73.Name = "silTableProperty73";
           this.silTableProperty73.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty73.TabIndex = 90;
           this.silTableProperty73.Value = "";
           // 
           // silTableProperty74
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty74, 3);
           this.silTableProperty74.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E710", true));
           this.silTableProperty74.Location = new System.Drawing.Point(1, 2939);
           this.silTableProperty74.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty74.Name = "silTableProperty74";
           this.silTableProperty74.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty74.TabIndex = 91;
           this.silTableProperty74.Value = "";
           // 
           // silTableProperty75
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty75, 3);
           this.silTableProperty75.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E720", true));
           this.silTableProperty75.Location = new System.Drawing.Point(1, 2965);
           this.silTableProperty75.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty75.Name = "silTableProperty75";
           this.silTableProperty75.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty75.TabIndex = 92;
           this.silTableProperty75.Value = "";
           // 
           // silTableProperty76
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty76, 3);
           this.silTableProperty76.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E730", true));
           this.silTableProperty76.Location = new System.Drawing.Point(1, 3006);
           this.silTableProperty76.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty76.Name = "silTableProperty76";
           this.silTableProperty76.Size = new System.Drawing.Size(811, 55);
           this.silTableProperty76.TabIndex = 93;
           this.silTableProperty76.Value = "";
           // 
           // silTableProperty70
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty70, 3);
           this.silTableProperty70.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E670", true));
           this.silTableProperty70.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
           this.silTableProperty70.Location = new System.Drawing.Point(1, 2740);
           this.silTableProperty70.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty70.Name = "silTableProperty70";
           this.silTableProperty70.ReadOnly = true;
           this.silTableProperty70.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty70.TabIndex = 87;
           this.silTableProperty70.Value = "";
           // 
           // silTableProperty69
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty69, 3);
           this.silTableProperty69.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E660", true));
           this.silTableProperty69.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
           this.silTableProperty69.Location = new System.Drawing.Point(1, 2714);
           this.silTableProperty69.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty69.Name = "silTableProperty69";
           this.silTableProperty69.ReadOnly = true;
           this.silTableProperty69.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty69.TabIndex = 86;
           this.silTableProperty69.Value = "";
           // 
           // silTableProperty68
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty68, 3);
           this.silTableProperty68.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E650", true));
           this.silTableProperty68.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
           this.silTableProperty68.Location = new System.Drawing.Point(1, 2688);
           this.silTableProperty68.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty68.Name = "silTableProperty68";
           this.silTableProperty68.ReadOnly = true;
           this.silTableProperty68.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty68.TabIndex = 85;
           this.silTableProperty68.Value = "";
           // 
           // silTableProperty119
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty119, 3);
           this.silTableProperty119.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E645", true));
           this.silTableProperty119.Location = new System.Drawing.Point(1, 2544);
           this.silTableProperty119.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty119.Name = "silTableProperty119";
           this.silTableProperty119.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty119.TabIndex = 81;
           this.silTableProperty119.Value = "";
           // 
           // silTableProperty67
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty67, 3);
           this.silTableProperty67.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E640", true));
           this.silTableProperty67.Location = new System.Drawing.Point(1, 2503);
           this.silTableProperty67.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty67.Name = "silTableProperty67";
           this.silTableProperty67.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty67.TabIndex = 80;
           this.silTableProperty67.Value = "";
           // 
           // silTableProperty66
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty66, 3);
           this.silTableProperty66.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E620", true));
           this.silTableProperty66.Location = new System.Drawing.Point(1, 2477);
           this.silTableProperty66.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty66.Name = "silTableProperty66";
           this.silTableProperty66.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty66.TabIndex = 79;
           this.silTableProperty66.Value = "";
           // 
           // silTableProperty65
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty65, 3);
           this.silTableProperty65.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E630", true));
           this.silTableProperty65.Location = new System.Drawing.Point(1, 2436);
           this.silTableProperty65.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty65.Name = "silTableProperty65";
           this.silTableProperty65.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty65.TabIndex = 78;
           this.silTableProperty65.Value = "";
           // 
           // silTableProperty64
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty64, 3);
           this.silTableProperty64.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E625", true));
           this.silTableProperty64.Location = new System.Drawing.Point(1, 2410);
           this.silTableProperty64.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty64.Name = "silTableProperty64";
           this.silTableProperty64.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty64.TabIndex = 77;
           this.silTableProperty64.Value = "";
           // 
           // silTableProperty63
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty63, 3);
           this.silTableProperty63.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E615", true));
           this.silTableProperty63.Location = new System.Drawing.Point(1, 2384);
           this.silTableProperty63.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty63.Name = "silTableProperty63";
           this.silTableProperty63.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty63.TabIndex = 76;
           this.silTableProperty63.Value = "";
           // 
           // silTableProperty62
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty62, 3);
           this.silTableProperty62.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E605", true));
           this.silTableProperty62.Location = new System.Drawing.Point(1, 2358);
           this.silTableProperty62.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty62.Name = "silTableProperty62";
           this.silTableProperty62.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty62.TabIndex = 75;
           this.silTableProperty62.Value = "";
           // 
           // silTableProperty61
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty61, 3);
           this.silTableProperty61.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E600", true));
           this.silTableProperty61.Location = new System.Drawing.Point(1, 2317);
           this.silTableProperty61.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty61.Name = "silTableProperty61";
           this.silTableProperty61.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty61.TabIndex = 74;
           this.silTableProperty61.Value = "";
           // 
           // silTableProperty60
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty60, 3);
           this.silTableProperty60.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E590", true));
           this.silTableProperty60.Location = new System.Drawing.Point(1, 2291);
           this.silTableProperty60.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty60.Name = "silTableProperty60";
           this.silTableProperty60.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty60.TabIndex = 73;
           this.silTableProperty60.Value = "";
           // 
           // silTableProperty59
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty59, 3);
           this.silTableProperty59.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E580", true));
           this.silTableProperty59.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
           this.silTableProperty59.Location = new System.Drawing.Point(1, 2265);
           this.silTableProperty59.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty59.Name = "silTableProperty59";
           this.silTableProperty59.ReadOnly = true;
           this.silTableProperty59.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty59.TabIndex = 72;
           this.silTableProperty59.Value = "";
           // 
           // silTableProperty118
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty118, 3);
           this.silTableProperty118.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E567", true));
           this.silTableProperty118.Location = new System.Drawing.Point(1, 2054);
           this.silTableProperty118.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty118.Name = "silTableProperty118";
           this.silTableProperty118.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty118.TabIndex = 66;
           this.silTableProperty118.Value = "";
           // 
           // silTableProperty58
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty58, 3);
           this.silTableProperty58.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E540", true));
           this.silTableProperty58.Location = new System.Drawing.Point(1, 1905);
           this.silTableProperty58.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty58.Name = "silTableProperty58";
           this.silTableProperty58.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty58.TabIndex = 62;
           this.silTableProperty58.Value = "";
           // 
           // silTableProperty57
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty57, 3);
           this.silTableProperty57.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E535", true));
           this.silTableProperty57.Location = new System.Drawing.Point(1, 1854);
           this.silTableProperty57.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty57.Name = "silTableProperty57";
           this.silTableProperty57.Size = new System.Drawing.Size(811, 50);
           this.silTableProperty57.TabIndex = 61;
           this.silTableProperty57.Value = "";
           // 
           // silTableProperty55
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty55, 3);
           this.silTableProperty55.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E530", true));
           this.silTableProperty55.Location = new System.Drawing.Point(1, 1813);
           this.silTableProperty55.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty55.Name = "silTableProperty55";
           this.silTableProperty55.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty55.TabIndex = 60;
           this.silTableProperty55.Value = "";
           // 
           // silTableProperty54
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty54, 3);
           this.silTableProperty54.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E520", true));
           this.silTableProperty54.Location = new System.Drawing.Point(1, 1772);
           this.silTableProperty54.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty54.Name = "silTableProperty54";
           this.silTableProperty54.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty54.TabIndex = 59;
           this.silTableProperty54.Value = "";
           // 
           // silTableProperty53
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty53, 3);
           this.silTableProperty53.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E515", true));
           this.silTableProperty53.Location = new System.Drawing.Point(1, 1731);
           this.silTableProperty53.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty53.Name = "silTableProperty53";
           this.silTableProperty53.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty53.TabIndex = 58;
           this.silTableProperty53.Value = "";
           // 
           // silTableProperty52
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty52, 3);
           this.silTableProperty52.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E570", true));
           this.silTableProperty52.Location = new System.Drawing.Point(1, 1690);
           this.silTableProperty52.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty52.Name = "silTableProperty52";
           this.silTableProperty52.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty52.TabIndex = 57;
           this.silTableProperty52.Value = "";
           // 
           // silTableProperty50
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty50, 3);
           this.silTableProperty50.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E490", true));
           this.silTableProperty50.Location = new System.Drawing.Point(1, 1608);
           this.silTableProperty50.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty50.Name = "silTableProperty50";
           this.silTableProperty50.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty50.TabIndex = 55;
           this.silTableProperty50.Value = "";
           // 
           // silTableProperty49
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty49, 3);
           this.silTableProperty49.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E480", true));
           this.silTableProperty49.Location = new System.Drawing.Point(1, 1582);
           this.silTableProperty49.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty49.Name = "silTableProperty49";
           this.silTableProperty49.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty49.TabIndex = 54;
           this.silTableProperty49.Value = "";
           // 
           // silTableProperty48
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty48, 3);
           this.silTableProperty48.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E460", true));
           this.silTableProperty48.Location = new System.Drawing.Point(1, 1556);
           this.silTableProperty48.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty48.Name = "silTableProperty48";
           this.silTableProperty48.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty48.TabIndex = 53;
           this.silTableProperty48.Value = "";
           // 
           // silTableProperty47
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty47, 3);
           this.silTableProperty47.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E450", true));
           this.silTableProperty47.Location = new System.Drawing.Point(1, 1530);
           this.silTableProperty47.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty47.Name = "silTableProperty47";
           this.silTableProperty47.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty47.TabIndex = 52;
           this.silTableProperty47.Value = "";
           // 
           // silTableProperty43
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty43, 3);
           this.silTableProperty43.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E430", true));
           this.silTableProperty43.Location = new System.Drawing.Point(1, 1426);
           this.silTableProperty43.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty43.Name = "silTableProperty43";
           this.silTableProperty43.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty43.TabIndex = 48;
           this.silTableProperty43.Value = "";
           // 
           // silTableProperty41
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty41, 3);
           this.silTableProperty41.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E400", true));
           this.silTableProperty41.Location = new System.Drawing.Point(1, 1374);
           this.silTableProperty41.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty41.Name = "silTableProperty41";
           this.silTableProperty41.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty41.TabIndex = 46;
           this.silTableProperty41.Value = "";
           // 
           // silTableProperty40
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty40, 3);
           this.silTableProperty40.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E390", true));
           this.silTableProperty40.Location = new System.Drawing.Point(1, 1348);
           this.silTableProperty40.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty40.Name = "silTableProperty40";
           this.silTableProperty40.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty40.TabIndex = 45;
           this.silTableProperty40.Value = "";
           // 
           // silTableProperty39
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty39, 3);
           this.silTableProperty39.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E380", true));
           this.silTableProperty39.Location = new System.Drawing.Point(1, 1322);
           this.silTableProperty39.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty39.Name = "silTableProperty39";
           this.silTableProperty39.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty39.TabIndex = 44;
           this.silTableProperty39.Value = "";
           // 
           // silTableProperty38
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty38, 3);
           this.silTableProperty38.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E370", true));
           this.silTableProperty38.Location = new System.Drawing.Point(1, 1296);
           this.silTableProperty38.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty38.Name = "silTableProperty38";
           this.silTableProperty38.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty38.TabIndex = 43;
           this.silTableProperty38.Value = "";
           // 
           // silTableProperty37
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty37, 3);
           this.silTableProperty37.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E350", true));
           this.silTableProperty37.Location = new System.Drawing.Point(1, 1270);
           this.silTableProperty37.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty37.Name = "silTableProperty37";
           this.silTableProperty37.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty37.TabIndex = 42;
           this.silTableProperty37.Value = "";
           // 
           // silTableProperty36
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty36, 3);
           this.silTableProperty36.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E340", true));
           this.silTableProperty36.Location = new System.Drawing.Point(1, 1244);
           this.silTableProperty36.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty36.Name = "silTableProperty36";
           this.silTableProperty36.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty36.TabIndex = 41;
           this.silTableProperty36.Value = "";
           // 
           // silTableProperty35
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty35, 3);
           this.silTableProperty35.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E330", true));
           this.silTableProperty35.Location = new System.Drawing.Point(1, 1218);
           this.silTableProperty35.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty35.Name = "silTableProperty35";
           this.silTableProperty35.ReadOnly = true;
           this.silTableProperty35.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty35.TabIndex = 40;
           this.silTableProperty35.Value = "";
           // 
           // silTableProperty34
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty34, 3);
           this.silTableProperty34.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E310", true));
           this.silTableProperty34.Location = new System.Drawing.Point(1, 1192);
           this.silTableProperty34.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty34.Name = "silTableProperty34";
           this.silTableProperty34.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty34.TabIndex = 39;
           this.silTableProperty34.Value = "";
           // 
           // silTableProperty33
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty33, 3);
           this.silTableProperty33.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E300", true));
           this.silTableProperty33.Location = new System.Drawing.Point(1, 1166);
           this.silTableProperty33.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty33.Name = "silTableProperty33";
           this.silTableProperty33.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty33.TabIndex = 38;
           this.silTableProperty33.Value = "";
           // 
           // silTableProperty32
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty32, 3);
           this.silTableProperty32.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E280", true));
           this.silTableProperty32.Location = new System.Drawing.Point(1, 1140);
           this.silTableProperty32.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty32.Name = "silTableProperty32";
           this.silTableProperty32.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty32.TabIndex = 37;
           this.silTableProperty32.Value = "";
           // 
           // silTableProperty31
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty31, 3);
           this.silTableProperty31.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E273", true));
           this.silTableProperty31.Location = new System.Drawing.Point(1, 1114);
           this.silTableProperty31.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty31.Name = "silTableProperty31";
           this.silTableProperty31.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty31.TabIndex = 36;
           this.silTableProperty31.Value = "";
           // 
           // silTableProperty30
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty30, 3);
           this.silTableProperty30.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E266", true));
           this.silTableProperty30.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
           this.silTableProperty30.Location = new System.Drawing.Point(1, 1073);
           this.silTableProperty30.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty30.Name = "silTableProperty30";
           this.silTableProperty30.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty30.TabIndex = 35;
           this.silTableProperty30.Value = "";
           // 
           // silTableProperty29
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty29, 3);
           this.silTableProperty29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E263", true));
           this.silTableProperty29.Location = new System.Drawing.Point(1, 1047);
           this.silTableProperty29.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty29.Name = "silTableProperty29";
           this.silTableProperty29.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty29.TabIndex = 34;
           this.silTableProperty29.Value = "";
           // 
           // silTableProperty28
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty28, 3);
           this.silTableProperty28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E260", true));
           this.silTableProperty28.Location = new System.Drawing.Point(1, 1006);
           this.silTableProperty28.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty28.Name = "silTableProperty28";
           this.silTableProperty28.Size = new System.Drawing.Size(811, 40);
           this.silTableProperty28.TabIndex = 33;
           this.silTableProperty28.Value = "";
           // 
           // silTableProperty27
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty27, 3);
           this.silTableProperty27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E236", true));
           this.silTableProperty27.Location = new System.Drawing.Point(1, 980);
           this.silTableProperty27.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty27.Name = "silTableProperty27";
           this.silTableProperty27.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty27.TabIndex = 32;
           this.silTableProperty27.Value = "";
           // 
           // silTableProperty26
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty26, 3);
           this.silTableProperty26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E233", true));
           this.silTableProperty26.Location = new System.Drawing.Point(1, 954);
           this.silTableProperty26.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty26.Name = "silTableProperty26";
           this.silTableProperty26.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty26.TabIndex = 31;
           this.silTableProperty26.Value = "";
           // 
           // silTableProperty25
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty25, 3);
           this.silTableProperty25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E230", true));
           this.silTableProperty25.Location = new System.Drawing.Point(1, 928);
           this.silTableProperty25.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty25.Name = "silTableProperty25";
           this.silTableProperty25.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty25.TabIndex = 30;
           this.silTableProperty25.Value = "";
           // 
           // silTableProperty24
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty24, 3);
           this.silTableProperty24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E220", true));
           this.silTableProperty24.Location = new System.Drawing.Point(1, 902);
           this.silTableProperty24.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty24.Name = "silTableProperty24";
           this.silTableProperty24.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty24.TabIndex = 29;
           this.silTableProperty24.Value = "";
           // 
           // silTableProperty23
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty23, 3);
           this.silTableProperty23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E210", true));
           this.silTableProperty23.Location = new System.Drawing.Point(1, 876);
           this.silTableProperty23.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty23.Name = "silTableProperty23";
           this.silTableProperty23.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty23.TabIndex = 28;
           this.silTableProperty23.Value = "";
           // 
           // silTableProperty18
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty18, 3);
           this.silTableProperty18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E170", true));
           this.silTableProperty18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
           this.silTableProperty18.Location = new System.Drawing.Point(1, 746);
           this.silTableProperty18.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty18.Name = "silTableProperty18";
           this.silTableProperty18.ReadOnly = true;
           this.silTableProperty18.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty18.TabIndex = 24;
           this.silTableProperty18.Value = "";
           // 
           // silTableProperty15
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty15, 3);
           this.silTableProperty15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E130", true));
           this.silTableProperty15.Location = new System.Drawing.Point(1, 565);
           this.silTableProperty15.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty15.Name = "silTableProperty15";
           this.silTableProperty15.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty15.TabIndex = 18;
           this.silTableProperty15.Value = "";
           // 
           // silTableProperty16
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty16, 3);
           this.silTableProperty16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E140", true));
           this.silTableProperty16.Location = new System.Drawing.Point(1, 591);
           this.silTableProperty16.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty16.Name = "silTableProperty16";
           this.silTableProperty16.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty16.TabIndex = 19;
           this.silTableProperty16.Value = "";
           // 
           // silTableProperty17
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty17, 3);
           this.silTableProperty17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E150", true));
           this.silTableProperty17.Location = new System.Drawing.Point(1, 617);
           this.silTableProperty17.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty17.Name = "silTableProperty17";
           this.silTableProperty17.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty17.TabIndex = 20;
           this.silTableProperty17.Value = "";
           // 
           // silTableProperty21
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty21, 3);
           this.silTableProperty21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E155", true));
           this.silTableProperty21.Location = new System.Drawing.Point(1, 643);
           this.silTableProperty21.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty21.Name = "silTableProperty21";
           this.silTableProperty21.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty21.TabIndex = 21;
           this.silTableProperty21.Value = "";
           // 
           // silTableProperty115
           // 
           this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty115, 3);
           this.silTableProperty115.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E157", true));
           this.silTableProperty115.Location = new System.Drawing.Point(1, 669);
           this.silTableProperty115.Margin = new System.Windows.Forms.Padding(0);
           this.silTableProperty115.Name = "silTableProperty115";
           this.silTableProperty115.Size = new System.Drawing.Size(811, 25);
           this.silTableProperty115.TabIndex = 22;
       }
   }
}
