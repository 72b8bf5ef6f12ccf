namespace Quataza.Common.Enumerators
{
	/// <summary>
	/// Kinds of lookup lists; only countries are defined.
	/// </summary>
	public enum LookupTypeEnum
	{
		Country
	}
}
