/*
 * Plain data record for one activity entry, built by RegistersLoader from the registers XML, that
 * combines a major and a minor code into lookup and display strings.
 */
namespace Quataza.Common.Registers
{
	public class Activity
	{
		private string _majorCode;
		private string _minorCode;
		private string _shortName;
		private string _longName;
		private bool _isActive;

		#region Properties
		/// <summary>
		/// The codes are joined with no separator, so major "01" and minor "11" give "0111";
		/// Registers.IsActivityCodeValid matches against this value.
		/// </summary>
		public string Code { get { return MajorCode + MinorCode; } }

		public string MajorCode
		{
			get { return _majorCode; }
			set { _majorCode = value; }
		}

		public string MinorCode
		{
			get { return _minorCode; }
			set { _minorCode = value; }
		}

		public string ShortName
		{
			get { return _shortName; }
			set { _shortName = value; }
		}

		public string LongName
		{
			get { return _longName; }
			set { _longName = value; }
		}

		public bool IsActive
		{
			get { return _isActive; }
			set { _isActive = value; }
		}

		public string Description
		{
			get
			{
				// With the same example this gives "01.11 - " followed by ShortName.
				return MajorCode + "." + MinorCode + " - " + ShortName;
			}
		}
		#endregion

		#region Constructors
		public Activity()
		{
		}

		public Activity(string majorCode, string minorCode, string shortName, string longName, bool isActive)
		{
			_majorCode = majorCode;
			_minorCode = minorCode;
			_shortName = shortName;
			_longName = longName;
			_isActive = isActive;
		}
		#endregion
	}
}
