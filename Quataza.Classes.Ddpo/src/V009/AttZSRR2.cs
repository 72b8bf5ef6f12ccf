/*
 * Models the attachment form for claiming a tax relief for investment. It has header municipality
 * and settlement codes, two fixed rows (new equipment and new intangible assets), and a total for
 * each of the three amount columns. Each row holds the invested amount, the possible relief and
 * the relief used. Every decimal setter passes its value through RoundUp and then through the same
 * OnPropertyChanging/OnPropertyChanged gate used by AttZSRR1.
 */
using Quataza.Common;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V009
{
	[Caption("UREDBA RDP (investicije)", 1, Doc = true, ShortDoc = true)]
	[Caption("Obrazec za uveljavljanje davčne olajšave za investiranje na problemskih območjih z visoko brezposelnostjo (28. člen Zakona o spodbujanju skladnega regionalnega razvoja) in v Pomurski regiji (6. člen Zakona o razvojni podpori Pomurski regiji v obdobju 2010–2015)")]
	public class AttZSRR2 : AttachmentBaseClass
	{
		/// <summary>
		/// An explicit XML type name is given here instead of the class name, so this RowData is
		/// not emitted under the same type name as AttZSRR1's nested RowData.
		/// </summary>
		[XmlType("AttPomur2RowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			[Caption("2", ShortCut = true, ShortDoc = true)]
			[Caption("Znesek investicije v davčnem obdobju", 1, Doc = true)]
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					value = RoundUp(value, "E20");

					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}
			decimal? _e20;

			/// <summary>
			/// The caption describes this as 70 percent of the invested amount, so E20 = 10000.00
			/// corresponds to E30 = 7000.00. The class stores E30 as given after RoundUp rather
			/// than deriving it from E20.
			/// </summary>
			[Caption("3", ShortCut = true, ShortDoc = true)]
			[Caption("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
			public decimal? E30
			{
				get { return _e30; }
				set
				{
					value = RoundUp(value, "E30");

					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}
			decimal? _e30;

			/// <summary>
			/// Column 4 holds the part of the possible relief actually used in the period.
			/// </summary>
			[Caption("4", ShortCut = true, ShortDoc = true)]
			[Caption("Znesek koriščenja davčne olajšave", 1, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 4)]
			public decimal? E40
			{
				get { return _e40; }
				set
				{
					value = RoundUp(value, "E40");

					if (OnPropertyChanging("E40", _e40, value))
					{
						_e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}
			decimal? _e40;
		}


		[Caption("Kraj opravljanja gospodarske dejavnosti - šifra občine", Doc = true)]
		[Caption("Šifra občine", ShortDoc = true)]
		[XmlElement(Order = 0)]
		public string Community
		{
			get { return _community; }
			set
			{
				if (OnPropertyChanging("Community", _community, value))
				{
					_community = value;
					OnPropertyChanged("Community");
				}
			}
		}
		string _community;

		[Caption("Kraj opravljanja gospodarske dejavnosti - šifra naselja", Doc = true)]
		[Caption("Šifra naselja", ShortDoc = true)]
		[XmlElement(Order = 1)]
		public string Settlement
		{
			get { return _settlement; }
			set
			{
				if (OnPropertyChanging("Settlement", _settlement, value))
				{
					_settlement = value;
					OnPropertyChanged("Settlement");
				}
			}
		}
		string _settlement;

		/// <summary>
		/// The column totals are separate stored values. They are not recomputed from Equipment and
		/// IntangibleAssets when those rows change.
		/// </summary>
		[Caption("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)]
		[Caption("Skupaj stolpec 2.", 2, ShortDoc = true)]
		[Caption("2", ShortCut = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 4)]
		public decimal? E20Sum
		{
			get { return _e20Sum; }
			set
			{
				value = RoundUp(value, "E20Sum");

				if (OnPropertyChanging("E20Sum", _e20Sum, value))
				{
					_e20Sum = value;
					OnPropertyChanged("E20Sum");
				}
			}
		}
		decimal? _e20Sum;

		[Caption("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
		[Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
		[Caption("3", ShortCut = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 5)]
		public decimal? E30Sum
		{
			get { return _e30Sum; }
			set
			{
				value = RoundUp(value, "E30Sum");

				if (OnPropertyChanging("E30Sum", _e30Sum, value))
				{
					_e30Sum = value;
					OnPropertyChanged("E30Sum");
				}
			}
		}
		decimal? _e30Sum;

		[Caption("Skupaj - Koriščenje dačne olajšave", 1, Doc = true)]
		[Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
		[Caption("4", ShortCut = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 6)]
		public decimal? E40Sum
		{
			get { return _e40Sum; }
			set
			{
				value = RoundUp(value, "E40Sum");

				if (OnPropertyChanging("E40Sum", _e40Sum, value))
				{
					_e40Sum = value;
					OnPropertyChanged("E40Sum");
				}
			}
		}
		decimal? _e40Sum;

		/// <summary>
		/// The two rows are fixed properties rather than a list, serialized at orders 2 and 3
		/// between the settlement code and the totals. Both start as new empty rows, so neither is
		/// null on a fresh form.
		/// </summary>
		[Caption("Nove začetne investicije v opremo", Doc = true, ShortDoc = true)]
		[XmlElement(Order = 2)]
		public AttZSRR2.RowData Equipment
		{
			get { return _equipment; }
			set
			{
				if (OnPropertyChanging("Equipment", _equipment, value))
				{
					_equipment = value;
					OnPropertyChanged("Equipment");
				}
			}
		}
		RowData _equipment = new RowData();


		[Caption("Nove začetne investicije v neopredmetena sredstva", Doc = true, ShortDoc = true)]
		[XmlElement(Order = 3)]
		public AttZSRR2.RowData IntangibleAssets
		{
			get { return _intangibleAssets; }
			set
			{
				if (OnPropertyChanging("IntangibleAssets", _intangibleAssets, value))
				{
					_intangibleAssets = value;
					OnPropertyChanged("IntangibleAssets");
				}
			}
		}
		RowData _intangibleAssets = new RowData();

		/// <summary>
		/// Fixed identifier for this form, distinct from AttZSRR1's.
		/// </summary>
		public override string CobolId
		{
			get { return "812"; }
		}
	}
}
