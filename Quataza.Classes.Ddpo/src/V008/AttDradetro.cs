/*
 * Declares an empty subclass that reuses Attachment3SampleList unchanged as an anonymous XML type.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Classes.Ddpo.Samples;

namespace Quataza.Classes.Ddpo.V008
{
	[XmlType (AnonymousType = true)]
	public class AttDradetro: Attachment3SampleList
	{

	}
}
