/*
 * Shows the Att03a row list of the loaded document as one fixed row control plus one removable row
 * control for each further entry. BindControls makes sure the list has at least one entry, binds
 * entry 0 to the fixed control, and calls BindRows to match row controls to entries 1 onward. The
 * add button appends a new entry together with its control. A row control's DeleteRow event
 * removes both the control and its entry. All row controls sit in the flow panel ahead of
 * silRowsStart, so the add button stays last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

// This file was automatically generated. Changes in file can be overwritten!

namespace Quataza.UI.Ddpo.V003
{
    /// <summary>
    /// Represents a user control defined in xsd:documentation element for type Att03aType.
    /// </summary>
    public partial class Att03a : BaseFormControl, IDocumentContainerControl
    {
        #region Fields

        /// <summary>
        /// Holds the controls for list entries from index 1 on; the fixed first-row control is kept
        /// apart in _firstItem.
        /// </summary>
        private List<Att03aRow> _rowControls = new List<Att03aRow>();
        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of type <see cref="Att03a"/>.
        /// </summary>
        public Att03a()
        {
            InitializeComponent();

            this._firstItem = new Att03aRow();
            // The first row has no delete button, so at least one entry and its control always
            // remain.
            this._firstItem.ShowDeleteButton = false;

            this.silFlowLayoutPanel.SuspendLayout();
            this.silFlowLayoutPanel.Controls.Add(this._firstItem);
            // The designer adds the panel children in the order 0 title, 1 heading, 2 spacer, 3
            // silRowsStart, 4 btnAdd, so index 3 places this row just above silRowsStart.
            this.silFlowLayoutPanel.Controls.SetChildIndex(this._firstItem, 3);

            this._firstItem.BorderStyle = BorderStyle.None;
            this._firstItem.Padding = new Padding(0);

            this.silFlowLayoutPanel.SetFlowBreak(this._firstItem, true);
            this.silFlowLayoutPanel.ResumeLayout();
        }
        #endregion

        public override IPrintHandler GetPrintHandler()
        {
            // The print handler is given the Att03aRow type, which is the type used for every row
            // control here.
            return new ControlTypeSplitPrintHandler(false, typeof(Att03aRow), true);
        }

        #region Properties

        /// <summary>
        /// Gets referenced object.
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Root is unset before binding, and then the getter yields null.
                if (this.Root != null)
                {
                    return ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att03a;
                }
                return null;
            }
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Pending edits are pushed to the data in this order: the base control first, then the
            // fixed row, then each added row.
            this._firstItem.EndEdit();
            foreach (Att03aRow item in this._rowControls)
            {
                item.EndEdit();
            }
        }

        /// <summary>
        /// Connects the data elements to displayed controls.
        /// </summary>
        public override void BindControls()
        {
            base.BindControls();

            Quataza.Classes.Ddpo.V003.Root root = (Quataza.Classes.Ddpo.V003.Root)this.Root;
            // Rows are bound only when the attachment is enclosed; otherwise the controls keep
            // whatever binding they already had.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                // An empty list gets one blank entry so that List[0] below always exists for the
                // fixed row.
                if (root.Envelope.Body.DOD_DDPO.Att03a.List.Count == 0)
                    root.Envelope.Body.DOD_DDPO.Att03a.List.Add(new Quataza.Classes.Ddpo.V003.Att03a.RowData());

                this._firstItem.Row = root.Envelope.Body.DOD_DDPO.Att03a.List[0];

                this.BindRows();
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Reconciles the row controls with entries 1 to Count-1. A control whose Row is still in
        /// the list is kept, an entry with no control gets a new one, and any leftover control is
        /// deleted.
        /// </summary>
        private void BindRows()
        {
            // create a duplicate list
            List<Att03aRow> rowsToDelete = new List<Att03aRow>(this._rowControls);
            List<Quataza.Classes.Ddpo.V003.Att03a.RowData> rowsToCreate = new List<Quataza.Classes.Ddpo.V003.Att03a.RowData>();
            // The loop starts at 1 because entry 0 belongs to _firstItem.
            for (int i = 1; i < ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att03a.List.Count; i++)
            {
                rowsToCreate.Add(((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att03a.List[i]);
            }

            foreach (Quataza.Classes.Ddpo.V003.Att03a.RowData row in rowsToCreate)
            {
                bool found = false;
                for (int i = rowsToDelete.Count - 1; i >= 0; i--)
                {
                    Att03aRow item = rowsToDelete[i];
                    if (item.Row == row)
                    {
                        // there already is a control for this row
                        rowsToDelete.RemoveAt(i);
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    // add control
                    this.CreateNewRowControl(row);
                }
            }

            // delete controls for missing records
            foreach (Att03aRow item in rowsToDelete)
            {
                this.DeleteRowControl(item);
            }
        }

        private void CreateNewRowControl(Quataza.Classes.Ddpo.V003.Att03a.RowData row)
        {
            Att03aRow newItem = new Att03aRow();
            newItem.Row = row;
            newItem.DeleteRow += new EventHandler(DeleteRow);
            this._rowControls.Add(newItem);

            // New rows go just before silRowsStart, so each one lands below the first row and
            // the earlier added rows, and the add button stays last.
            int buttonNewIndex = this.silFlowLayoutPanel.Controls.IndexOf(this.silRowsStart);

            // The new row takes the button's tab index and the button then moves up by one, so the
            // button stays last in tab order; for example, 999999999 goes to the row and the
            // button becomes 1000000000.
            newItem.TabIndex = this.btnAdd.TabIndex;
            this.silFlowLayoutPanel.SuspendLayout();
            this.silFlowLayoutPanel.Controls.Add(newItem);
            this.silFlowLayoutPanel.Controls.SetChildIndex(newItem, buttonNewIndex);
            
            this.silFlowLayoutPanel.SetFlowBreak(newItem, true);
            this.silFlowLayoutPanel.ResumeLayout();

            this.btnAdd.TabIndex++;

            // if the page is too small for the new item, break it
            this.SetPageBreak(newItem, true);
        }
        #endregion

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The entry is added to the data list before its control is made, so a later delete
            // finds it in the list and removes it.
            Quataza.Classes.Ddpo.V003.Att03a.RowData newRow = new Quataza.Classes.Ddpo.V003.Att03a.RowData();
            ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att03a.List.Add(newRow);
            this.CreateNewRowControl(newRow);
        }

        private void DeleteRow(object sender, EventArgs e)
        {
            Att03aRow rowControl = (Att03aRow)sender;
            this.DeleteRowControl(rowControl);
        }
        private void DeleteRowControl(Att03aRow rowControl)
        {
            this._rowControls.Remove(rowControl);
            if (this.silFlowLayoutPanel.Controls.Contains(rowControl))
            {
                this.silFlowLayoutPanel.Controls.Remove(rowControl);
            }
            // The control is unhooked, its entry is dropped from the data list, and it is
            // disposed, so it can no longer raise DeleteRow or hold the entry.
            rowControl.DeleteRow -= new EventHandler(DeleteRow);
            ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att03a.List.Remove(rowControl.Row);
            rowControl.Dispose();
        }

        private void silRowsStart_Click(object sender, EventArgs e)
        {

        }
    }
}
