/*
 * Binds a form attachment and its table of rows to two binding sources, then makes sure six fixed
 * row types exist before the user edits. BindControls needs Root to be set; it points att13BS at
 * the attachment and tableBS at its Table, then calls AddType once for each fixed type. Grid and
 * delete-control events limit editing to custom rows and resize rows whose description changes.
 * EndEdit pushes pending grid edits into both binding sources.
 */
namespace Quataza.UI.Ddpo.V005
{
    #region Using

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Infragistics.Win.UltraWinGrid;

    using Quataza.Classes.Ddpo.V005;
    using Quataza.Common;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Interfaces;

    #endregion

    public partial class Att13 : BaseFormControl, IDocumentContainerControl
    {
        public Att13()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null while Root is null; the explicit interface version below has no null check
        /// and throws instead.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                return ((Root)this.Root)?.Envelope.Body.DOD_DDPO.Att13;
            }
        }

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att13;
            }
        }

        /// <summary>
        /// Returns without change when a row of this type is already present, so rebinding adds no
        /// duplicates. Otherwise it inserts at index (int)type - 1; a type with value 3 goes to
        /// position 2. Insert throws if that index exceeds the table's count, so the order of calls
        /// in BindControls matters.
        /// </summary>
        void AddType(Quataza.Classes.Ddpo.V005.Att13.TypeEnum type)
        {
            foreach (var item in ((Root)this.Root).Envelope.Body.DOD_DDPO.Att13.Table)
            {
                if (item.Type == type) return;
            }
            var row = new Quataza.Classes.Ddpo.V005.Att13.RowData();
            row.Type = type;
            ((Root)this.Root).Envelope.Body.DOD_DDPO.Att13.Table.Insert((int)type - 1, row);
        }

        public override void BindControls()
        {
            var root = (Root)this.Root;
            this.att13BS.DataSource = ((Root)this.Root).Envelope.Body.DOD_DDPO.Att13;
            this.tableBS.DataSource = ((Root)this.Root).Envelope.Body.DOD_DDPO.Att13.Table;
            AddType(Quataza.Classes.Ddpo.V005.Att13.TypeEnum.StandardType2);
            AddType(Quataza.Classes.Ddpo.V005.Att13.TypeEnum.StandardType3);
            AddType(Quataza.Classes.Ddpo.V005.Att13.TypeEnum.StandardType4);
            AddType(Quataza.Classes.Ddpo.V005.Att13.TypeEnum.StandardType5);
            AddType(Quataza.Classes.Ddpo.V005.Att13.TypeEnum.StandardType6);
            AddType(Quataza.Classes.Ddpo.V005.Att13.TypeEnum.StandardType7);
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the cell being edited into its row first, so the binding sources then end
            // edits on current values.
            this.silGrid1.UpdateData();
            this.att13BS.EndEdit();
            this.tableBS.EndEdit();
        }

        private void silGrid1_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only CustomType rows may have their description edited; fixed types keep their names.
            if (e.Cell.Column.Key == "TypeDescription" && ((Quataza.Classes.Ddpo.V005.Att13.RowData)e.Cell.Row.ListObject).Type != Quataza.Classes.Ddpo.V005.Att13.TypeEnum.CustomType)
            {
                e.Cancel = true;
            }
        }

        private void silGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "TypeDescription")
            {
                // Lets a multi-line description grow or shrink its row after the text changes.
                e.Cell.Row.PerformAutoSize();
            }
        }

        private void silDeleteGridLine1_SetEnabledTrue(object sender, CancelEventArgs e)
        {
            // Keeps the delete control disabled for fixed types, so only CustomType rows can be
            // removed.
            if (((Quataza.Classes.Ddpo.V005.Att13.RowData)this.silGrid1.ActiveRow.ListObject).Type != Quataza.Classes.Ddpo.V005.Att13.TypeEnum.CustomType)
            {
                e.Cancel = true;
                this.silDeleteGridLine1.Enabled = false;
            }
        }
    }
}
