/*
 * A form control shows two editable grids, table A (profits) and table B (losses), with heading
 * labels, all bound to the Att12 part of the V005 Root document. BindControls points the binding
 * sources at that data. EndEdit pushes pending edits back into it. On load, the E90 column header
 * of each grid is retitled.
 */
using System;

namespace Quataza.UI.Ddpo.V005
{
    /// <summary>
    /// Priloga 12
    /// </summary>
    public partial class Att12 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        public Att12()
        {
            InitializeComponent();
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            // silLabel3 is the heading above the table B grid.
            return new Quataza.UI.Common.PrintHandlers.CustomSplitPrintHandler(true, new string[] { "silLabel3" });
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // The grids commit their pending cell edits before the binding sources end their
            // edits.
            silGrid1.UpdateData();
            silGrid2.UpdateData();
            att12TableABS.EndEdit();
            att12TableBBS.EndEdit();
            LabelBS.EndEdit();
        }

        public override void BindControls()
        {
            // The cast fails if Root is not a V005 Root.
            Quataza.Classes.Ddpo.V005.Root root = (Quataza.Classes.Ddpo.V005.Root)Root;
            att12TableABS.DataSource = root.Envelope.Body.DOD_DDPO.Att12.TableA;
            att12TableBBS.DataSource = root.Envelope.Body.DOD_DDPO.Att12.TableB;
            LabelBS.DataSource = root.Envelope.Body.DOD_DDPO.Att12;
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Quataza.Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.Att12; }
        }

        private void Att12_Load(object sender, EventArgs e)
        {
            // These captions replace the ones set in InitializeComponent.
            silGrid1.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjen dobiček\n10";
            silGrid2.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjena izguba\n10";
        }

        #region IDocumentContainerControl Members

        Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            // Returns the same object as the public Document property.
            get { return ((Quataza.Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.Att12; }
        }

        #endregion
    }
}
