using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V008
{
    public partial class Att05 : BaseFormControl, IDocumentContainerControl
    {
        private void InitializeComponentPart3()
        {
            ((global::System.Windows.Forms.Control)silTextBox112).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n15BS, "E30", true));
            ((global::System.Windows.Forms.Control)silTextBox112).Location = new global::System.Drawing.Point(398, 226);
            ((global::System.Windows.Forms.Control)silTextBox112).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox112).Name = "silTextBox112";
            ((global::System.Windows.Forms.Control)silTextBox112).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox112).TabIndex = 49;
            //
            // silTextBox111
            //
            ((global::System.Windows.Forms.Control)silTextBox111).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n15BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox111).Location = new global::System.Drawing.Point(301, 226);
            ((global::System.Windows.Forms.Control)silTextBox111).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox111).Name = "silTextBox111";
            ((global::System.Windows.Forms.Control)silTextBox111).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox111).TabIndex = 48;
            //
            // silTextBox110
            //
            ((global::System.Windows.Forms.Control)silTextBox110).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n15BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox110).Location = new global::System.Drawing.Point(204, 226);
            ((global::System.Windows.Forms.Control)silTextBox110).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox110).Name = "silTextBox110";
            ((global::System.Windows.Forms.Control)silTextBox110).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox110).TabIndex = 47;
            //
            // silDateTimeEditor32
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor32).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n15BS, "PeriodEnd", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor32).Location = new global::System.Drawing.Point(119, 226);
            ((global::System.Windows.Forms.Control)silDateTimeEditor32).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor32).Name = "silDateTimeEditor32";
            ((global::System.Windows.Forms.Control)silDateTimeEditor32).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor32).TabIndex = 46;
            //
            // silDateTimeEditor31
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor31).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n15BS, "PeriodStart", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor31).Location = new global::System.Drawing.Point(34, 226);
            ((global::System.Windows.Forms.Control)silDateTimeEditor31).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor31).Name = "silDateTimeEditor31";
            ((global::System.Windows.Forms.Control)silDateTimeEditor31).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor31).TabIndex = 45;
            //
            // silLabel40
            //
            ((global::System.Windows.Forms.Control)silLabel40).AutoSize = true;
            ((global::System.Windows.Forms.Control)silLabel40).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)att005BS, "N15", true));
            ((global::System.Windows.Forms.Control)silLabel40).Dock = global::System.Windows.Forms.DockStyle.Fill;
            ((global::System.Windows.Forms.Control)silLabel40).ForeColor = global::System.Drawing.SystemColors.ControlText;
            ((global::System.Windows.Forms.Control)silLabel40).Location = new global::System.Drawing.Point(1, 226);
            ((global::System.Windows.Forms.Control)silLabel40).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silLabel40).Name = "silLabel40";
            ((global::System.Windows.Forms.Control)silLabel40).Size = new global::System.Drawing.Size(32, 21);
            ((global::System.Windows.Forms.Control)silLabel40).TabIndex = 176;
            ((global::System.Windows.Forms.Control)silLabel40).Text = "n-15";
            ((global::System.Windows.Forms.Label)silLabel40).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // silTextBox109
            //
            ((global::System.Windows.Forms.Control)silTextBox109).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n12BS, "E60", true));
            ((global::System.Windows.Forms.Control)silTextBox109).Location = new global::System.Drawing.Point(786, 292);
            ((global::System.Windows.Forms.Control)silTextBox109).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox109).Name = "silTextBox109";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox109).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox109).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox109).TabIndex = 80;
            //
            // n12BS
            //
            ((global::System.Windows.Forms.BindingSource)n12BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox108
            //
            ((global::System.Windows.Forms.Control)silTextBox108).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n13BS, "E60", true));
            ((global::System.Windows.Forms.Control)silTextBox108).Location = new global::System.Drawing.Point(786, 270);
            ((global::System.Windows.Forms.Control)silTextBox108).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox108).Name = "silTextBox108";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox108).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox108).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox108).TabIndex = 71;
            ((global::System.Windows.Forms.BindingSource)n13BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox107
            //
            ((global::System.Windows.Forms.Control)silTextBox107).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n14BS, "E60", true));
            ((global::System.Windows.Forms.Control)silTextBox107).Location = new global::System.Drawing.Point(786, 248);
            ((global::System.Windows.Forms.Control)silTextBox107).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox107).Name = "silTextBox107";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox107).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox107).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox107).TabIndex = 62;
            ((global::System.Windows.Forms.BindingSource)n14BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox106
            //
            ((global::System.Windows.Forms.Control)silTextBox106).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n12BS, "E50", true));
            ((global::System.Windows.Forms.Control)silTextBox106).Location = new global::System.Drawing.Point(689, 292);
            ((global::System.Windows.Forms.Control)silTextBox106).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox106).Name = "silTextBox106";
            ((global::System.Windows.Forms.Control)silTextBox106).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox106).TabIndex = 79;
            //
            // silTextBox105
            //
            ((global::System.Windows.Forms.Control)silTextBox105).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n13BS, "E50", true));
            ((global::System.Windows.Forms.Control)silTextBox105).Location = new global::System.Drawing.Point(689, 270);
            ((global::System.Windows.Forms.Control)silTextBox105).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox105).Name = "silTextBox105";
            ((global::System.Windows.Forms.Control)silTextBox105).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox105).TabIndex = 70;
            //
            // silTextBox104
            //
            ((global::System.Windows.Forms.Control)silTextBox104).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n14BS, "E50", true));
            ((global::System.Windows.Forms.Control)silTextBox104).Location = new global::System.Drawing.Point(689, 248);
            ((global::System.Windows.Forms.Control)silTextBox104).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox104).Name = "silTextBox104";
            ((global::System.Windows.Forms.Control)silTextBox104).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox104).TabIndex = 61;
            //
            // silTextBox103
            //
            ((global::System.Windows.Forms.Control)silTextBox103).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n12BS, "E40", true));
            ((global::System.Windows.Forms.Control)silTextBox103).Location = new global::System.Drawing.Point(592, 292);
            ((global::System.Windows.Forms.Control)silTextBox103).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox103).Name = "silTextBox103";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox103).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox103).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox103).TabIndex = 78;
            //
            // silTextBox102
            //
            ((global::System.Windows.Forms.Control)silTextBox102).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n13BS, "E40", true));
            ((global::System.Windows.Forms.Control)silTextBox102).Location = new global::System.Drawing.Point(592, 270);
            ((global::System.Windows.Forms.Control)silTextBox102).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox102).Name = "silTextBox102";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox102).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox102).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox102).TabIndex = 69;
            //
            // silTextBox101
            //
            ((global::System.Windows.Forms.Control)silTextBox101).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n14BS, "E40", true));
            ((global::System.Windows.Forms.Control)silTextBox101).Location = new global::System.Drawing.Point(592, 248);
            ((global::System.Windows.Forms.Control)silTextBox101).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox101).Name = "silTextBox101";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox101).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox101).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox101).TabIndex = 60;
            //
            // silTextBox100
            //
            ((global::System.Windows.Forms.Control)silTextBox100).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n12BS, "E35", true));
            ((global::System.Windows.Forms.Control)silTextBox100).Location = new global::System.Drawing.Point(495, 292);
            ((global::System.Windows.Forms.Control)silTextBox100).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox100).Name = "silTextBox100";
            ((global::System.Windows.Forms.Control)silTextBox100).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox100).TabIndex = 77;
            //
            // silTextBox99
            //
            ((global::System.Windows.Forms.Control)silTextBox99).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n13BS, "E35", true));
            ((global::System.Windows.Forms.Control)silTextBox99).Location = new global::System.Drawing.Point(495, 270);
            ((global::System.Windows.Forms.Control)silTextBox99).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox99).Name = "silTextBox99";
            ((global::System.Windows.Forms.Control)silTextBox99).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox99).TabIndex = 68;
            //
            // silTextBox98
            //
            ((global::System.Windows.Forms.Control)silTextBox98).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n14BS, "E35", true));
            ((global::System.Windows.Forms.Control)silTextBox98).Location = new global::System.Drawing.Point(495, 248);
            ((global::System.Windows.Forms.Control)silTextBox98).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox98).Name = "silTextBox98";
            ((global::System.Windows.Forms.Control)silTextBox98).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox98).TabIndex = 59;
            //
            // silTextBox97
            //
            ((global::System.Windows.Forms.Control)silTextBox97).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n12BS, "E30", true));
            ((global::System.Windows.Forms.Control)silTextBox97).Location = new global::System.Drawing.Point(398, 292);
            ((global::System.Windows.Forms.Control)silTextBox97).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox97).Name = "silTextBox97";
            ((global::System.Windows.Forms.Control)silTextBox97).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox97).TabIndex = 76;
            //
            // silTextBox96
            //
            ((global::System.Windows.Forms.Control)silTextBox96).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n13BS, "E30", true));
            ((global::System.Windows.Forms.Control)silTextBox96).Location = new global::System.Drawing.Point(398, 270);
            ((global::System.Windows.Forms.Control)silTextBox96).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox96).Name = "silTextBox96";
            ((global::System.Windows.Forms.Control)silTextBox96).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox96).TabIndex = 67;
            //
            // silTextBox95
            //
            ((global::System.Windows.Forms.Control)silTextBox95).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n14BS, "E30", true));
            ((global::System.Windows.Forms.Control)silTextBox95).Location = new global::System.Drawing.Point(398, 248);
            ((global::System.Windows.Forms.Control)silTextBox95).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox95).Name = "silTextBox95";
            ((global::System.Windows.Forms.Control)silTextBox95).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox95).TabIndex = 58;
            //
            // silTextBox94
            //
            ((global::System.Windows.Forms.Control)silTextBox94).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n12BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox94).Location = new global::System.Drawing.Point(301, 292);
            ((global::System.Windows.Forms.Control)silTextBox94).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox94).Name = "silTextBox94";
            ((global::System.Windows.Forms.Control)silTextBox94).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox94).TabIndex = 75;
            //
            // silTextBox93
            //
            ((global::System.Windows.Forms.Control)silTextBox93).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n13BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox93).Location = new global::System.Drawing.Point(301, 270);
            ((global::System.Windows.Forms.Control)silTextBox93).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox93).Name = "silTextBox93";
            ((global::System.Windows.Forms.Control)silTextBox93).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox93).TabIndex = 66;
            //
            // silTextBox92
            //
            ((global::System.Windows.Forms.Control)silTextBox92).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n14BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox92).Location = new global::System.Drawing.Point(301, 248);
            ((global::System.Windows.Forms.Control)silTextBox92).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox92).Name = "silTextBox92";
            ((global::System.Windows.Forms.Control)silTextBox92).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox92).TabIndex = 57;
            //
            // silTextBox91
            //
            ((global::System.Windows.Forms.Control)silTextBox91).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n12BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox91).Location = new global::System.Drawing.Point(204, 292);
            ((global::System.Windows.Forms.Control)silTextBox91).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox91).Name = "silTextBox91";
            ((global::System.Windows.Forms.Control)silTextBox91).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox91).TabIndex = 74;
            //
            // silTextBox90
            //
            ((global::System.Windows.Forms.Control)silTextBox90).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n13BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox90).Location = new global::System.Drawing.Point(204, 270);
            ((global::System.Windows.Forms.Control)silTextBox90).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox90).Name = "silTextBox90";
            ((global::System.Windows.Forms.Control)silTextBox90).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox90).TabIndex = 65;
            //
            // silTextBox89
            //
            ((global::System.Windows.Forms.Control)silTextBox89).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n14BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox89).Location = new global::System.Drawing.Point(204, 248);
            ((global::System.Windows.Forms.Control)silTextBox89).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox89).Name = "silTextBox89";
            ((global::System.Windows.Forms.Control)silTextBox89).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox89).TabIndex = 56;
            //
            // silDateTimeEditor30
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor30).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n12BS, "PeriodStart", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor30).Location = new global::System.Drawing.Point(34, 292);
            ((global::System.Windows.Forms.Control)silDateTimeEditor30).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor30).Name = "silDateTimeEditor30";
            ((global::System.Windows.Forms.Control)silDateTimeEditor30).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor30).TabIndex = 72;
            //
            // silDateTimeEditor29
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor29).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n13BS, "PeriodStart", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor29).Location = new global::System.Drawing.Point(34, 270);
            ((global::System.Windows.Forms.Control)silDateTimeEditor29).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor29).Name = "silDateTimeEditor29";
            ((global::System.Windows.Forms.Control)silDateTimeEditor29).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor29).TabIndex = 63;
            //
            // silDateTimeEditor28
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor28).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n12BS, "PeriodEnd", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor28).Location = new global::System.Drawing.Point(119, 292);
            ((global::System.Windows.Forms.Control)silDateTimeEditor28).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor28).Name = "silDateTimeEditor28";
            ((global::System.Windows.Forms.Control)silDateTimeEditor28).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor28).TabIndex = 73;
            //
            // silDateTimeEditor27
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor27).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n13BS, "PeriodEnd", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor27).Location = new global::System.Drawing.Point(119, 270);
            ((global::System.Windows.Forms.Control)silDateTimeEditor27).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor27).Name = "silDateTimeEditor27";
            ((global::System.Windows.Forms.Control)silDateTimeEditor27).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor27).TabIndex = 64;
            //
            // silDateTimeEditor26
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor26).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n14BS, "PeriodEnd", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor26).Location = new global::System.Drawing.Point(119, 248);
            ((global::System.Windows.Forms.Control)silDateTimeEditor26).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor26).Name = "silDateTimeEditor26";
            ((global::System.Windows.Forms.Control)silDateTimeEditor26).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor26).TabIndex = 55;
            //
            // silDateTimeEditor25
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor25).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n14BS, "PeriodStart", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor25).Location = new global::System.Drawing.Point(34, 248);
            ((global::System.Windows.Forms.Control)silDateTimeEditor25).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor25).Name = "silDateTimeEditor25";
            ((global::System.Windows.Forms.Control)silDateTimeEditor25).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor25).TabIndex = 54;
            //
            // silLabel39
            //
            ((global::System.Windows.Forms.Control)silLabel39).AutoSize = true;
            ((global::System.Windows.Forms.Control)silLabel39).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)att005BS, "N12", true));
            ((global::System.Windows.Forms.Control)silLabel39).Dock = global::System.Windows.Forms.DockStyle.Fill;
            ((global::System.Windows.Forms.Control)silLabel39).ForeColor = global::System.Drawing.SystemColors.ControlText;
            ((global::System.Windows.Forms.Control)silLabel39).Location = new global::System.Drawing.Point(1, 292);
            ((global::System.Windows.Forms.Control)silLabel39).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silLabel39).Name = "silLabel39";
            ((global::System.Windows.Forms.Control)silLabel39).Size = new global::System.Drawing.Size(32, 21);
            ((global::System.Windows.Forms.Control)silLabel39).TabIndex = 38;
            ((global::System.Windows.Forms.Control)silLabel39).Text = "n-12";
            ((global::System.Windows.Forms.Label)silLabel39).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // silLabel38
            //
            ((global::System.Windows.Forms.Control)silLabel38).AutoSize = true;
            ((global::System.Windows.Forms.Control)silLabel38).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)att005BS, "N13", true));
            ((global::System.Windows.Forms.Control)silLabel38).Dock = global::System.Windows.Forms.DockStyle.Fill;
            ((global::System.Windows.Forms.Control)silLabel38).ForeColor = global::System.Drawing.SystemColors.ControlText;
            ((global::System.Windows.Forms.Control)silLabel38).Location = new global::System.Drawing.Point(1, 270);
            ((global::System.Windows.Forms.Control)silLabel38).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silLabel38).Name = "silLabel38";
            ((global::System.Windows.Forms.Control)silLabel38).Size = new global::System.Drawing.Size(32, 21);
            ((global::System.Windows.Forms.Control)silLabel38).TabIndex = 28;
            ((global::System.Windows.Forms.Control)silLabel38).Text = "n-13";
            ((global::System.Windows.Forms.Label)silLabel38).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // silLabel37
            //
            ((global::System.Windows.Forms.Control)silLabel37).AutoSize = true;
            ((global::System.Windows.Forms.Control)silLabel37).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)att005BS, "N14", true));
            ((global::System.Windows.Forms.Control)silLabel37).Dock = global::System.Windows.Forms.DockStyle.Fill;
            ((global::System.Windows.Forms.Control)silLabel37).ForeColor = global::System.Drawing.SystemColors.ControlText;
            ((global::System.Windows.Forms.Control)silLabel37).Location = new global::System.Drawing.Point(1, 248);
            ((global::System.Windows.Forms.Control)silLabel37).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silLabel37).Name = "silLabel37";
            ((global::System.Windows.Forms.Control)silLabel37).Size = new global::System.Drawing.Size(32, 21);
            ((global::System.Windows.Forms.Control)silLabel37).TabIndex = 18;
            ((global::System.Windows.Forms.Control)silLabel37).Text = "n-14";
            ((global::System.Windows.Forms.Label)silLabel37).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // silTextBox88
            //
            ((global::System.Windows.Forms.Control)silTextBox88).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n11BS, "E60", true));
            ((global::System.Windows.Forms.Control)silTextBox88).Location = new global::System.Drawing.Point(786, 314);
            ((global::System.Windows.Forms.Control)silTextBox88).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox88).Name = "silTextBox88";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox88).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox88).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox88).TabIndex = 89;
            //
            // n11BS
            //
            ((global::System.Windows.Forms.BindingSource)n11BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox87
            //
            ((global::System.Windows.Forms.Control)silTextBox87).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n10BS, "E60", true));
            ((global::System.Windows.Forms.Control)silTextBox87).Location = new global::System.Drawing.Point(786, 336);
            ((global::System.Windows.Forms.Control)silTextBox87).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox87).Name = "silTextBox87";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox87).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox87).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox87).TabIndex = 98;
            //
            // n10BS
            //
            ((global::System.Windows.Forms.BindingSource)n10BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox86
            //
            ((global::System.Windows.Forms.Control)silTextBox86).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n9BS, "E60", true));
            ((global::System.Windows.Forms.Control)silTextBox86).Location = new global::System.Drawing.Point(786, 358);
            ((global::System.Windows.Forms.Control)silTextBox86).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox86).Name = "silTextBox86";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox86).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox86).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox86).TabIndex = 107;
            //
            // n9BS
            //
            ((global::System.Windows.Forms.BindingSource)n9BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox85
            //
            ((global::System.Windows.Forms.Control)silTextBox85).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n11BS, "E50", true));
            ((global::System.Windows.Forms.Control)silTextBox85).Location = new global::System.Drawing.Point(689, 314);
            ((global::System.Windows.Forms.Control)silTextBox85).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox85).Name = "silTextBox85";
            ((global::System.Windows.Forms.Control)silTextBox85).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox85).TabIndex = 88;
            //
            // silTextBox84
            //
            ((global::System.Windows.Forms.Control)silTextBox84).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n10BS, "E50", true));
            ((global::System.Windows.Forms.Control)silTextBox84).Location = new global::System.Drawing.Point(689, 336);
            ((global::System.Windows.Forms.Control)silTextBox84).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox84).Name = "silTextBox84";
            ((global::System.Windows.Forms.Control)silTextBox84).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox84).TabIndex = 97;
            //
            // silTextBox83
            //
            ((global::System.Windows.Forms.Control)silTextBox83).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n9BS, "E50", true));
            ((global::System.Windows.Forms.Control)silTextBox83).Location = new global::System.Drawing.Point(689, 358);
            ((global::System.Windows.Forms.Control)silTextBox83).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox83).Name = "silTextBox83";
            ((global::System.Windows.Forms.Control)silTextBox83).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox83).TabIndex = 106;
            //
            // silTextBox82
            //
            ((global::System.Windows.Forms.Control)silTextBox82).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n11BS, "E40", true));
            ((global::System.Windows.Forms.Control)silTextBox82).Location = new global::System.Drawing.Point(592, 314);
            ((global::System.Windows.Forms.Control)silTextBox82).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox82).Name = "silTextBox82";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox82).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox82).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox82).TabIndex = 87;
            //
            // silTextBox81
            //
            ((global::System.Windows.Forms.Control)silTextBox81).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n10BS, "E40", true));
            ((global::System.Windows.Forms.Control)silTextBox81).Location = new global::System.Drawing.Point(592, 336);
            ((global::System.Windows.Forms.Control)silTextBox81).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox81).Name = "silTextBox81";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox81).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox81).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox81).TabIndex = 96;
            //
            // silTextBox80
            //
            ((global::System.Windows.Forms.Control)silTextBox80).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n9BS, "E40", true));
            ((global::System.Windows.Forms.Control)silTextBox80).Location = new global::System.Drawing.Point(592, 358);
            ((global::System.Windows.Forms.Control)silTextBox80).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox80).Name = "silTextBox80";
            ((global::System.Windows.Forms.TextBoxBase)silTextBox80).ReadOnly = true;
            ((global::System.Windows.Forms.Control)silTextBox80).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox80).TabIndex = 105;
            //
            // silTextBox78
            //
            ((global::System.Windows.Forms.Control)silTextBox78).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n11BS, "E35", true));
            ((global::System.Windows.Forms.Control)silTextBox78).Location = new global::System.Drawing.Point(495, 314);
            ((global::System.Windows.Forms.Control)silTextBox78).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox78).Name = "silTextBox78";
            ((global::System.Windows.Forms.Control)silTextBox78).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox78).TabIndex = 86;
            //
            // silTextBox63
            //
            ((global::System.Windows.Forms.Control)silTextBox63).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n10BS, "E35", true));
            ((global::System.Windows.Forms.Control)silTextBox63).Location = new global::System.Drawing.Point(495, 336);
            ((global::System.Windows.Forms.Control)silTextBox63).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox63).Name = "silTextBox63";
            ((global::System.Windows.Forms.Control)silTextBox63).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox63).TabIndex = 95;
            //
            // silTextBox62
            //
            ((global::System.Windows.Forms.Control)silTextBox62).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n9BS, "E35", true));
            ((global::System.Windows.Forms.Control)silTextBox62).Location = new global::System.Drawing.Point(495, 358);
            ((global::System.Windows.Forms.Control)silTextBox62).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox62).Name = "silTextBox62";
            ((global::System.Windows.Forms.Control)silTextBox62).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox62).TabIndex = 104;
            //
            // silTextBox59
            //
            ((global::System.Windows.Forms.Control)silTextBox59).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n10BS, "E30", true));
            ((global::System.Windows.Forms.Control)silTextBox59).Location = new global::System.Drawing.Point(398, 336);
            ((global::System.Windows.Forms.Control)silTextBox59).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox59).Name = "silTextBox59";
            ((global::System.Windows.Forms.Control)silTextBox59).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox59).TabIndex = 94;
            //
            // silTextBox55
            //
            ((global::System.Windows.Forms.Control)silTextBox55).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n11BS, "E30", true));
            ((global::System.Windows.Forms.Control)silTextBox55).Location = new global::System.Drawing.Point(398, 314);
            ((global::System.Windows.Forms.Control)silTextBox55).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox55).Name = "silTextBox55";
            ((global::System.Windows.Forms.Control)silTextBox55).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox55).TabIndex = 85;
            //
            // silTextBox47
            //
            ((global::System.Windows.Forms.Control)silTextBox47).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n9BS, "E30", true));
            ((global::System.Windows.Forms.Control)silTextBox47).Location = new global::System.Drawing.Point(398, 358);
            ((global::System.Windows.Forms.Control)silTextBox47).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox47).Name = "silTextBox47";
            ((global::System.Windows.Forms.Control)silTextBox47).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox47).TabIndex = 103;
            //
            // silTextBox16
            //
            ((global::System.Windows.Forms.Control)silTextBox16).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n11BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox16).Location = new global::System.Drawing.Point(301, 314);
            ((global::System.Windows.Forms.Control)silTextBox16).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox16).Name = "silTextBox16";
            ((global::System.Windows.Forms.Control)silTextBox16).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox16).TabIndex = 84;
            //
            // silTextBox10
            //
            ((global::System.Windows.Forms.Control)silTextBox10).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n10BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox10).Location = new global::System.Drawing.Point(301, 336);
            ((global::System.Windows.Forms.Control)silTextBox10).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox10).Name = "silTextBox10";
            ((global::System.Windows.Forms.Control)silTextBox10).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox10).TabIndex = 93;
            //
            // silTextBox7
            //
            ((global::System.Windows.Forms.Control)silTextBox7).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n9BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox7).Location = new global::System.Drawing.Point(301, 358);
            ((global::System.Windows.Forms.Control)silTextBox7).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox7).Name = "silTextBox7";
            ((global::System.Windows.Forms.Control)silTextBox7).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox7).TabIndex = 102;
            //
            // silTextBox6
            //
            ((global::System.Windows.Forms.Control)silTextBox6).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n11BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox6).Location = new global::System.Drawing.Point(204, 314);
            ((global::System.Windows.Forms.Control)silTextBox6).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox6).Name = "silTextBox6";
            ((global::System.Windows.Forms.Control)silTextBox6).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox6).TabIndex = 83;
            //
            // silTextBox3
            //
            ((global::System.Windows.Forms.Control)silTextBox3).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n10BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox3).Location = new global::System.Drawing.Point(204, 336);
            ((global::System.Windows.Forms.Control)silTextBox3).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox3).Name = "silTextBox3";
            ((global::System.Windows.Forms.Control)silTextBox3).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox3).TabIndex = 92;
            //
            // silTextBox1
            //
            ((global::System.Windows.Forms.Control)silTextBox1).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n9BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox1).Location = new global::System.Drawing.Point(204, 358);
            ((global::System.Windows.Forms.Control)silTextBox1).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox1).Name = "silTextBox1";
            ((global::System.Windows.Forms.Control)silTextBox1).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox1).TabIndex = 101;
            //
            // silDateTimeEditor24
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor24).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n11BS, "PeriodEnd", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor24).Location = new global::System.Drawing.Point(119, 314);
            ((global::System.Windows.Forms.Control)silDateTimeEditor24).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor24).Name = "silDateTimeEditor24";
            ((global::System.Windows.Forms.Control)silDateTimeEditor24).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor24).TabIndex = 82;
            //
            // silDateTimeEditor23
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor23).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n10BS, "PeriodEnd", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor23).Location = new global::System.Drawing.Point(119, 336);
            ((global::System.Windows.Forms.Control)silDateTimeEditor23).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor23).Name = "silDateTimeEditor23";
            ((global::System.Windows.Forms.Control)silDateTimeEditor23).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor23).TabIndex = 91;
            //
            // silDateTimeEditor22
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor22).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n9BS, "PeriodEnd", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor22).Location = new global::System.Drawing.Point(119, 358);
            ((global::System.Windows.Forms.Control)silDateTimeEditor22).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor22).Name = "silDateTimeEditor22";
            ((global::System.Windows.Forms.Control)silDateTimeEditor22).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor22).TabIndex = 100;
            //
            // silDateTimeEditor21
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor21).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n11BS, "PeriodStart", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor21).Location = new global::System.Drawing.Point(34, 314);
            ((global::System.Windows.Forms.Control)silDateTimeEditor21).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor21).Name = "silDateTimeEditor21";
            ((global::System.Windows.Forms.Control)silDateTimeEditor21).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor21).TabIndex = 81;
            //
            // silDateTimeEditor2
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor2).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n10BS, "PeriodStart", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor2).Location = new global::System.Drawing.Point(34, 336);
            ((global::System.Windows.Forms.Control)silDateTimeEditor2).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor2).Name = "silDateTimeEditor2";
            ((global::System.Windows.Forms.Control)silDateTimeEditor2).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor2).TabIndex = 90;
            //
            // silDateTimeEditor1
            //
            ((global::System.Windows.Forms.Control)silDateTimeEditor1).DataBindings.Add(new global::System.Windows.Forms.Binding("Value", (global::System.Object)n9BS, "PeriodStart", true));
            ((global::System.Windows.Forms.Control)silDateTimeEditor1).Location = new global::System.Drawing.Point(34, 358);
            ((global::System.Windows.Forms.Control)silDateTimeEditor1).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silDateTimeEditor1).Name = "silDateTimeEditor1";
            ((global::System.Windows.Forms.Control)silDateTimeEditor1).Size = new global::System.Drawing.Size(84, 21);
            ((global::System.Windows.Forms.Control)silDateTimeEditor1).TabIndex = 99;
            //
            // silLabel36
            //
            ((global::System.Windows.Forms.Control)silLabel36).AutoSize = true;
            ((global::System.Windows.Forms.Control)silLabel36).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)att005BS, "N11", true));
            ((global::System.Windows.Forms.Control)silLabel36).Dock = global::System.Windows.Forms.DockStyle.Fill;
            ((global::System.Windows.Forms.Control)silLabel36).ForeColor = global::System.Drawing.SystemColors.ControlText;
            ((global::System.Windows.Forms.Control)silLabel36).Location = new global::System.Drawing.Point(1, 314);
            ((global::System.Windows.Forms.Control)silLabel36).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silLabel36).Name = "silLabel36";
            ((global::System.Windows.Forms.Control)silLabel36).Size = new global::System.Drawing.Size(32, 21);
            ((global::System.Windows.Forms.Control)silLabel36).TabIndex = 48;
            ((global::System.Windows.Forms.Control)silLabel36).Text = "n-11";
            ((global::System.Windows.Forms.Label)silLabel36).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // silLabel35
            //
            ((global::System.Windows.Forms.Control)silLabel35).AutoSize = true;
            ((global::System.Windows.Forms.Control)silLabel35).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)att005BS, "N10", true));
            ((global::System.Windows.Forms.Control)silLabel35).Dock = global::System.Windows.Forms.DockStyle.Fill;
            ((global::System.Windows.Forms.Control)silLabel35).ForeColor = global::System.Drawing.SystemColors.ControlText;
            ((global::System.Windows.Forms.Control)silLabel35).Location = new global::System.Drawing.Point(1, 336);
            ((global::System.Windows.Forms.Control)silLabel35).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silLabel35).Name = "silLabel35";
            ((global::System.Windows.Forms.Control)silLabel35).Size = new global::System.Drawing.Size(32, 21);
            ((global::System.Windows.Forms.Control)silLabel35).TabIndex = 58;
            ((global::System.Windows.Forms.Control)silLabel35).Text = "n-10";
            ((global::System.Windows.Forms.Label)silLabel35).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // silLabel32
            //
            ((global::System.Windows.Forms.Control)silLabel32).AutoSize = true;
            ((global::System.Windows.Forms.Control)silLabel32).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)att005BS, "N9", true));
            ((global::System.Windows.Forms.Control)silLabel32).Dock = global::System.Windows.Forms.DockStyle.Fill;
            ((global::System.Windows.Forms.Control)silLabel32).ForeColor = global::System.Drawing.SystemColors.ControlText;
            ((global::System.Windows.Forms.Control)silLabel32).Location = new global::System.Drawing.Point(1, 358);
            ((global::System.Windows.Forms.Control)silLabel32).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silLabel32).Name = "silLabel32";
            ((global::System.Windows.Forms.Control)silLabel32).Size = new global::System.Drawing.Size(32, 21);
            ((global::System.Windows.Forms.Control)silLabel32).TabIndex = 68;
            ((global::System.Windows.Forms.Control)silLabel32).Text = "n-9";
            ((global::System.Windows.Forms.Label)silLabel32).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // silLabel4
            //
            silLabel4.AttributeIndex = 1;
            ((global::System.Windows.Forms.Control)silLabel4).AutoSize = true;
            ((global::System.Windows.Forms.Control)silLabel4).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n8BS, "E10", true));
            ((global::System.Windows.Forms.Control)silLabel4).Dock = global::System.Windows.Forms.DockStyle.Fill;
            ((global::System.Windows.Forms.Control)silLabel4).ForeColor = global::System.Drawing.SystemColors.ControlText;
            ((global::System.Windows.Forms.Control)silLabel4).Location = new global::System.Drawing.Point(204, 1);
            ((global::System.Windows.Forms.Control)silLabel4).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silLabel4).Name = "silLabel4";
            ((global::System.Windows.Forms.TableLayoutPanel)silTableLayoutPanel1).SetRowSpan((global::System.Windows.Forms.Control)silLabel4, 2);
            ((global::System.Windows.Forms.Control)silLabel4).Size = new global::System.Drawing.Size(96, 92);
            ((global::System.Windows.Forms.Control)silLabel4).TabIndex = 1;
            ((global::System.Windows.Forms.Control)silLabel4).Text = "Nepokrita davčna izguba iz preteklih davčnih obdobij";
            ((global::System.Windows.Forms.Label)silLabel4).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // n8BS
            //
            ((global::System.Windows.Forms.BindingSource)n8BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silLabel5
            //
            silLabel5.AttributeIndex = 1;
            ((global::System.Windows.Forms.Control)silLabel5).AutoSize = true;
            ((global::System.Windows.Forms.Control)silLabel5).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n8BS, "E20", true));
            ((global::System.Windows.Forms.Control)silLabel5).Dock = global::System.Windows.Forms.DockStyle.Fill;
            ((global::System.Windows.Forms.Control)silLabel5).ForeColor = global::System.Drawing.SystemColors.ControlText;
            ((global::System.Windows.Forms.Control)silLabel5).Location = new global::System.Drawing.Point(301, 1);
            ((global::System.Windows.Forms.Control)silLabel5).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silLabel5).Name = "silLabel5";
            ((global::System.Windows.Forms.TableLayoutPanel)silTableLayoutPanel1).SetRowSpan((global::System.Windows.Forms.Control)silLabel5, 2);
            ((global::System.Windows.Forms.Control)silLabel5).Size = new global::System.Drawing.Size(96, 92);
            ((global::System.Windows.Forms.Control)silLabel5).TabIndex = 2;
            ((global::System.Windows.Forms.Control)silLabel5).Text = "Sprememba višine davčne izgube zaradi odločbe v postopku nadzora";
            ((global::System.Windows.Forms.Label)silLabel5).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // silLabel6
            //
            silLabel6.AttributeIndex = 1;
            ((global::System.Windows.Forms.Control)silLabel6).AutoSize = true;
            ((global::System.Windows.Forms.Control)silLabel6).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n8BS, "E30", true));
            ((global::System.Windows.Forms.Control)silLabel6).Dock = global::System.Windows.Forms.DockStyle.Fill;
            ((global::System.Windows.Forms.Control)silLabel6).ForeColor = global::System.Drawing.SystemColors.ControlText;
            ((global::System.Windows.Forms.Control)silLabel6).Location = new global::System.Drawing.Point(398, 1);
            ((global::System.Windows.Forms.Control)silLabel6).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silLabel6).Name = "silLabel6";
            ((global::System.Windows.Forms.TableLayoutPanel)silTableLayoutPanel1).SetRowSpan((global::System.Windows.Forms.Control)silLabel6, 2);
            ((global::System.Windows.Forms.Control)silLabel6).Size = new global::System.Drawing.Size(96, 92);
            ((global::System.Windows.Forms.Control)silLabel6).TabIndex = 3;
            ((global::System.Windows.Forms.Control)silLabel6).Text = "Prenos izgub zaradi prenosa premoženja, združitve ali delitve";
            ((global::System.Windows.Forms.Label)silLabel6).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // silLabel7
            //
            silLabel7.AttributeIndex = 2;
            ((global::System.Windows.Forms.Control)silLabel7).AutoSize = true;
            ((global::System.Windows.Forms.Control)silLabel7).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n8BS, "E40", true));
            ((global::System.Windows.Forms.Control)silLabel7).Dock = global::System.Windows.Forms.DockStyle.Fill;
            ((global::System.Windows.Forms.Control)silLabel7).ForeColor = global::System.Drawing.SystemColors.ControlText;
            ((global::System.Windows.Forms.Control)silLabel7).Location = new global::System.Drawing.Point(592, 1);
            ((global::System.Windows.Forms.Control)silLabel7).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silLabel7).Name = "silLabel7";
            ((global::System.Windows.Forms.TableLayoutPanel)silTableLayoutPanel1).SetRowSpan((global::System.Windows.Forms.Control)silLabel7, 2);
            ((global::System.Windows.Forms.Control)silLabel7).Size = new global::System.Drawing.Size(96, 92);
            ((global::System.Windows.Forms.Control)silLabel7).TabIndex = 5;
            ((global::System.Windows.Forms.Control)silLabel7).Text = "Skupaj nepokrita davčna izguba";
            ((global::System.Windows.Forms.Label)silLabel7).TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            //
            // silTextBox23
            //
            ((global::System.Windows.Forms.Control)silTextBox23).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n8BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox23).Location = new global::System.Drawing.Point(204, 380);
            ((global::System.Windows.Forms.Control)silTextBox23).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox23).Name = "silTextBox23";
            ((global::System.Windows.Forms.Control)silTextBox23).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox23).TabIndex = 110;
            //
            // silTextBox24
            //
            ((global::System.Windows.Forms.Control)silTextBox24).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n7BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox24).Location = new global::System.Drawing.Point(204, 402);
            ((global::System.Windows.Forms.Control)silTextBox24).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox24).Name = "silTextBox24";
            ((global::System.Windows.Forms.Control)silTextBox24).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox24).TabIndex = 119;
            //
            // n7BS
            //
            ((global::System.Windows.Forms.BindingSource)n7BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox25
            //
            ((global::System.Windows.Forms.Control)silTextBox25).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n6BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox25).Location = new global::System.Drawing.Point(204, 424);
            ((global::System.Windows.Forms.Control)silTextBox25).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox25).Name = "silTextBox25";
            ((global::System.Windows.Forms.Control)silTextBox25).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox25).TabIndex = 128;
            //
            // n6BS
            //
            ((global::System.Windows.Forms.BindingSource)n6BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox26
            //
            ((global::System.Windows.Forms.Control)silTextBox26).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n5BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox26).Location = new global::System.Drawing.Point(204, 446);
            ((global::System.Windows.Forms.Control)silTextBox26).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox26).Name = "silTextBox26";
            ((global::System.Windows.Forms.Control)silTextBox26).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox26).TabIndex = 137;
            //
            // n5BS
            //
            ((global::System.Windows.Forms.BindingSource)n5BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox27
            //
            ((global::System.Windows.Forms.Control)silTextBox27).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n4BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox27).Location = new global::System.Drawing.Point(204, 468);
            ((global::System.Windows.Forms.Control)silTextBox27).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox27).Name = "silTextBox27";
            ((global::System.Windows.Forms.Control)silTextBox27).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox27).TabIndex = 146;
            //
            // n4BS
            //
            ((global::System.Windows.Forms.BindingSource)n4BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox28
            //
            ((global::System.Windows.Forms.Control)silTextBox28).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n3BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox28).Location = new global::System.Drawing.Point(204, 490);
            ((global::System.Windows.Forms.Control)silTextBox28).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox28).Name = "silTextBox28";
            ((global::System.Windows.Forms.Control)silTextBox28).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox28).TabIndex = 155;
            //
            // n3BS
            //
            ((global::System.Windows.Forms.BindingSource)n3BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox31
            //
            ((global::System.Windows.Forms.Control)silTextBox31).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n2BS, "E10", true));
            ((global::System.Windows.Forms.Control)silTextBox31).Location = new global::System.Drawing.Point(204, 512);
            ((global::System.Windows.Forms.Control)silTextBox31).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox31).Name = "silTextBox31";
            ((global::System.Windows.Forms.Control)silTextBox31).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox31).TabIndex = 164;
            //
            // n2BS
            //
            ((global::System.Windows.Forms.BindingSource)n2BS).DataSource = (global::System.Object)typeof(global::Quataza.Classes.Ddpo.V008.Att05.PeriodAtt05Data);
            //
            // silTextBox32
            //
            ((global::System.Windows.Forms.Control)silTextBox32).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n8BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox32).Location = new global::System.Drawing.Point(301, 380);
            ((global::System.Windows.Forms.Control)silTextBox32).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox32).Name = "silTextBox32";
            ((global::System.Windows.Forms.Control)silTextBox32).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox32).TabIndex = 111;
            //
            // silTextBox33
            //
            ((global::System.Windows.Forms.Control)silTextBox33).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n7BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox33).Location = new global::System.Drawing.Point(301, 402);
            ((global::System.Windows.Forms.Control)silTextBox33).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox33).Name = "silTextBox33";
            ((global::System.Windows.Forms.Control)silTextBox33).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox33).TabIndex = 120;
            //
            // silTextBox34
            //
            ((global::System.Windows.Forms.Control)silTextBox34).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n6BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox34).Location = new global::System.Drawing.Point(301, 424);
            ((global::System.Windows.Forms.Control)silTextBox34).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox34).Name = "silTextBox34";
            ((global::System.Windows.Forms.Control)silTextBox34).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox34).TabIndex = 129;
            //
            // silTextBox35
            //
            ((global::System.Windows.Forms.Control)silTextBox35).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n5BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox35).Location = new global::System.Drawing.Point(301, 446);
            ((global::System.Windows.Forms.Control)silTextBox35).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox35).Name = "silTextBox35";
            ((global::System.Windows.Forms.Control)silTextBox35).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox35).TabIndex = 138;
            //
            // silTextBox36
            //
            ((global::System.Windows.Forms.Control)silTextBox36).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n4BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox36).Location = new global::System.Drawing.Point(301, 468);
            ((global::System.Windows.Forms.Control)silTextBox36).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox36).Name = "silTextBox36";
            ((global::System.Windows.Forms.Control)silTextBox36).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox36).TabIndex = 147;
            //
            // silTextBox37
            //
            ((global::System.Windows.Forms.Control)silTextBox37).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n3BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox37).Location = new global::System.Drawing.Point(301, 490);
            ((global::System.Windows.Forms.Control)silTextBox37).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox37).Name = "silTextBox37";
            ((global::System.Windows.Forms.Control)silTextBox37).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox37).TabIndex = 156;
            //
            // silTextBox38
            //
            ((global::System.Windows.Forms.Control)silTextBox38).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n2BS, "E20", true));
            ((global::System.Windows.Forms.Control)silTextBox38).Location = new global::System.Drawing.Point(301, 512);
            ((global::System.Windows.Forms.Control)silTextBox38).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox38).Name = "silTextBox38";
            ((global::System.Windows.Forms.Control)silTextBox38).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox38).TabIndex = 165;
            //
            // silTextBox40
            //
            ((global::System.Windows.Forms.Control)silTextBox40).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n7BS, "E30", true));
            ((global::System.Windows.Forms.Control)silTextBox40).Location = new global::System.Drawing.Point(398, 402);
            ((global::System.Windows.Forms.Control)silTextBox40).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox40).Name = "silTextBox40";
            ((global::System.Windows.Forms.Control)silTextBox40).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox40).TabIndex = 121;
            //
            // silTextBox39
            //
            ((global::System.Windows.Forms.Control)silTextBox39).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n8BS, "E30", true));
            ((global::System.Windows.Forms.Control)silTextBox39).Location = new global::System.Drawing.Point(398, 380);
            ((global::System.Windows.Forms.Control)silTextBox39).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox39).Name = "silTextBox39";
            ((global::System.Windows.Forms.Control)silTextBox39).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox39).TabIndex = 112;
            //
            // silTextBox41
            //
            ((global::System.Windows.Forms.Control)silTextBox41).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n6BS, "E30", true));
            ((global::System.Windows.Forms.Control)silTextBox41).Location = new global::System.Drawing.Point(398, 424);
            ((global::System.Windows.Forms.Control)silTextBox41).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox41).Name = "silTextBox41";
            ((global::System.Windows.Forms.Control)silTextBox41).Size = new global::System.Drawing.Size(96, 20);
            ((global::System.Windows.Forms.Control)silTextBox41).TabIndex = 130;
            //
            // silTextBox42
            //
            ((global::System.Windows.Forms.Control)silTextBox42).DataBindings.Add(new global::System.Windows.Forms.Binding("Text", (global::System.Object)n5BS, "E30", true));
            ((global::System.Windows.Forms.Control)silTextBox42).Location = new global::System.Drawing.Point(398, 446);
            ((global::System.Windows.Forms.Control)silTextBox42).Margin = new global::System.Windows.Forms.Padding(0);
            ((global::System.Windows.Forms.Control)silTextBox42).Name = "silTextBox42";
        }
    }
}
