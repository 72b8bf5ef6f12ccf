/*
 * Single call that sets prefilled values on an IRoot document.
 */
namespace Quataza.Common.Interfaces
{
	public interface IPrefilledValuesSetter
	{
		void PrefillValues(IRoot rootInt);
	}
}
