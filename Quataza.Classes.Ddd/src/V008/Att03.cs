/*
 * Models the balance-sheet attachment as two groups that are created up front, assets in Group1
 * and liabilities in Group2, and serialized in that sequence by their XmlElement Order values.
 */
using Quataza.Common;
using System.Xml.Serialization;


namespace Quataza.Classes.Ddd
{
	namespace V008
	{
		[CaptionAttribute("I. SREDSTVA", 5)]
		[CaptionAttribute("II. OBVEZNOSTI DO VIROV SREDSTEV", 6)]
		[CaptionAttribute("PODATKI IZ BILANCE STANJA", 0)]
		[CaptionAttribute("Tekočega leta", 3)]
		[CaptionAttribute("Preteklega leta", 4)]
		[CaptionAttribute("Priloga 3", 1, ShortDoc = true, Doc = true)]
		[CaptionAttribute("Znesek na dan", 2)]
		public partial class Att03 : AttachmentBaseClass
		{
			[CaptionAttribute("I. Sredstva", 0, ShortDoc = true, Doc = true), XmlElement(Order = 0)]
			public Group1Data Group1
			{
				get
				{
					return this._group1;
				}
				set
				{
					// OnPropertyChanging first sees the name with the old and new value and can
					// refuse; only when it returns true is the group replaced and
					// OnPropertyChanged raised.
					if (this.OnPropertyChanging("Group1", this._group1, value))
					{
						this._group1 = value;
						this.OnPropertyChanged("Group1");
					}
				}
			}

			[CaptionAttribute("II. Obveznosti do virov sredstev", 0, Doc = true), XmlElement(Order = 1)]
			public Group2Data Group2
			{
				get
				{
					return this._group2;
				}
				set
				{
					if (this.OnPropertyChanging("Group2", this._group2, value))
					{
						this._group2 = value;
						this.OnPropertyChanged("Group2");
					}
				}
			}

			private Att03.Group1Data _group1 = new Att03.Group1Data();
			private Att03.Group2Data _group2 = new Att03.Group2Data();
			/// <summary>
			/// Returns the same code for every instance; XmlIgnore keeps it out of the XML, so it
			/// needs no Order.
			/// </summary>
			[XmlIgnore()]
			public override string CobolId
			{
				get
				{
					return "311";
				}
			}
		}
	}
}
