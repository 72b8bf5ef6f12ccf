using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Classes.Common;
using DdpoRoot = Quataza.Classes.Ddpo.V001.Root;
using RowData = Quataza.Classes.Ddpo.V001.Att13.RowData;
using TypeEnum = Quataza.Classes.Ddpo.V001.Att13.TypeEnum;

namespace Quataza.UI.Ddpo.V001
{
    public partial class Att13 : BaseFormControl, IDocumentContainerControl
    {
        #region IDocumentContainerControl Members

        /// <summary>
        /// Convienece shortcut
        /// </summary>
        public DocumentBaseClass Document
        {
            get 
            { 
                // Returns null before a document root is assigned.
                if (Root != null)
                    return ((DdpoRoot)Root).Envelope.Body.DOD_DDPO.Att13;
                return null;
            }
        }

        #endregion

        #region Public Methods

        public Att13()
        {
            InitializeComponent();
        }

        private void AddType(TypeEnum type)
        {
            //Check if exists
            foreach (RowData item in ((DdpoRoot)Root).Envelope.Body.DOD_DDPO.Att13.Table)
                if (item.Type == type)
                    return;

            //Add datarow
            RowData dataRow = new RowData();
            dataRow.Type = type;
            ((DdpoRoot)Root).Envelope.Body.DOD_DDPO.Att13.Table.Insert((int)type - 1, dataRow);
        }

        /// <summary>
        /// Called before the content of the control is displayed.
        /// At this moment, set bindings and other object dependent stuff
        /// </summary>
        public override void BindControls()
        {
            att13BS.DataSource = ((DdpoRoot)Root).Envelope.Body.DOD_DDPO.Att13;
            tableBS.DataSource = ((DdpoRoot)Root).Envelope.Body.DOD_DDPO.Att13.Table;

            #region Add 7 default rows

            // Keep the ascending order: each insert relies on the lower types being placed first,
            // so the fixed rows stay at the top. Re-binding adds no duplicates because AddType
            // skips types already present.
            AddType(TypeEnum.StandardType1);
            AddType(TypeEnum.StandardType2);
            AddType(TypeEnum.StandardType3);
            AddType(TypeEnum.StandardType4);
            AddType(TypeEnum.StandardType5);
            AddType(TypeEnum.StandardType6);
            AddType(TypeEnum.StandardType7);

            #endregion
        }

        public override void EndEdit()
        {
            base.EndEdit();
            
            // Grid edits are committed first so that the binding sources' EndEdit pushes the
            // latest cell values.
            silGrid1.UpdateData();
            att13BS.EndEdit();
            tableBS.EndEdit();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Allow or cancel switching to the TypeDescription cell
        /// only if row Type is set to CustomType
        /// </summary>
        private void silGrid1_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // The description is typed only for CustomType rows; the fixed rows are shown through
            // their type.
            if (e.Cell.Column.Key == "TypeDescription" &&
                ((RowData)e.Cell.Row.ListObject).Type != TypeEnum.CustomType)
                e.Cancel = true;

            //For Row 1 (reserve on 1.1.) it is not allowed to enter E20
            if (((RowData)e.Cell.Row.ListObject).Type == TypeEnum.StandardType1 &&
                e.Cell.Column.Key == "E20")
                e.Cancel = true;
        }

        /// <summary>
        /// Automatically autosized the TypeDescription cell
        /// </summary>
        private void silGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "TypeDescription")
                e.Cell.Row.PerformAutoSize();
        }

        /// <summary>
        /// Set behaviour of some columns
        /// Special for row 1, (Reserve on 1.1.) editing of cell E20 is not allowed
        /// </summary>
        private void silGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The description is left out of the tab order because only some rows let it be
            // edited.
            e.Row.Cells["TypeDescription"].TabStop = Infragistics.Win.DefaultableBoolean.False;

            // Index 0 is Type1 only while the fixed rows come first in the table;
            // BeforeCellActivate checks the type itself.
            if (e.Row.Index == 0)
            {
                e.Row.Cells["E20"].Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                e.Row.Cells["E20"].TabStop = Infragistics.Win.DefaultableBoolean.False;
            }
        }

        /// <summary>
        /// Check whether the row delete is allowed
        /// Only when the type is other
        /// </summary>
        private void silDeleteGridLine1_SetEnabledTrue(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only CustomType rows may be deleted, so the seven fixed rows stay in the table.
            if (((RowData)silGrid1.ActiveRow.ListObject).Type != TypeEnum.CustomType)
            {
                e.Cancel = true;
                silDeleteGridLine1.Enabled = false;
            }
        }

        #endregion

    }
}
