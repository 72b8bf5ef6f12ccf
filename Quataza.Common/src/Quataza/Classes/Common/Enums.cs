/*
 * Calculator modes, calculate or validate, and the application side a validation runs for.
 */
namespace Quataza.Classes.Common
{
	public enum CalculateModeEnum
	{
		Calculate,
		Validate
	}

	public enum ValidationMode
	{
		BackEnd,
		FrontEnd,
		EDavki
	}
}
