/*
 * Splits a form into pages before each control whose name is listed. The names are looked up when
 * the image is split, and an unknown name throws.
 */
using System.Windows.Forms;

namespace Quataza.UI.Common.PrintHandlers
{
    public class CustomSplitPrintHandler : PrintHandler
    {
        private string[] _controlsOnNewPage;

        public CustomSplitPrintHandler(bool landscape, string[] controlsOnNewPage)
            : base(landscape)
        {
            _controlsOnNewPage = controlsOnNewPage;
        }

        protected override void SplitImageToPages()
        {
            SplitImageToPagesByControl(_controlsOnNewPage);
        }
    }
}
