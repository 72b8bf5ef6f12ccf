/*
 * Holds one year's set of relief values per code, deserialized by RegionReliefLoader from its XML
 * file.
 */
namespace Quataza.Common.Registers
{
	public class RegionRelief
	{
		private int _year;
		private RegionReliefYear[] _regionReliefs;

		#region Properties
		public int Year	{ get { return _year; } set { _year = value; } }

		public RegionReliefYear[] RegionReliefs	{ get { return _regionReliefs; } set { _regionReliefs = value; } }
		#endregion

		public RegionRelief()
		{
		}
	}
}
