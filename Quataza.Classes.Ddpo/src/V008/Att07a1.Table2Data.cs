/*
 * Holds the second table of the Att07a1 attachment: three nullable currency amounts, E60, E70 and
 * E80. The setters follow the same pattern as Table1Data. Each value is adjusted by RoundUp and
 * passed to OnPropertyChanging. It is stored, with an OnPropertyChanged notification, only when
 * that call allows the change.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V008
{
	public partial class Att07a1
	{
		[XmlType(AnonymousType = true)]
		[Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
		public class Table2Data : BaseClass
		{
			/// <summary>
			/// The ShortDoc caption at index 1 is the short label, and the Doc caption at index 2
			/// carries the full wording. The long text is joined with + at compile time, so
			/// splitting it mid-word does not change the string. XmlElement Order counts from 0
			/// again in each class.
			/// </summary>
			[Caption("6", 0)]
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci", 1, ShortDoc = true)]
			[Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnih" +
				" projektih oziroma programih", 2, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			[XmlElement(Order = 0)]
			public decimal? E60
			{
				get { return _e60; }
				set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } }
			}
			private decimal? _e60;

			[Caption("7", 0)]
			[Caption("Stroški pogodb za izvajanje", 1, ShortDoc = true)]
			[Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno" +
				"-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskov" +
				"alno-razvojnih dejavnosti", 2, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? E70
			{
				get { return _e70; }
				set { value = RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } }
			}
			private decimal? _e70;

			[Caption("8", 0)]
			[Caption("Skupaj zunanje raziskovalno-razvojne dejavnosti", 1, ShortDoc = true, Doc = true)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			[XmlElement(Order = 2)]
			public decimal? E80
			{
				get { return _e80; }
				set { value = RoundUp(value, "E80"); if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } }
			}
			private decimal? _e80;
		}
	}
}
