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
		PrefilledMismatch,
		Error = Critical,
		Warning = NonCritical,
		ERROR = Critical,
		Control = Critical, ErrorBackAndFront = Critical, Invalid = Critical, Regular = Critical, Unknown = Critical,
		BACK = Critical, XSD = Critical, def = Critical, SchemaValidation = Critical, ErrorForBackEnd = Critical,
		ToFinish = Critical, NASPInternal = Critical, ErrorForBackEndAndForOther = Critical, Fatal = Critical,
		User = Critical, MAJOR_WARNING = Critical, Business = Critical, Backend = Critical,
		ErrorForFrontendAndBackend = Critical, Mandatory = Critical, FormalNotValid = Critical,
		HardValidation = Critical, MustCorrectToSend = Critical, Obligation = Critical, Block = Critical,
		ErrorForBackend = Critical, FatalError = Critical, Technical = Critical, FatalValidation = Critical,
		WARN = NonCritical, Info = NonCritical, WarningForOther = NonCritical, WarningBack = NonCritical,
		WARNING = NonCritical, CODE_ERROR = NonCritical, FATAL = NonCritical, BackendWarning = NonCritical,
		WarningForUser = NonCritical, DataMissing = NonCritical, WarningForAll = NonCritical, ToWarn = NonCritical,
		INFO = NonCritical, None = NonCritical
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
