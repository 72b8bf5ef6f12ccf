/*
 * Edits two tables of rows, A and B, taken from the Att12 section of the loaded document, with
 * heading labels bound to the section itself. BindControls attaches the three binding sources to
 * that section, and EndEdit pushes pending grid edits back into it.
 */
namespace Quataza.UI.Ddpo.V006
{
    using System;
    using Quataza.Classes.Ddpo.V006;
    using Quataza.Common;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Interfaces;
    using Quataza.UI.Common.PrintHandlers;

    public partial class Att12 : BaseFormControl, IDocumentContainerControl
    {
        public Att12()
        {
            InitializeComponent();
        }

        public override IPrintHandler GetPrintHandler()
        {
            // Printing splits at silLabel3, the heading of table B.
            return new CustomSplitPrintHandler(true, new[] { nameof(silLabel3) });
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // Grids commit their active cell edits before the binding sources end editing, so
            // those values reach the data.
            this.silGrid1.UpdateData();
            this.silGrid2.UpdateData();
            this.att12TableABS.EndEdit();
            this.att12TableBBS.EndEdit();
            this.LabelBS.EndEdit();
        }

        public override void BindControls()
        {
            // A Root of any other type throws InvalidCastException here.
            var root = (Root)this.Root;
            this.att12TableABS.DataSource = root.Envelope.Body.DOD_DDPO.Att12.TableA;
            this.att12TableBBS.DataSource = root.Envelope.Body.DOD_DDPO.Att12.TableB;
            this.LabelBS.DataSource = ((Root)this.Root).Envelope.Body.DOD_DDPO.Att12;
        }

        public DocumentBaseClass Document => ((Root)this.Root).Envelope.Body.DOD_DDPO.Att12;

        private void Att12_Load(object sender, EventArgs e)
        {
            // Replaces the designer captions of column E90 at load time.
            this.silGrid1.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjen dobiček\n10";
            this.silGrid2.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjena izguba\n10";
        }

        DocumentBaseClass IDocumentContainerControl.Document => ((Root)this.Root).Envelope.Body.DOD_DDPO.Att12;
    }
}
