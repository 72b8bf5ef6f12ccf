/*
 * Holds the first table of the Att07a1 attachment: five nullable currency amounts, E10 through
 * E50, written to XML in that element order. Each setter passes the incoming value through RoundUp
 * with its own property name, then calls OnPropertyChanging with the old and new values. It stores
 * the value and raises OnPropertyChanged only when that call returns true. The class is nested in
 * the partial Att07a1, which keeps an instance of it in its Table1 property.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
	public partial class Att07a1
	{
		/// <summary>
		/// AnonymousType makes the XML serializer treat this nested class as an anonymous type in
		/// the schema, so its elements appear directly inside the Table1 element.
		/// </summary>
		[XmlType(AnonymousType = true)]
		[Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
		public class Table1Data : BaseClass
		{
			[FormatAttribute(FormatTypeEnum.Currency)]
			[Caption("1", 0)]
			[Caption("Stroški materiala", 1, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			public decimal? E10
			{
				get { return _e10; }
				// RoundUp runs before the change check, so OnPropertyChanging compares and
				// receives the adjusted value, not the raw input. The name strings passed to each
				// call must match the property name, since the same text is used for rounding and
				// for the notifications.
				set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
			}
			private decimal? _e10;

			[Caption("2", 0)]
			[Caption("Stroški storitev", 1, ShortDoc = true, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? E20
			{
				get { return _e20; }
				set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
			}
			private decimal? _e20;

			[Caption("3", 0)]
			[Caption("Stroški dela", 1, Doc = true, ShortDoc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			[XmlElement(Order = 2)]
			public decimal? E30
			{
				get { return _e30; }
				set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
			}
			private decimal? _e30;

			[FormatAttribute(FormatTypeEnum.Currency)]
			[Caption("4", 0)]
			[Caption("Nakup raziskovalno-razvojne opreme", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 3)]
			public decimal? E40
			{
				get { return _e40; }
				set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } }
			}
			private decimal? _e40;

			[Caption("5", 0)]
			[Caption("Skupaj notranje raziskovalno-razvojne dejavnosti", 1, Doc = true, ShortDoc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			[XmlElement(Order = 4)]
			public decimal? E50
			{
				get { return _e50; }
				set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } }
			}
			private decimal? _e50;
		}
	}
}
