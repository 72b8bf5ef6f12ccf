/*
 * An attachment control that holds one document of the form; UIAttachment reads its errors,
 * error icon and enclosed state through Document.
 */
using Quataza.Common;

namespace Quataza.UI.Common.Interfaces
{
	public interface IDocumentContainerControl
	{
		DocumentBaseClass Document { get; }
	}
}
