/*
 * Edits attachment 13 of the document. BindControls points one binding source at the Att13 object
 * and another at its Table list, then seeds the table with one row for each standard type. The
 * grid and delete-control handlers let only CustomType rows have their description edited or be
 * deleted. BindControls casts Root and reads through it without null checks, so Root must be set
 * before it runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V002;
using DdpoData = Quataza.Classes.Ddpo.V002;

namespace Quataza.UI.Ddpo.V002
{
    public partial class Att13 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Returns null while Root is unset, unlike the explicit interface property at the end of
        /// the class, which has no null check.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                    return ((Root) Root).Envelope.Body.DOD_DDPO.Att13;

                return null;
            }
        }

        public Att13()
        {
            InitializeComponent();
        }

        private void AddType(DdpoData.Att13.TypeEnum type)
        {
            // Returns early if a row of this type already exists, so calling BindControls again
            // adds no duplicate rows.
            foreach (DdpoData.Att13.RowData rowData in ((Root) Root).Envelope.Body.DOD_DDPO.Att13.Table)
                if (rowData.Type == type)
                    return;

            // The new row's position follows the enum value: a type with value 3 goes to index 2.
            // This is why the order of the AddType calls in BindControls matters.
            DdpoData.Att13.RowData data = new DdpoData.Att13.RowData();
            data.Type = type;
            ((Root) Root).Envelope.Body.DOD_DDPO.Att13.Table.Insert((int) type - 1, data);
        }

        public override void BindControls()
        {
            Root root = (Root) base.Root;
            att13BS.DataSource = ((Root) Root).Envelope.Body.DOD_DDPO.Att13;
            tableBS.DataSource = ((Root) Root).Envelope.Body.DOD_DDPO.Att13.Table;

            AddType(DdpoData.Att13.TypeEnum.StandardType2);
            AddType(DdpoData.Att13.TypeEnum.StandardType3);
            AddType(DdpoData.Att13.TypeEnum.StandardType4);
            AddType(DdpoData.Att13.TypeEnum.StandardType5);
            AddType(DdpoData.Att13.TypeEnum.StandardType6);
            AddType(DdpoData.Att13.TypeEnum.StandardType7);
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Pushes any pending grid cell edit into the bound row before both binding sources
            // commit.
            silGrid1.UpdateData();
            ((System.Windows.Forms.BindingSource) att13BS).EndEdit();
            ((System.Windows.Forms.BindingSource) tableBS).EndEdit();
        }

        private void silGrid1_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only rows of type CustomType may have their description edited; fixed types keep their
            // names.
            if (e.Cell.Column.Key == "TypeDescription" &&
                ((DdpoData.Att13.RowData) e.Cell.Row.ListObject).Type != DdpoData.Att13.TypeEnum.CustomType)
                e.Cancel = true;
        }

        private void silGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Resizes the row so that edited multi-line description text fits, since the band uses
            // AutoFree row sizing.
            if (e.Cell.Column.Key == "TypeDescription")
                e.Cell.Row.PerformAutoSize();
        }

        private void silDeleteGridLine1_SetEnabledTrue(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Keeps the delete control disabled unless the active row is user-added (CustomType), so
            // fixed rows cannot be removed.
            if (((DdpoData.Att13.RowData) silGrid1.ActiveRow.ListObject).Type != DdpoData.Att13.TypeEnum.CustomType)
            {
                e.Cancel = true;
                silDeleteGridLine1.Enabled = false;
            }
        }

        #region IDocumentContainerControl Members

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root) Root).Envelope.Body.DOD_DDPO.Att13; }
        }

        #endregion
    }
}
