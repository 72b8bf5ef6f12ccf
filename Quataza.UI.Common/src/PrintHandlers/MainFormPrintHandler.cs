/*
 * Prints the main form, split at named controls, followed by pages for an attachment list form,
 * and writes a header above the first page. The list form gets its own portrait PrintHandler bound
 * to the same root. Creating, releasing and counting pages are passed on to both handlers. Page
 * indices below the main form's page count go to the main form, and higher indices go to the list
 * handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Quataza.UI.Common;
using Quataza.Common.Interfaces;

namespace Quataza.UI.Common.PrintHandlers
{
    public class MainFormPrintHandler : CustomSplitPrintHandler
    {
        private BaseFormControl _attachmentListControl;
        private PrintHandler _attachmentListPrintHandler;
        private string _headerText;
        private IRoot _root;


        public MainFormPrintHandler(bool landscape, string[] controlsOnNewPage, Type attachmentListControlType, string headerText)
            : base(landscape, controlsOnNewPage)
        {
            _headerText = headerText;
            // The list control is created by reflection at construction, so its type needs a
            // public parameterless constructor.
            _attachmentListControl = (BaseFormControl)Activator.CreateInstance(attachmentListControlType);
            _attachmentListPrintHandler = new PrintHandler(false);
        }

        public override void Initialize(BaseFormControl control, Rectangle pageMarginBounds, float systemFontProportion)
        {
            base.Initialize(control, pageMarginBounds, systemFontProportion);
            // The root is taken from the form control after base initialisation and shared with
            // the list control before that control is prepared.
            _root = control.Root;
            _attachmentListControl.Root = _root;
            _attachmentListPrintHandler.Initialize(_attachmentListControl, pageMarginBounds, systemFontProportion);
        }

        public override int PageNumbers
        {
            get
            {
                return base.PageNumbers + _attachmentListPrintHandler.PageNumbers;
            }
        }

        public override void CreateImage()
        {
            base.CreateImage();
            _attachmentListPrintHandler.CreateImage();
        }

        public override void ReleaseImage()
        {
            base.ReleaseImage();
            _attachmentListPrintHandler.ReleaseImage();
        }

        public override void PrintPage(PrintPageEventArgs printPageEventArgs, int pageIndex)
        {
            if(pageIndex<base.PageNumbers)
            {
                base.PrintPage(printPageEventArgs, pageIndex);
            }
            else
            {
                _attachmentListPrintHandler.PrintPage(printPageEventArgs, pageIndex - base.PageNumbers);
            }
        }

        protected override void DrawPage(Graphics graphics, Bitmap image, RectangleF pageRectangle, RectangleF imageRectangle, GraphicsUnit graphicsUnit, int pageIndex)
        {
            // The header text is split on CRLF and blank rows are dropped. Each row is formatted
            // with {0} as the period start and {1} as the period end, both as short dates. Rows
            // are spaced 20 units apart with a further 35 units before the image, so two rows push
            // the image down by 75.
            if (pageIndex == 0)
            {
                string[] reportRows = _headerText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                string leftDate = _root.GetPeriodStart().ToShortDateString();
                string rightDate = _root.GetPeriodEnd().ToShortDateString();
                int printY = 0;
                using (Font headerFont = new Font("Arial", 10))
                {
                    foreach (string reportRow in reportRows)
                    {
                        string preparedReportRow = string.Format(reportRow, leftDate, rightDate);
                        graphics.DrawString(preparedReportRow, headerFont, SystemBrushes.WindowText, pageRectangle.X, pageRectangle.Y + printY);
                        printY = printY + 20;
                    }
                }
                printY = printY + 35;

                RectangleF imageRectangle2 = new RectangleF(pageRectangle.X, pageRectangle.Y + printY, pageRectangle.Width, pageRectangle.Height);
                base.DrawPage(graphics, image, imageRectangle2, imageRectangle, graphicsUnit, pageIndex);
            }
            else
            {
                base.DrawPage(graphics, image, pageRectangle, imageRectangle, graphicsUnit, pageIndex);
            }
        }
    }
}
