/*
 * Describes the securities attachment (Priloga 12) as serializable data. It has two tables: A
 * holds the largest single gains and B the largest single losses from selling securities and
 * company shares, and both hold rows of the same RowData type. Every setter follows one pattern: a
 * numeric value first goes through RoundUp, then OnPropertyChanging is asked with the old and new
 * value. Only when it returns true is the field replaced and OnPropertyChanged raised, so a
 * refused change keeps the old value. XML element sequence comes from the Order arguments, not
 * from source order.
 */
#region -- namespaces and defines --

using Quataza.Common;
using Quataza.Common.Util;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
#endregion

namespace Quataza.Classes.Ddpo.V001
{
	[Caption("Priloga 12", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI")]

	public class Att12 : AttachmentBaseClass
	{
		#region -- overrides --

		/// <summary>
		/// Identifier for this attachment, returned as a fixed three-digit string, "012", in the
		/// same form as "013" and "014" in the sibling attachments.
		/// </summary>
		public override string CobolId { get { return "012"; } }
		#endregion

		#region -- enums --

		/// <summary>
		/// Sale kinds A to F have no explicit values, so A is 0 and a row whose E40 was never
		/// assigned reports sale type A.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum SaleTypeEnum
		{
			[Caption("Prodaja na Ljubljanski borzi d. d.", 0, Doc=true)]
			A,
			[Caption("Prodaja na Ljubljanski borzi d. d. v svežnju ali z aplikacijo", 0, Doc=true)]
			B,
			[Caption("Prodaja z neposredno pogodbo s kupcem", 0, Doc=true)]
			C,
			[Caption("Prodaja na borzi s sedežem v Evropski uniji", 0, Doc=true)]
			D,
			[Caption("Prodaja na borzi s sedežem izven Evropske unije", 0, Doc=true)]
			E,
			[Caption("Druge vrste prodaje", 0, Doc=true)]
			F,
		}
		#endregion

		#region -- table --

		/// <summary>
		/// Table A is created empty with the object, so rows can be added at once; the setter
		/// replaces the whole list rather than merging rows.
		/// </summary>
		[Caption("Tabela A", 2, ShortDoc = true)]
		[Caption("A", 0, ShortCut = true)]
		[Caption("TABELA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri prodaji vrednostnih papirjev in deležev v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]

		[XmlArray(Order = 0)]
		public TableAtt012Data TableA { get { return _tableA; } set { if (OnPropertyChanging("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged("TableA"); } } }
		TableAtt012Data _tableA = new TableAtt012Data();
		[Caption("TABELA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaji vrednostnih papirjev in deležev v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]

		[XmlArray(Order = 1)]
		[Caption("Tabela B", 2, ShortDoc = true)]
		[Caption("B", 0, ShortCut = true)]
		public TableAtt012Data TableB { get { return _tableB; } set { if (OnPropertyChanging("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged("TableB"); } } }
		TableAtt012Data _tableB = new TableAtt012Data();
		/// <summary>
		/// TableA and TableB share this one list type, so their rows have identical columns, and
		/// only the captions on the two properties tell gains from losses.
		/// </summary>
		[XmlType("TableAtt012Data")]
		public class TableAtt012Data : BaseList<RowData>
        {
        }

		/// <summary>
		/// Holds form columns 2 to 10, which the ShortCut captions number. XmlElement Order 0 to 8
		/// keeps them in that sequence in the XML.
		/// </summary>
		[XmlType("Att12TableRowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			#region -- columns --

			/// <summary>
			/// Security code; the Format attribute declares a 12-character limit, but this setter
			/// stores any length it is given.
			/// </summary>
			private string _e10;
			[Caption("Vrednostni papir oziroma delež", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 12)]
			[Caption("2", 0, ShortCut = true)]
			[XmlElement(Order = 0)]
			public string E10 { get { return _e10; } set { if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

			private string _e20;
			[Caption("Izdajatelj", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 100)]
			[Caption("3", 0, ShortCut = true)]
			[XmlElement(Order = 1)]
			public string E20 { get { return _e20; } set { if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

			private string _e30;
			[Caption("Oznaka", 2, Doc = true)]
			[Caption("Oznaka", 1, ShortDoc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 12)]
			[Caption("4", 0, ShortCut = true)]
			[XmlElement(Order = 2)]
			public string E30 { get { return _e30; } set { if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }

			/// <summary>
			/// Non-nullable, so it never reads as empty; the default is A, as noted on the enum.
			/// </summary>
			private SaleTypeEnum _e40;
			[Caption("Vrsta prodaje", 2, Doc = true)]
			[Caption("Vrsta prodaje", 1, ShortDoc = true)]
			[Caption("5", 0, ShortCut = true)]
			[XmlElement(Order = 3)]
			public SaleTypeEnum E40 { get { return _e40; } set { if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }

			/// <summary>
			/// Sale date, nullable so an empty cell stays null; the Format attribute marks it as a
			/// date without a time part.
			/// </summary>
			private DateTime? _e50;
			[Caption("Datum prodaje", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[Caption("6", 0, ShortCut = true)]
			[XmlElement(Order = 4)]
			public DateTime? E50 { get { return _e50; } set { if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }

			/// <summary>
			/// Quantity with two fraction digits; its caption asks for a share as a fraction, e.g.
			/// 0.25 for 25 %. The value returned by RoundUp for "E60", not the raw input, is what
			/// gets compared and stored.
			/// </summary>
			private decimal? _e60;
			[Caption("Količina", 3, Doc = true)]
			[Caption("Količina", 2, ShortDoc = true)]
			[Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 1)]
			[Format(FormatTypeEnum.Decimal, FractionDigits = 2)]
			[Caption("7", 0, ShortCut = true)]
			[XmlElement(Order = 5)]
			public decimal? E60 { get { return _e60; } set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }

			private decimal? _e70;
			[Caption("Cena na enoto", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[Caption("8", 0, ShortCut = true)]
			[XmlElement(Order = 6)]
			public decimal? E70 { get { return _e70; } set { value = RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } }

			/// <summary>
			/// Captioned as column 7 × column 8, e.g. quantity 100 at 12.50 gives 1250.00. The
			/// setter only stores what is assigned and does not derive it from E60 and E70, so
			/// callers keep the three consistent.
			/// </summary>
			private decimal? _e80;
			[Caption("Skupna vrednost prodaje", 3, Doc = true)]
			[Caption("Skupna vrednost prodaje (7 * 8)", 1)]
			[Caption("Skupna vrednost prodaje", 2, ShortDoc = true)]
			[Caption("9", 0, ShortCut = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 7)]
			public decimal? E80 { get { return _e80; } set { value = RoundUp(value, "E80"); if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } }

			/// <summary>
			/// Carries both a profit caption and a loss caption because the same row type serves
			/// Table A for gains and Table B for losses.
			/// </summary>
			private decimal? _e90;
			[Caption("Ustvarjena dobiček/izguba", 1, Doc = true, ShortDoc = true)]
			[Caption("Ustvarjena dobiček", 2)]
			[Caption("Ustvarjena izguba", 3)]
			[Caption("10", 0, ShortCut = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 8)]
			public decimal? E90 { get { return _e90; } set { value = RoundUp(value, "E90"); if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } } }

			#endregion

		}
		#endregion

	}
}
