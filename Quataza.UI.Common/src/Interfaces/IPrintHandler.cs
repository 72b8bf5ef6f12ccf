/*
 * Prints one attachment control: Initialize measures it for the page, CreateImage and
 * ReleaseImage hold its picture while its pages are printed.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace Quataza.UI.Common.Interfaces
{
	public interface IPrintHandler
	{
		void Initialize(BaseFormControl control, Rectangle pageMarginBounds, float systemFontProportion);
		void CreateImage();
		void ReleaseImage();
		void PrintPage(PrintPageEventArgs printPageEventArgs, int pageIndex);
		int PageNumbers { get; }
	}
}
