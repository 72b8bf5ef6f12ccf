/*
 * Pairs a control with integer X and Y values; a plain mutable holder with no logic of its own.
 */
using System.Windows.Forms;

namespace Quataza.UI.Common.PdfPrint
{
    class PdfPrintElement
    {
        int _x;
        int _y;
        Control _control;

        public PdfPrintElement(int x, int y, Control con)
        {
            X = x;
            Y = y;
            _control = con;
        }
        public int X
        {
            get { return _x; }
            set { _x = value; }
        }
        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public Control Control
        {
            get { return _control; }
            set { _control = value; }
        }

    }
}
