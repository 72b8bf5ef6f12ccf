/*
 * Gives this namespace an anonymous XML type that reuses Attachment3SampleList unchanged.
 */
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Classes.Ddpo.Samples;

namespace Quataza.Classes.Ddpo.V005
{
	[XmlType(AnonymousType=true)]
	public class AttDradetro: Attachment3SampleList
	{
	}
}
