/*
 * Data record for one tax office, created by RegistersLoader with its code and name trimmed, and
 * looked up by code in Registers.
 */
namespace Quataza.Common.Registers
{
	public class TaxOffice
	{
		private string _code;
		private string _name;
		private bool _isActive;

		#region Properties
		public string Code
		{
			get
			{
				return _code;
			}

			set
			{
				_code = value;
			}
		}

		public string Name
		{
			get
			{
				return _name;
			}

			set
			{
				_name = value;
			}
		}

		public string Description
		{
			get
			{
				// A null Code or Name shows as empty text in this concatenation.
				return Code + " - " + Name;
			}
		}

		public bool IsActive
		{
			get
			{
				return _isActive;
			}

			set
			{
				_isActive = value;
			}
		}
		#endregion

		public TaxOffice(string code, string name, bool isActive)
		{
			_code = code;
			_name = name;
			_isActive = isActive;
		}
	}
}
