/*
 * Icon choice for an error display: critical, non-critical, or no icon.
 */
namespace Quataza.Common.Enumerators
{
	public enum ErrorIconEnum
	{
		Critical,
		NonCritical,
		None
		
	}
}
