/*
 * Att07b1 is the attachment's root type, an AttachmentBaseClass whose serialized content is a
 * single List of RowData entries. It also supplies a fixed CobolId. The List setter uses the same
 * OnPropertyChanging/OnPropertyChanged veto pattern as the nested types.
 */
using System.Collections.Generic;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V004
{
	/// <summary>
	/// 007B1 (Priloga Uredba (za 7b))
	/// </summary>
	/// <remarks>
	/// Obrazec ZA UVELJAVLJANJE DAVČNE REGIJSKE OLAJŠAVE
	/// ZA VLAGANJA V RAZISKAVE IN RAZVOJ
	/// </remarks>
	[Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ", 0)]
	[Caption("Priloga Uredba (za 7b)", 1, ShortDoc = true)]
	[Caption("Priloga Uredba (za 7b) - Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj", 8, Doc = true)]
	[Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 5)]
	[Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 6)]
	[Caption("Naslov projekta / programa", 2)]
	[Caption("Zavezanci, ki imajo dejavnost železniškega in cestnega prevoza ter podjetja v težavah (kot jih opredeljujejo Smernice Skupnosti o državni pomoči za reševanje in prestrukturiranje podjetij v težavah (UL C št. 244 z dne 1.10.2004)) ne morejo uveljavljati davčne regijske olajšave. Vlaganj v raziskave in razvoj, za katere uveljavljate davčno regijsko olajšavo, ni dovoljeno niti v celoti niti delno kombinirati z nobeno drugo obliko državnih pomoči in pomoči de minimis.", 7)]
	[Caption("Razčlenitev stroškov", 4)]
	[Caption("Zap. št.", 3)]

	public partial class Att07b1 : AttachmentBaseClass
	{
		/// <summary>
		/// Starts as an empty list so a new attachment never exposes a null List, although the
		/// setter does not reject null.
		/// </summary>
		private ListData _list = new ListData();
		[Caption("Seznam prilog", 0, Doc = true, ShortDoc = true)]
		[XmlArray(Order=0)]
		public ListData List
		{
			get
			{
				return _list;
			}
			set
			{
				if(OnPropertyChanging("List", _list, value))
				{
					_list = value;
					OnPropertyChanged("List");
				}
			}
		}

		#region Ostalo

		/// <summary>
		/// XmlIgnore keeps this read-only override out of the serialized XML; it returns the same
		/// constant for every instance.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			get
			{
				return "007b1";
			}
		}
		#endregion Ostalo
	}
}
