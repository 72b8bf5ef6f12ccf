/*
 * Data record for one community, deserialized by CommunityLoader, with display strings and a
 * comparer that orders communities by name.
 */
namespace Quataza.Common.Registers
{
	using System;

	public class Community
	{
		private string _code;
		private string _name;
		private string _regionCode;

		#region Properties
		public string Code { get { return _code; } set { _code = value; } }

		public string Name { get { return _name; } set { _name = value; } }

		public string RegionCode { get { return _regionCode; } set { _regionCode = value; } }

		public string Description { get { return Code + " - " + Name; } }

		public string DescriptionAndRegion
		{
			get
			{
				// Looks up the region on every call; a null RegionCode makes RegionLoader throw,
				// and an unknown code yields a blank region, so the region name part is empty.
				return Code + " - " + Name + ", " + RegionLoader.GetRegionByCode(RegionCode).Name + " regija ";
			}
		}
		#endregion

		public Community()
		{
		}
	}

	public class CommunityComparer : System.Collections.IComparer
	{
		public int Compare(object x, object y)
		{
			return((Community)x).Name.CompareTo(((Community)y).Name);
		}
	}
}
