/*
 * Data record for one tax office branch, created by RegistersLoader with its code left untrimmed,
 * plus a comparer that orders branches by name.
 */
namespace Quataza.Common.Registers
{
	using System;

	public class TaxOfficeBranch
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

		public TaxOfficeBranch(string code, string name, bool isActive)
		{
			_code = code;
			_name = name;
			_isActive = isActive;
		}
	}

	public class TaxOfficeBranchComparer : System.Collections.IComparer
	{
		public int Compare(object x, object y)
		{
			// Both arguments must be TaxOfficeBranch; other types throw InvalidCastException, and
			// a null Name on the left throws NullReferenceException.
			return ((TaxOfficeBranch)x).Name.CompareTo(((TaxOfficeBranch)y).Name);
		}
	}
}
