using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Quataza.Common
{
	[Serializable]
	[XmlType(Namespace = "http://edavki.durs.si/WebServices/SoapPortal/Schemas/DocumentErrors_1.xsd")]
	[GeneratedCode("xsd", "2.0.50727.42")]
	public enum ErrorType
	{
		Critical,
		NonCritical,
		PrefilledMismatch
	}

	[XmlType(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd", IncludeInSchema = false)]
	public enum ItemChoiceType
	{
		taxNumber,
		vatNumber
	}

	[XmlType(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
	public enum taxpayerTypeType
	{
		FO,
		PO,
		SP
	}
}
