namespace Quataza.Common.Enumerators
{
	/// <summary>
	/// Kinds of lookup lists: countries and community countries.
	/// </summary>
	public enum LookupTypeEnum
	{
		Country,
		COMM_COUNTRIES
	}
}
