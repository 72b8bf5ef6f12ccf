using Quataza.Common.Enumerators;
using Quataza.Common.Models;
using Quataza.Common.Models.BusinessModels.Aop;
using Quataza.Common.Models.BusinessModels.Aop.Constants;
using Rrc.RrcSystem.IO;
using Quataza.Common.Models.BusinessModels.DynamicForms;
using Quataza.Common.Models.BusinessModels.ExternalApps.EDavkiServices.AopApplication.com.edavki.ereg;
using Quataza.Common.Models.BusinessModels.FormPod;
using Quataza.Common.Models.BusinessModels.FormPod.Helpers;
using Quataza.Common.Models.BusinessModels.RequestResponse;
using Quataza.Common.Exceptions;
using Quataza.Common.Helpers;

namespace Quataza.Common
{
	/// <summary>
	/// Has no state or members beyond a parameterless constructor.
	/// </summary>
	public class MainCalculator
	{
		#region Public cTor's

		public MainCalculator()
		{
		}

		#endregion
	}
}
