/*
 * Models the long-term provisions attachment (Priloga 13) as one table plus stored totals. Each
 * row names a provision type and carries the opening balance, increases, usage, release and
 * closing balance for the tax period. Four totals cover columns 3 to 6. A row picks one of seven
 * standard types or a custom one. For a standard type, the row's description comes from the enum's
 * description text instead of the stored field. Setters run amounts through RoundUp, apply a
 * change only if OnPropertyChanging agrees, then raise OnPropertyChanged. The totals are plain
 * stored values and are never summed from the rows here.
 */
#region -- namespaces and defines --

using Quataza.Common;
using Quataza.Common.Util;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
#endregion

namespace Quataza.Classes.Ddpo.V001
{
	[Caption("Priloga 13", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI")]

	public class Att13 : AttachmentBaseClass
	{
		#region -- overrides --

		/// <summary>
		/// Fixed identifier "013", in the same three-digit form as the other attachments.
		/// </summary>
		public override string CobolId { get { return "013"; } }
		#endregion

		#region -- enums --

		/// <summary>
		/// Values start at 1, so 0, the default for an enum field, is not a named member; RowData
		/// therefore initialises its field to CustomType explicitly.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum TypeEnum
		{
			[Caption("Dolgoročne rez. za prejete don.,ki so bile oblik. pred 1.1.06 in so od 1.1.06 dolg. pas. čas. razm.", 0, Doc = true)]
			[Caption("Dolg. rez. za prejete donacije", 1, ShortDoc = true)]
			StandardType1 = 1,

			[Caption("Dolgoročne rezervacije za reorganizacije", 0, Doc = true)]
			[Caption("Dolg. rez. za reorganizacije", 1, ShortDoc = true)]
			StandardType2 = 2,

			[Caption("Dolgoročne rezervacije za pričakovane izgube iz kočljivih pogodb", 0, Doc = true)]
			[Caption("Dolg. rez. za pričakovane izgube", 1, ShortDoc = true)]
			StandardType3 = 3,

			[Caption("Dolgoročne rezervacije za pokojnine", 0, Doc = true)]
			[Caption("Dolg. rez. za pokojnine", 1, ShortDoc = true)]
			StandardType4 = 4,

			[Caption("Dolgoročne rezervacije za jubilejne nagrade", 0, Doc = true)]
			[Caption("Dolg. rez. za jubilejne nagrade", 1, ShortDoc = true)]
			StandardType5 = 5,

			[Caption("Dolgoročne rezervacije za odpravnine ob upokojitvi", 0, Doc = true)]
			[Caption("Dolg. rez. za odpr. ob upokojitvi", 1, ShortDoc = true)]
			StandardType6 = 6,

			[Caption("Dolgoročne rezervacije za dana jamstva", 0, Doc = true)]
			[Caption("Dolg. rez. za dana jamstva", 1, ShortDoc = true)]
			StandardType7 = 7,

			/// <summary>
			/// Used when the provision is not among the seven listed types; for this value
			/// TypeDescription returns the user's own text.
			/// </summary>
			[Caption("Dodatna vrsta dolgoročne rezervacije, ki ni na seznamu", 0, Doc = true)]
			[Caption("Dolf. rez., ki ni na obrazcu", 1, ShortDoc = true)]
			CustomType = 8,
		}
		#endregion

		#region -- table --

		/// <summary>
		/// The single table; Order 0 places it before the total elements, which use Orders 1 to 4.
		/// </summary>
		[XmlArray(Order = 0)]
		public TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }
		TableData _table = new TableData();
		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData>
        {
        }

		/// <summary>
		/// The explicit XML type name keeps this nested row type apart from the RowData types of
		/// the other attachments.
		/// </summary>
		[XmlType("Att13TableRowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			#region -- columns --

			/// <summary>
			/// New rows start as CustomType, so TypeDescription shows free text until a standard
			/// type is chosen.
			/// </summary>
			private TypeEnum _standardType = TypeEnum.CustomType;

			[Caption("1", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Vrsta dolgoročne rezervacije", 1, Doc = true)]
			[XmlElement(Order = 0)]
			public TypeEnum Type { get { return _standardType; } set { if (OnPropertyChanging("Type", _standardType, value)) { _standardType = value; OnPropertyChanged("Type"); } } }


			/// <summary>
			/// Holds only the user's own text; the setter always stores here, even under a standard
			/// type, where the text stays hidden until Type returns to CustomType.
			/// </summary>
			private string _typeDescription;
			[Caption("Vrsta dolgoročne rezervacije - tekstovni opis. Za standardne tipe lahko pustite prazno.", 2, Doc = true)]
			[Caption("1", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Vrsta dolgoročne rezervacije", 1)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.String, MaxChars = 100)]
			public string TypeDescription { get {
					// For StandardType1 to StandardType7 the getter returns
					// EnumUtil.GetDescription(Type) cut to at most 99 characters. A 120-character
					// description gives Substring(0, Math.Min(99, 120)), its first 99 characters,
					// while a 40-character one is returned whole. Any other value falls through to
					// the stored field. Serialization reads this getter, so XML for a standard row
					// carries the description text.
					if (Type == TypeEnum.StandardType1) return (Quataza.Common.Util.EnumUtil.GetDescription(Type)).Substring(0, Math.Min(99, Quataza.Common.Util.EnumUtil.GetDescription(Type).Length));
					if (Type == TypeEnum.StandardType2) return (Quataza.Common.Util.EnumUtil.GetDescription(Type)).Substring(0, Math.Min(99, Quataza.Common.Util.EnumUtil.GetDescription(Type).Length));
					if (Type == TypeEnum.StandardType3) return (Quataza.Common.Util.EnumUtil.GetDescription(Type)).Substring(0, Math.Min(99, Quataza.Common.Util.EnumUtil.GetDescription(Type).Length));
					if (Type == TypeEnum.StandardType4) return (Quataza.Common.Util.EnumUtil.GetDescription(Type)).Substring(0, Math.Min(99, Quataza.Common.Util.EnumUtil.GetDescription(Type).Length));
					if (Type == TypeEnum.StandardType5) return (Quataza.Common.Util.EnumUtil.GetDescription(Type)).Substring(0, Math.Min(99, Quataza.Common.Util.EnumUtil.GetDescription(Type).Length));
					if (Type == TypeEnum.StandardType6) return (Quataza.Common.Util.EnumUtil.GetDescription(Type)).Substring(0, Math.Min(99, Quataza.Common.Util.EnumUtil.GetDescription(Type).Length));
					if (Type == TypeEnum.StandardType7) return (Quataza.Common.Util.EnumUtil.GetDescription(Type)).Substring(0,Math.Min(99,Quataza.Common.Util.EnumUtil.GetDescription(Type).Length));
					return _typeDescription; } set { if (OnPropertyChanging("TypeDescription", _typeDescription, value)) { _typeDescription = value; OnPropertyChanged("TypeDescription"); } } }

			/// <summary>
			/// Opening balance, column 2; like the other amounts it is nullable, so an empty cell
			/// stays null, and it is stored as returned by RoundUp.
			/// </summary>
			private decimal? _e10;
			[Caption("Stanje na začetku davčnega obdobja", 1, Doc = true)]
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 2)]
			public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

			private decimal? _e20;
			[Caption("Povečanja v davčnem obdobju", 1, Doc = true)]
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 3)]
			public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

			private decimal? _e30;
			[Caption("Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 4)]
			public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }

			private decimal? _e40;
			[Caption("Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
			[Caption("5", 0, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 5)]
			public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }

			/// <summary>
			/// Closing balance, captioned 6 = 2 + 3 - 4 - 5, e.g. 100 + 20 - 30 - 10 = 80. The
			/// setter stores the assigned value and neither computes it nor checks it against E10
			/// to E40.
			/// </summary>
			private decimal? _e50;
			[Caption("Stanje na koncu davčnega obdobja", 1, Doc = true)]
			[Caption("6=2+3-4-5", 0)]
			[Caption("6", 2, ShortCut = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			[XmlElement(Order = 6)]
			public decimal? E50 { get { return _e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }

			#endregion

		}
		#endregion

		#region -- totals --

		/// <summary>
		/// Total of column 3 over the rows. There is no total for column 2, and no total is
		/// recomputed when rows change.
		/// </summary>
		private decimal? _e20Sum;
		[Caption("Skupaj - Povečanja v davčnem obdobju", 1, Doc = true)]
		[Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
		[Caption("3", 0, ShortCut = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 1)]
		public decimal? E20Sum { get { return _e20Sum; } set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } }

		private decimal? _e30Sum;
		[Caption("Skupaj - Poraba rezervacij v davčnem obdobju", 1, Doc = true)]
		[Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
		[Caption("4", 0, ShortCut = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 2)]
		public decimal? E30Sum { get { return _e30Sum; } set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } }

		private decimal? _e40Sum;
		[Caption("Skupaj - Odprava rezervacij v davčnem obdobju", 1, Doc = true)]
		[Caption("Skupaj stolpec 5.", 2, ShortDoc = true)]
		[Caption("5", 0, ShortCut = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 3)]
		public decimal? E40Sum { get { return _e40Sum; } set { value = RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } }

		private decimal? _e50Sum;
		[Caption("Skupaj - Stanje na koncu davčnega obdobja", 0, Doc = true)]
		[Caption("Skupaj stolpec 6.", 1, ShortDoc = true)]
		[Caption("6", 0, ShortCut = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 4)]
		public decimal? E50Sum { get { return _e50Sum; } set { value = RoundUp(value, "E50Sum"); if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } } }

		#endregion

	}
}
