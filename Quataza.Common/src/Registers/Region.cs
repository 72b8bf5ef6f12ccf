/*
 * Data record for one region, filled by XmlSerializer in RegionLoader, which needs the public
 * parameterless constructor.
 */
namespace Quataza.Common.Registers
{
	using System.Xml.Serialization;

	public class Region
	{
		private string _code;
		private string _name;

		#region Properties
		public string Code { get { return _code; } set { _code = value; } }

		public string Name { get { return _name; } set { _name = value; } }
		#endregion

		public Region()
		{
		}
	}
}
