/*
 * Shows the Att12 document as two editable grids, for TableA and TableB, with heading labels bound
 * to the Att12 object itself. BindControls casts Root to the V007 Root and points the three
 * binding sources at live document data, replacing the design-time types. EndEdit then pushes
 * pending grid edits through those same sources.
 */
using System;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Att12 : Quataza.UI.Common.BaseFormControl, IDocumentContainerControl
    {


        public Att12()
        {
            InitializeComponent();
        }

        public override IPrintHandler GetPrintHandler()
        {
            // Names silLabel3, the table B heading, to the split print handler.
            return new CustomSplitPrintHandler(true, new string[] { "silLabel3" });
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Grids commit in-progress cell edits first, so the binding-source EndEdit calls below
            // receive the committed values.
            silGrid1.UpdateData();
            silGrid2.UpdateData();
            att12TableABS.EndEdit();
            att12TableBBS.EndEdit();
            LabelBS.EndEdit();
        }

        public override void BindControls()
        {
            Quataza.Classes.Ddpo.V007.Root root = (Quataza.Classes.Ddpo.V007.Root)Root;
            // Requires Root to be a V007 Root, or the cast above throws.
            this.att12TableABS.DataSource = root.Envelope.Body.DOD_DDPO.Att12.TableA;
            this.att12TableBBS.DataSource = root.Envelope.Body.DOD_DDPO.Att12.TableB;
            this.LabelBS.DataSource = root.Envelope.Body.DOD_DDPO.Att12;
        }


        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Quataza.Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att12; }
        }

        private void Att12_Load(object sender, EventArgs e)
        {
            // Replaces the E90 captions set at design time once the control loads.
            silGrid1.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjen dobiček\n10";
            silGrid2.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjena izguba\n10";
        }

        #region IDocumentContainerControl Members

        Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            get { return ((Quataza.Classes.Ddpo.V007.Root)Root).Envelope.Body.DOD_DDPO.Att12; }
        }

        #endregion
    }
}
