/*
 * Abstract document base kept out of generated XML schemas. Its protected constructor lets only
 * derived classes create instances.
 */
using System.Xml.Serialization;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common.Helpers;
using Quataza.Common.Log;
using Quataza.Common.Enumerators;
using Quataza.Classes.Common;

namespace Quataza.Common
{
	[XmlType(IncludeInSchema = false)]
	public abstract class MainDocumentBaseClass : DocumentBaseClass
	{
		protected MainDocumentBaseClass()
		{
		}
	}
}
