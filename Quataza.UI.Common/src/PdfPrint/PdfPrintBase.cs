/*
 * Holds the iTextSharp document that PdfPrint and PdfReportPrint fill. Create makes a new A4
 * document written to a temporary PDF file with the page-number footer; the first fill opens it,
 * so that the first page takes the size set before it (NewPage on the still empty first page keeps
 * the size it was opened with). Close finishes it and OpenDocument shows the file in the system's
 * PDF viewer. The files made in a session are kept in a static list and deleted by DisposePDF when
 * the application closes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Quataza.UI.Common.PdfPrint
{
    public class PdfPrintBase
    {
        protected static BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1250, false);

        private static List<string> _files = new List<string>();

        protected Document _document;
        private FileStream _stream;
        private string _fileName;

        /// <summary>
        /// Table under construction; added to the document when its region ends.
        /// </summary>
        protected Table _tab;
        protected Table _nestedTable;

        protected Font _font = new Font(bf, 9, Font.NORMAL);
        protected Font _fontTitle = new Font(bf, 14, Font.BOLD);
        protected Font _fontSmallTitle = new Font(bf, 11, Font.BOLD);

        protected bool _isPanelInTLP;
        protected bool _center;
        protected bool _right;
        protected bool _firstAtt;
        protected bool _ddpo;

        /// <summary>
        /// Controls closer than this vertically print on one line.
        /// </summary>
        protected int _variacia = 5;

        public void Create()
        {
            _fileName = Path.Combine(Path.GetTempPath(), "Quataza_" + Guid.NewGuid().ToString("N") + ".pdf");
            _files.Add(_fileName);
            _document = new Document(PageSize.A4, 36, 36, 36, 54);
            _stream = new FileStream(_fileName, FileMode.Create);
            PdfWriter writer = PdfWriter.GetInstance(_document, _stream);
            writer.PageEvent = new PdfPageEvents();
        }

        /// <summary>
        /// Starts a page: the first opens the document, so that it takes the size set before it.
        /// </summary>
        protected void NewPage()
        {
            if (_document.IsOpen())
                _document.NewPage();
            else
                _document.Open();
        }

        public void Close()
        {
            _document.Close();
            _stream.Dispose();
        }

        public void OpenDocument()
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(_fileName);
            startInfo.UseShellExecute = true;
            Process.Start(startInfo);
        }

        public static void DisposePDF()
        {
            foreach (string file in _files)
            {
                try
                {
                    File.Delete(file);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            _files.Clear();
        }
    }
}
