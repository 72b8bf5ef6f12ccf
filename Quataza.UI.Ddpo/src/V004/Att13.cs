using System;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Quataza.Classes.Ddpo.V004;

namespace Quataza.UI.Ddpo.V004
{
    public partial class Att13 : BaseFormControl, IDocumentContainerControl
    {
        public Att13()
        {
            InitializeComponent();
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                {
                    return ((Root )Root ).Envelope.Body.DOD_DDPO.Att13;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Inserts the missing row at index (int)type - 1, so types are numbered from 1 and StandardType2
        /// lands at index 0. This only keeps the list in enum order when callers add types in
        /// ascending order, as BindControls does.
        /// </summary>
        private void AddType(Quataza.Classes.Ddpo.V004.Att13.TypeEnum type)
        {
            bool typePresent = false;

            foreach (Quataza.Classes.Ddpo.V004.Att13.RowData row in ((Root )Root ).Envelope.Body.DOD_DDPO.Att13.Table)
            {
                if (row.Type == type)
                { 
                    typePresent = true;
                    break;
                }
            }

            if (!typePresent)
            {
                Quataza.Classes.Ddpo.V004.Att13.RowData rd = new Quataza.Classes.Ddpo.V004.Att13.RowData();
                rd.Type = type;

                ((Root )Root ).Envelope.Body.DOD_DDPO.Att13.Table.Insert((int)type - 1, rd);
            }

        }

        /// <summary>
        /// Bind the sources before seeding rows, so the grid picks up the inserted rows through
        /// tableBS. Calling AddType again for a type that is already present adds nothing, so
        /// rebinding never duplicates a row.
        /// </summary>
        public override void BindControls()
        {
            Quataza.Classes.Ddpo.V004.Root root = (Quataza.Classes.Ddpo.V004.Root)Root;
            att13BS.DataSource = ((Root )Root ).Envelope.Body.DOD_DDPO.Att13;
            tableBS.DataSource = ((Root )Root ).Envelope.Body.DOD_DDPO.Att13.Table;

            AddType(Quataza.Classes.Ddpo.V004.Att13.TypeEnum.StandardType2);
            AddType(Quataza.Classes.Ddpo.V004.Att13.TypeEnum.StandardType3);
            AddType(Quataza.Classes.Ddpo.V004.Att13.TypeEnum.StandardType4);
            AddType(Quataza.Classes.Ddpo.V004.Att13.TypeEnum.StandardType5);
            AddType(Quataza.Classes.Ddpo.V004.Att13.TypeEnum.StandardType6);
            AddType(Quataza.Classes.Ddpo.V004.Att13.TypeEnum.StandardType7);
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Push the grid's pending cell edit into the row objects first. Otherwise the binding
            // sources would end the edit without the last typed value.
            silGrid1.UpdateData();

            att13BS.EndEdit();
            tableBS.EndEdit();
        }

        private void silGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key == "TypeDescription")
            {
                Quataza.Classes.Ddpo.V004.Att13.RowData rd = e.Cell.Row.ListObject as Quataza.Classes.Ddpo.V004.Att13.RowData;

                // Only the CustomType row has a free-text description. On every other row the
                // description cell cannot be activated.
                if (rd.Type != Quataza.Classes.Ddpo.V004.Att13.TypeEnum.CustomType)
                {
                    e.Cancel = true;
                }
            }
        }

        private void silGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "TypeDescription")
            {
                // Multi-line descriptions change height, so the row is resized to fit the new
                // text.
                e.Cell.Row.PerformAutoSize();
            }
        }

        /// <summary>
        /// Only a CustomType row may be deleted. On any other row the request is cancelled and the
        /// delete control stays disabled, so the fixed provision rows survive.
        /// </summary>
        private void silDeleteGridLine1_SetEnabledTrue(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Quataza.Classes.Ddpo.V004.Att13.RowData rd = silGrid1.ActiveRow.ListObject as Quataza.Classes.Ddpo.V004.Att13.RowData;

            if (rd.Type != Quataza.Classes.Ddpo.V004.Att13.TypeEnum.CustomType)
            {
                e.Cancel = true;
                silDeleteGridLine1.Enabled = false;
                return;
            }
        }

        #region IDocumentContainerControl Members

        Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root )Root ).Envelope.Body.DOD_DDPO.Att13; }
        }

        #endregion
    }

}
