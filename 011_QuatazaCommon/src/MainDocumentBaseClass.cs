using System.Xml.Serialization;
using Quataza.Classes.Common.Enumerators;
using Rrc.RrcSystem;
using Rrc.RrcSystem.CssXmlConvertor;
using Quataza.Common.Exceptions;
using Quataza.Common.Helpers;
using Quataza.Common.Log;
using Quataza.Common.Models.BusinessModels.DynamicForms;
using Quataza.Common.Models.BusinessModels.ExternalApps.EDavkiServices.AopApplication.com.edavki.ereg;
using Quataza.Common.Models.BusinessModels.DynamicForms.DynamicFormFactory;
using Quataza.Common.Enumerators;
using Quataza.Classes.Common;
using Quataza.Common.Models.BusinessModels.FormPod;

namespace Quataza.Common
{
	/// <summary>
	/// IncludeInSchema = false keeps this base type out of any generated XML schema.
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public abstract class MainDocumentBaseClass : DocumentBaseClass
	{
		/// <summary>
		/// Protected, so only derived document classes can construct it.
		/// </summary>
		protected MainDocumentBaseClass()
		{
		}
	}
}
