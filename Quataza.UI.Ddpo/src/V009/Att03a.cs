/*
 * Provides an editable form for the Att03a list held under the root document's DOD_DDPO body. Item
 * 0 of that list is always shown by a fixed row control that has no delete button. Every later
 * item gets its own deletable row control, inserted just above the silRowsStart spacer.
 * BindControls must run after Root is set: it makes sure item 0 exists and then brings the dynamic
 * controls in line with the list. The add and delete actions change the data list and the controls
 * together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V009
{
    public class Att03a : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Always bound to List[0] and never put in _rowControls, so BindRows and DeleteRowControl
        /// never touch it.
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
        /// Holds one control for each list item from index 1 on, in the order they were added.
        /// </summary>
        private List<Att03aRow> _rowControls = new List<Att03aRow>();

        public Att03a()
        {
            InitializeComponent();

            _firstItem = new Att03aRow { ShowDeleteButton = false };

            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(_firstItem);
            // The designer adds its controls at indices 0–4, so index 3 places this row after
            // silEmptyLine1 and before silRowsStart.
            silFlowLayoutPanel.Controls.SetChildIndex(_firstItem, 3);

        _firstItem.BorderStyle = BorderStyle.None;
        _firstItem.Padding = new Padding(0);
        silFlowLayoutPanel.SetFlowBreak(_firstItem, true);

            silFlowLayoutPanel.ResumeLayout();
        }

        public override IPrintHandler GetPrintHandler()
        {
            return new ControlTypeSplitPrintHandler(
                false,
                typeof (Att03aRow),
                true);
        }

        
        #region Properties

        public DocumentBaseClass Document { get { return Root == null ? null : ((Root)Root).Envelope.Body.DOD_DDPO.Att03a; } }

        #endregion Properties

        public override void EndEdit()
        {
            base.EndEdit();

            _firstItem.EndEdit();

            foreach (var row in _rowControls)
            {
                row.EndEdit();
            }
        }

        public override void BindControls()
        {
            base.BindControls();

            var root = (Root)Root;

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                // Adds an empty item when the list is empty, so that List[0] below always exists.
                // Nothing is bound when EnclosedAtt03a is false.
                if (root.Envelope.Body.DOD_DDPO.Att03a.List.Count == 0)
                {
                    root.Envelope.Body.DOD_DDPO.Att03a.List.Add(new Quataza.Classes.Ddpo.V009.Att03a.RowData());
                }

            _firstItem.Row = root.Envelope.Body.DOD_DDPO.Att03a.List[0];

                BindRows();
            }
        }

        private void BindRows()
        {
            // Works on a copy: each control matched to a data item (by == on Row) is struck from
            // tmp, each unmatched item gets a new control, and the controls left in tmp are
            // deleted.
            var tmp = new List<Att03aRow>(_rowControls);
            
        var rows = new List<Quataza.Classes.Ddpo.V009.Att03a.RowData>();
        for (var i = 1; i < ((Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Count; i++)
        {
            rows.Add(((Root)Root).Envelope.Body.DOD_DDPO.Att03a.List[i]);
        }

            foreach (var rowClass in rows)
            {
                var found = false;
                for (var i = tmp.Count - 1; i >= 0; i--)
                {
                    var rowControl = tmp[i];

                    if (rowControl.Row == rowClass)
                    {
                        tmp.RemoveAt(i);
                        found = true;
                        break;
                    }    
                }

                if (!found)
                {
                    CreateNewRowControl(rowClass);
                }
            }

            foreach (var rowControl in tmp)
            {
                DeleteRowControl(rowControl);
            }
        }

        private void CreateNewRowControl(Quataza.Classes.Ddpo.V009.Att03a.RowData row)
        {
            var rowControl = new Att03aRow {Row = row};

            rowControl.DeleteRow += DeleteRow;

            _rowControls.Add(rowControl);

            // Inserting at silRowsStart's current index pushes the spacer down, so each new row
            // lands below earlier rows and above the spacer. For example, with two rows already
            // added, the spacer sits at index 6 and the new row takes index 6.
            var controlsIndex = silFlowLayoutPanel.Controls.IndexOf(silRowsStart);

            // Takes the button's tab index and then raises it by one, so the add button always
            // comes after every row in tab order.
            rowControl.TabIndex = btnAdd.TabIndex;

            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(rowControl);
            silFlowLayoutPanel.Controls.SetChildIndex(rowControl, controlsIndex);
            silFlowLayoutPanel.SetFlowBreak(rowControl, true);
            silFlowLayoutPanel.ResumeLayout();

            btnAdd.TabIndex = btnAdd.TabIndex + 1;

            SetPageBreak(rowControl, true);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var row = new Quataza.Classes.Ddpo.V009.Att03a.RowData();

            ((Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Add(row);

            CreateNewRowControl(row);
        }

        private void DeleteRow(object sender, EventArgs e)
        {
            var rowControl = (Att03aRow) sender;

            DeleteRowControl(rowControl);
        }

        private void DeleteRowControl(Att03aRow rowControl)
        {
            // Unhooks the handler before Dispose and also removes the bound item from the data
            // list, so the document and the form stay in step.
            _rowControls.Remove(rowControl);

            if (silFlowLayoutPanel.Controls.Contains(rowControl))
            {
                silFlowLayoutPanel.Controls.Remove(rowControl);
            }

            rowControl.DeleteRow -= DeleteRow;

            ((Root)Root).Envelope.Body.DOD_DDPO.Att03a.List.Remove(rowControl.Row);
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

        /// <summary>
        /// The order of the Controls.Add calls here fixes the child indices that the constructor
        /// and CreateNewRowControl depend on.
        /// </summary>
        private void InitializeComponent()
        {
            silFlowLayoutPanel = new SilFlowLayoutPanel();
            silLabel27 = new SilLabel();
            att3aBS = new SilBindingSource();
            silLabel3 = new SilLabel();
            silEmptyLine1 = new SilEmptyLine();
            silRowsStart = new SilEmptyLine();
            btnAdd = new SoltatroButton();
            silFlowLayoutPanel.SuspendLayout();
            ((ISupportInitialize)silLabel27).BeginInit();
            ((ISupportInitialize)att3aBS).BeginInit();
            ((ISupportInitialize)silLabel3).BeginInit();
            SuspendLayout();
            // 
            // silFlowLayoutPanel
            // 
            silFlowLayoutPanel.AutoScroll = true;
            silFlowLayoutPanel.AutoSize = true;
            silFlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            silFlowLayoutPanel.Controls.Add(silLabel27);
            silFlowLayoutPanel.Controls.Add(silLabel3);
            silFlowLayoutPanel.Controls.Add(silEmptyLine1);
            silFlowLayoutPanel.Controls.Add(silRowsStart);
            silFlowLayoutPanel.Controls.Add(btnAdd);
            silFlowLayoutPanel.Dock = DockStyle.Fill;
            silFlowLayoutPanel.Location = new Point(0, 0);
            silFlowLayoutPanel.Name = "silFlowLayoutPanel";
            SetPageBreak(silFlowLayoutPanel, false);
            silFlowLayoutPanel.RuntimeOptimization = false;
            silFlowLayoutPanel.Size = new Size(948, 645);
            silFlowLayoutPanel.TabIndex = 0;
            // 
            // silLabel27
            // 
            silLabel27.AttributeIndex = 1;
            silLabel27.DataBindings.Add(new Binding("Text", att3aBS, "ObjectBinding", true));
            silFlowLayoutPanel.SetFlowBreak(silLabel27, true);
            silLabel27.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            silLabel27.ForeColor = SystemColors.ControlText;
            silLabel27.Location = new Point(3, 6);
            silLabel27.Name = "silLabel27";
            SetPageBreak(silLabel27, false);
            silLabel27.Size = new Size(670, 27);
            silLabel27.TabIndex = 16;
            silLabel27.Text = "Priloga 3a";
            silLabel27.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // att3aBS
            // 
            att3aBS.DataSource = typeof(Quataza.Classes.Ddpo.V009.Att03a);
            // 
            // silLabel3
            // 
            silLabel3.DataBindings.Add(new Binding("Text", att3aBS, "ObjectBinding", true));
            silLabel3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            silLabel3.ForeColor = SystemColors.ControlText;
            silLabel3.Location = new Point(3, 42);
            silLabel3.Name = "silLabel3";
            SetPageBreak(silLabel3, false);
            silLabel3.Size = new Size(942, 13);
            silLabel3.TabIndex = 14;
            silLabel3.Text = "PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV";
            // 
            // silEmptyLine1
            // 
            silEmptyLine1.Location = new Point(3, 61);
            silEmptyLine1.Name = "silEmptyLine1";
            SetPageBreak(silEmptyLine1, false);
            silEmptyLine1.Size = new Size(942, 7);
            silEmptyLine1.TabIndex = 24;
            silEmptyLine1.Text = null;
            // 
            // silRowsStart
            // 
            silFlowLayoutPanel.SetFlowBreak(silRowsStart, true);
            silRowsStart.Location = new Point(3, 74);
            silRowsStart.Name = "silRowsStart";
            SetPageBreak(silRowsStart, false);
            silRowsStart.Size = new Size(942, 11);
            silRowsStart.TabIndex = 22;
            silRowsStart.Text = null;
            silRowsStart.Click += silRowsStart_Click;
            // 
            // btnAdd
            // 
            silFlowLayoutPanel.SetFlowBreak(btnAdd, true);
            btnAdd.Location = new Point(3, 91);
            btnAdd.Name = "btnAdd";
            SetPageBreak(btnAdd, false);
            btnAdd.Size = new Size(170, 23);
            btnAdd.TabIndex = 999999999;
            btnAdd.Text = "Dodaj razkrite rezerve";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // Att03a
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(silFlowLayoutPanel);
            MaximumSize = new Size(1500, 10000000);
            Name = "Att03a";
            Size = new Size(948, 645);
            silFlowLayoutPanel.ResumeLayout(false);
            ((ISupportInitialize)silLabel27).EndInit();
            ((ISupportInitialize)att3aBS).EndInit();
            ((ISupportInitialize)silLabel3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
