/*
 * Shows an editable list of rows from the root document's Att03a list. List entry 0 is bound to a
 * fixed row control with no delete button, and each later entry gets its own deletable row
 * control. BindControls must run after Root is set, and then BindRows matches row controls to list
 * entries by reference. Adding a row appends a data entry and a control, deleting removes both,
 * and EndEdit passes the call on to every row control.
 */
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V004
{
    public class Att03a : BaseFormControl, IDocumentContainerControl
    {

        /// <summary>
        /// Always bound to list entry 0 and never held in _rowControls, so it is handled separately
        /// everywhere.
        /// </summary>
        private Att03aRow _firstItem;
        private IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel;
        private SilLabel silLabel27;
        private SilLabel silLabel3;
        private SoltatroButton btnAdd;
        private SilBindingSource att3aBS;
        private SilEmptyLine silRowsStart;
        private SilEmptyLine silEmptyLine1;
        /// <summary>
        /// Controls for list entries 1 and up, in the order they were created.
        /// </summary>
        private List<Att03aRow> _rowControls = new List<Att03aRow>();

        public Att03a()
        {
            InitializeComponent();
            _firstItem = new Att03aRow();
            _firstItem.ShowDeleteButton = false;
            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(_firstItem);
            // Index 3 follows the two labels and silEmptyLine1 and comes just before silRowsStart,
            // which marks where extra rows go.
            silFlowLayoutPanel.Controls.SetChildIndex(_firstItem, 3);
            _firstItem.BorderStyle = BorderStyle.None;
            _firstItem.Padding = new Padding(0);
            silFlowLayoutPanel.SetFlowBreak(_firstItem, true);
            silFlowLayoutPanel.ResumeLayout();
        }

        public override Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            
            return new ControlTypeSplitPrintHandler(false, typeof(Att03aRow), true);
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Returns null until Root is assigned.
                if (Root != null)
                {
                    return ((Classes.Ddpo.V004.Root)Root).Envelope.Body.DOD_DDPO.Att03a;
                }
                else
                {
                    return null;
                }

            }
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The fixed first row is not in _rowControls, so it needs its own call.
            _firstItem.EndEdit();
            foreach (Att03aRow control in _rowControls)
            {
                control.EndEdit();
            }
        }

        public override void BindControls()
        {
            base.BindControls();
            var r = (Classes.Ddpo.V004.Root)Root;
            // When EnclosedAtt03a is false, the list is left untouched and no row is bound.
            if (r.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                // Guarantees an entry 0 for the fixed row, so an empty list gains one blank
                // RowData.
                if (r.Envelope.Body.DOD_DDPO.Att03a.List.Count == 0)
                {
                    r.Envelope.Body.DOD_DDPO.Att03a.List.Add(new Classes.Ddpo.V004.Att03a.RowData());
                }
                _firstItem.Row = r.Envelope.Body.DOD_DDPO.Att03a.List[0];
                BindRows();
            }
        }
        private void BindRows()
        {
            // Matched controls are removed from this copy, so whatever is left belongs to rows no
            // longer in the list.
            List<Att03aRow> existingControls = new List<Att03aRow>(_rowControls);
            List<Classes.Ddpo.V004.Att03a.RowData> list = new List<Classes.Ddpo.V004.Att03a.RowData>();
            // Starts at 1 because entry 0 belongs to _firstItem.
            for (int i = 1; i < ((Classes.Ddpo.V004.Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Count; i++)
            {
                list.Add(((Classes.Ddpo.V004.Root)Root).Envelope.Body.DOD_DDPO.Att03a.List[i]);
            }

            foreach (Classes.Ddpo.V004.Att03a.RowData row in list)
            {
                bool add = false;
                for (int i = existingControls.Count - 1; i >= 0; i--)
                {
                    Att03aRow control = existingControls[i];
                    // Matches by reference. For example, with list [X, A, C] and controls for A
                    // and D, A is kept, C gets a new control and D is deleted.
                    if (control.Row == row)
                    {
                        existingControls.RemoveAt(i);
                        add = true;
                        break;
                    }
                }
                if (!add)
                {
                    CreateNewRowControl(row);
                }
            }
            foreach (Att03aRow control in existingControls)
            {
                // DeleteRowControl also calls List.Remove on the control's row.
                DeleteRowControl(control);
            }

        }

        private void CreateNewRowControl(Classes.Ddpo.V004.Att03a.RowData row)
        {
            Att03aRow rowControl = new Att03aRow();
            rowControl.Row = row;
            rowControl.DeleteRow += DeleteRow;
            _rowControls.Add(rowControl);

            // Inserting at silRowsStart's index puts each new control after earlier rows and just
            // above the spacer, so screen order follows list order.
            int btnAddIndex = silFlowLayoutPanel.Controls.IndexOf(silRowsStart);

            // The row takes the button's tab index and the button moves up by one, which keeps the
            // button last in tab order.
            rowControl.TabIndex = btnAdd.TabIndex;
            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(rowControl);
            silFlowLayoutPanel.Controls.SetChildIndex(rowControl, btnAddIndex);
            silFlowLayoutPanel.SetFlowBreak(rowControl, true);
            silFlowLayoutPanel.ResumeLayout();

            btnAdd.TabIndex = btnAdd.TabIndex + 1;
            SetPageBreak(rowControl, true);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Appended at the end, matching the new control's place just before silRowsStart.
            var newRow = new Classes.Ddpo.V004.Att03a.RowData();
            ((Classes.Ddpo.V004.Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Add(newRow);

            CreateNewRowControl(newRow);

        }

        private void DeleteRow(object sender, EventArgs e)
        {
            var control = (Att03aRow)sender;
            DeleteRowControl(control);
        }

        private void DeleteRowControl(Att03aRow rowControl)
        {
            _rowControls.Remove(rowControl);
            if (silFlowLayoutPanel.Controls.Contains(rowControl))
            {
                silFlowLayoutPanel.Controls.Remove(rowControl);
            }
            // Unhooking the handler before Dispose stops the disposed control from calling back
            // into this form.
            rowControl.DeleteRow -= DeleteRow;
            ((Classes.Ddpo.V004.Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Remove(rowControl.Row);
            rowControl.Dispose();
        }

        private void silRowsStart_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.silFlowLayoutPanel = new SilFlowLayoutPanel();
            this.silLabel27 = new SilLabel();
            this.att3aBS = new SilBindingSource();
            this.silLabel3 = new SilLabel();
            this.silEmptyLine1 = new SilEmptyLine();
            this.silRowsStart = new SilEmptyLine();
            this.btnAdd = new SoltatroButton();
            this.silFlowLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.silLabel27)).BeginInit();
            ((ISupportInitialize)(this.att3aBS)).BeginInit();
            ((ISupportInitialize)(this.silLabel3)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel
            // 
            this.silFlowLayoutPanel.AutoScroll = true;
            this.silFlowLayoutPanel.AutoSize = true;
            this.silFlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.silFlowLayoutPanel.Controls.Add(this.silLabel27);
            this.silFlowLayoutPanel.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel.Controls.Add(this.silRowsStart);
            this.silFlowLayoutPanel.Controls.Add(this.btnAdd);
            this.silFlowLayoutPanel.Dock = DockStyle.Fill;
            this.silFlowLayoutPanel.Location = new Point(0, 0);
            this.silFlowLayoutPanel.Name = "silFlowLayoutPanel";
            this.SetPageBreak(this.silFlowLayoutPanel, false);
            this.silFlowLayoutPanel.RuntimeOptimization = false;
            this.silFlowLayoutPanel.Size = new Size(948, 645);
            this.silFlowLayoutPanel.TabIndex = 0;
            // 
            // silLabel27
            // 
            this.silLabel27.AttributeIndex = 1;
            this.silLabel27.DataBindings.Add(new Binding("Text", this.att3aBS, "ObjectBinding", true));
            this.silFlowLayoutPanel.SetFlowBreak(this.silLabel27, true);
            this.silLabel27.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel27.ForeColor = SystemColors.ControlText;
            this.silLabel27.Location = new Point(3, 6);
            this.silLabel27.Name = "silLabel27";
            this.SetPageBreak(this.silLabel27, false);
            this.silLabel27.Size = new Size(670, 27);
            this.silLabel27.TabIndex = 16;
            this.silLabel27.Text = "Priloga 3a";
            this.silLabel27.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // att3aBS
            // 
            this.att3aBS.DataSource = typeof(Classes.Ddpo.V004.Att03a);
            // 
            // silLabel3
            // 
            this.silLabel3.DataBindings.Add(new Binding("Text", this.att3aBS, "ObjectBinding", true));
            this.silLabel3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = SystemColors.ControlText;
            this.silLabel3.Location = new Point(3, 42);
            this.silLabel3.Name = "silLabel3";
            this.SetPageBreak(this.silLabel3, false);
            this.silLabel3.Size = new Size(942, 13);
            this.silLabel3.TabIndex = 14;
            this.silLabel3.Text = "PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV";
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new Point(3, 61);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.SetPageBreak(this.silEmptyLine1, false);
            this.silEmptyLine1.Size = new Size(942, 7);
            this.silEmptyLine1.TabIndex = 24;
            this.silEmptyLine1.Text = null;
            // 
            // silRowsStart
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.silRowsStart, true);
            this.silRowsStart.Location = new Point(3, 74);
            this.silRowsStart.Name = "silRowsStart";
            this.SetPageBreak(this.silRowsStart, false);
            this.silRowsStart.Size = new Size(942, 11);
            this.silRowsStart.TabIndex = 22;
            this.silRowsStart.Text = null;
            this.silRowsStart.Click += new EventHandler(this.silRowsStart_Click);
            // 
            // btnAdd
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.btnAdd, true);
            this.btnAdd.Location = new Point(3, 91);
            this.btnAdd.Name = "btnAdd";
            this.SetPageBreak(this.btnAdd, false);
            this.btnAdd.Size = new Size(170, 23);
            this.btnAdd.TabIndex = 999999999;
            this.btnAdd.Text = "Dodaj razkrite rezerve";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // Att03a
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel);
            this.MaximumSize = new Size(1500, 10000000);
            this.Name = "Att03a";
            this.Size = new Size(948, 645);
            this.silFlowLayoutPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.silLabel27)).EndInit();
            ((ISupportInitialize)(this.att3aBS)).EndInit();
            ((ISupportInitialize)(this.silLabel3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
