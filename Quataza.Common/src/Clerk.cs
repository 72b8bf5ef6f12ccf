/*
 * Holds a clerk's identifier and name and joins them for display.
 */
namespace Quataza.Common
{
	public class Clerk
	{
		string _clerkID;
		string _clerkName;

		public string ClerkID
		{
			get
			{
				return _clerkID;
			}
			set
			{
				_clerkID = value;
			}
		}
		public string ClerkName
		{
			get
			{
				return _clerkName;
			}
			set
			{
				_clerkName = value;
			}
		}



		public string Description
		{
			get
			{
				// Joins the parts with a char space, and a null part becomes empty, so ID "A1"
				// with no name gives "A1 ".
				return this._clerkID + ' ' + this._clerkName;
			}
		}

	}
}
