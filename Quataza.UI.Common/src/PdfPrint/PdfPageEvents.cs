/*
 * Draws a right-aligned footer at the end of every page. Each footer ends in a shared template,
 * which is filled with the total page count only when the document closes, so every page shows the
 * final number.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Quataza.UI.Common.PdfPrint
{
    class PdfPageEvents : PdfPageEventHelper
    {
        static BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1250, false);
        PdfTemplate tpl;
        int _y;

        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            tpl = writer.DirectContent.CreateTemplate(100, 100);
            tpl.BoundingBox = new Rectangle(-20, -20, 100, 100);
        }

        public override void OnCloseDocument(PdfWriter writer, Document doc)
        {
            tpl.BeginText();
            tpl.SetFontAndSize(bf, 10);
            tpl.SetTextMatrix(0, 0);
            // At close the writer's page number is one past the last page, so subtracting one
            // gives the total.
            tpl.ShowText((writer.PageNumber - 1).ToString());
            tpl.EndText();
        }

        Font _font = new Font(bf, 10, Font.BOLD);

        public override void OnStartPage(PdfWriter writer, Document doc)
        {
        }

        public override void OnEndPage(PdfWriter writer, Document doc)
        {
            PdfContentByte cb = writer.DirectContent;
            cb.SaveState();

            string text = "Stran " + writer.PageNumber + " od ";


            float len = bf.GetWidthPoint(text, 10);

            float y = doc.Bottom - 20;

            float len2 = bf.GetWidthPoint("00", 10);
        
            cb.BeginText();

            cb.SetFontAndSize(bf, 10);

            // The label ends two digit-widths short of the right margin, leaving room for the
            // template placed at Right - len2; the baseline sits 20 points below the bottom
            // margin.
            cb.SetTextMatrix(doc.Right - len - len2 , y);
            cb.ShowText(text);
            cb.EndText();


            cb.AddTemplate(tpl, doc.Right - len2, y);
            cb.RestoreState();
        }


    }
}
