/*
 * Builds list reports on the PdfPrintBase document. Each FillPdfDocument call starts a page,
 * writes an optional centred title and an optional left-aligned filter line under a rule, then
 * lets PrintObject render every item. PrintObject does nothing here. The protected helpers let an
 * override set up _tab with CreateTable, add borderless rows with PrintObjectDetailLine and write
 * bold lines with PrintObjectLine.
 */
using System;
using System.Collections.Generic;

using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Forms;
using Quataza.UI.Common.PdfPrint;

namespace Quataza.UI.Common.PdfPrint
{
    public class PdfReportPrint : PdfPrintBase
    {


        protected Font _fontTable = new Font(bf, 10, Font.NORMAL);
        protected Font _title = new Font(bf, 16, Font.BOLD);
        protected Font _fontObject = new Font(bf, 10, Font.BOLD);
        
  

        public PdfReportPrint()
        {

        }

        public void FillPdfDocument(System.Collections.IList listData, string title, string filter)
        {
            NewPage();

            Paragraph paragraph = null;
            // An empty title or filter skips that block entirely; the filter is followed by an
            // underscore rule.
            if (title != "")
            {
                paragraph = new Paragraph(title, _title);
                paragraph.Alignment = Element.ALIGN_CENTER;
                _document.Add(paragraph);
                _document.Add(new Paragraph("\n"));
            }

            if (filter != "")
            {
                paragraph = new Paragraph(filter, _fontTable);
                paragraph.Alignment = Element.ALIGN_LEFT;
                _document.Add(paragraph);
                _document.Add(new Paragraph("______________________________________________________________________________"));
            }



            foreach (object item in listData)
            {
                PrintObject(item);
                // _tab is added after each item, so the table PrintObject filled appears below
                // that item, followed by a blank line.
                _document.Add(_tab);
                _document.Add(new Paragraph("\n"));
            }
        }

        protected virtual void PrintObject(Object item)
        {

        }

        protected void PrintObjectDetailLine(string line)
        {
            iTextSharp.text.Cell cell = new iTextSharp.text.Cell(new Phrase(line, _fontTable));
            cell.Border = 0;
            _tab.AddCell(cell);

        }

        protected void PrintObjectLine(string line)
        {
            _document.Add(new Paragraph(line, _fontObject));
        }



        protected void CreateTable(int numCol, int[] colW, bool showBorder)
        {
            // Replaces _tab with a new table that spans the full page width. colW holds relative
            // widths, one per column. Without showBorder, the table's own border is set to 0.
            _tab = new iTextSharp.text.Table(numCol);
            _tab.SetWidths(colW);
            _tab.Width = 100;
            _tab.DefaultHorizontalAlignment = Element.ALIGN_LEFT;
            _tab.DefaultVerticalAlignment = Element.ALIGN_MIDDLE;
            _tab.CellsFitPage = false;

            _tab.Padding = 1;
            if (showBorder)
            {
                _tab.DefaultCellBorderWidth = 1;
            }
            else
            {
                _tab.Border = 0;
            }

        
        }





    }
}
