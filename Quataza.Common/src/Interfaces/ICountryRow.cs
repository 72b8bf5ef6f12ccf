/*
 * Row exposing a settable country code string.
 */
namespace Quataza.Common.Interfaces
{
	public interface ICountryRow
	{
		string CountryCode{get;set;}
	}
}
