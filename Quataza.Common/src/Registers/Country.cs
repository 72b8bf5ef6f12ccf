/*
 * Data records for countries built by RegistersLoader, plus a comparer that orders them by name
 * and is used to sort the country list at load time.
 */
namespace Quataza.Common.Registers
{
	using System;

	public class Country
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

		public string Description
		{
			get
			{
				return Code + " - " + Name;
			}
		}
		#endregion

		/// <summary>
		/// There is no parameterless constructor, so instances come only from this three-argument
		/// form.
		/// </summary>
		public Country(string code, string name, bool isActive)
		{
			_code = code;
			_name = name;
			_isActive = isActive;
		}
	}

	public class CountryComparer : System.Collections.IComparer
	{
		public int Compare(object x, object y)
		{
			// Arguments that are not Country throw InvalidCastException.
			return ((Country)x).Name.CompareTo(((Country)y).Name);
		}
	}

	public class ActivityComparer : System.Collections.IComparer
	{
		public int Compare(object x, object y)
		{
			return string.Compare(((Country)x).Name,((Country)y).Name);
		}
	}
}
