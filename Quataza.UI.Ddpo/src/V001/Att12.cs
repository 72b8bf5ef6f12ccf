/*
 * Shows one attachment's two tables in grids and its captions in labels, all bound to parts of the
 * document's Root. BindControls replaces the design-time type sources with the live TableA, TableB
 * and attachment object, and EndEdit pushes grid edits back through them.
 */
using System;
using Infragistics.Win;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.UI.Ddpo.V001
{
    public partial class Att12 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        public Att12()
        {
            InitializeComponent();
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            // Names silLabel3, the heading above the second grid, as the split point for printing.
            return new Quataza.UI.Common.PrintHandlers.CustomSplitPrintHandler(true, new string[] { "silLabel3" });
            }

        public override void EndEdit()
        {
            base.EndEdit();
            // The grids commit their active cell edits first, so the binding sources' EndEdit
            // finishes rows that hold the latest values.
            silGrid1.UpdateData();
            silGrid2.UpdateData();
            att12TableABS.EndEdit();
            att12TableBBS.EndEdit();
            LabelBS.EndEdit();
        }

        public override void BindControls()
        {
            Quataza.Classes.Ddpo.V001.Root root = (Quataza.Classes.Ddpo.V001.Root)Root;
            att12TableABS.DataSource = root.Envelope.Body.DOD_DDPO.Att12.TableA;
            att12TableBBS.DataSource = root.Envelope.Body.DOD_DDPO.Att12.TableB;
            LabelBS.DataSource = root.Envelope.Body.DOD_DDPO.Att12;
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                return ((Quataza.Classes.Ddpo.V001.Root)Root).Envelope.Body.DOD_DDPO.Att12;
            }
        }
        private void Att12_Load(object sender, EventArgs e)
        {
            // Both grids share the designer's combined caption for E90; here the first grid gets
            // the gain wording and the second the loss wording.
            this.silGrid1.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjen dobiček\n10";
            this.silGrid2.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjena izguba\n10";
        }
    }
}
