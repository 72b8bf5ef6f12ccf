/*
 * One code-to-relief pair inside a RegionRelief year, deserialized through XmlSerializer by
 * RegionReliefLoader.
 */
namespace Quataza.Common.Registers
{
	public class RegionReliefYear
	{
		private string _code;
		private decimal _relief;

		#region Properties
		public string Code { get { return _code; } set { _code = value; } }

		public decimal Relief { get { return _relief; } set { _relief = value; } }
		#endregion

		public RegionReliefYear()
		{
		}
	}
}
