/*
 * Declares an empty class with only a public parameterless constructor.
 */
using Quataza.Common.Enumerators;
using Quataza.Common.Helpers;

namespace Quataza.Common
{
	public class MainCalculator
	{
		#region Public cTor's

		public MainCalculator()
		{
		}

		#endregion
	}
}
