/*
 * Defines one attachment of a tax form as a serializable data object: two tables, A and B, hold
 * the ten largest individual gains and the ten largest individual losses from sales of securities,
 * other shares and investment coupons. Both tables use the same list type of RowData, so a single
 * row class describes a sale in either table. Each property setter follows one pattern: it
 * optionally rounds the value, asks OnPropertyChanging whether the change may go ahead, and only
 * then stores the value and raises OnPropertyChanged. Caption, Format and XML attributes carry the
 * labels, display formats and element order used when the object is shown or serialized.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Enumerators;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common.Util;

namespace Quataza.Classes.Ddpo.V002
{
	[Caption("Priloga 12", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI,  DRUGIMI DELEŽI IN INVESTICIJSKIMI KUPONI", 0)]
	public class Att12 : AttachmentBaseClass
	{
	    /// <summary>
	    /// Both tables start as empty instances rather than null, so TableA and TableB return a
	    /// list even before anything is assigned or deserialized.
	    /// </summary>
	    TableAtt012Data _tableA = new TableAtt012Data();
	    TableAtt012Data _tableB = new TableAtt012Data();
	    
	    /// <summary>
	    /// Order 0 here and Order 1 on TableB make XML serialization write table A before table B.
	    /// </summary>
	    [XmlArray(Order = 0), Caption("Tabela A", 2, ShortDoc = true)]
        [Caption("TABELA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri prodaji vrednostnih papirjev, drugih deležev ter investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]
        [Caption("A", 0, ShortCut = true)]
	    public TableAtt012Data TableA
	    {
            get { return _tableA; }
            // The new list is stored and the change announced only when OnPropertyChanging returns
            // true; otherwise the previous list stays in place. Nothing here stops null from being
            // assigned.
            set { if (OnPropertyChanging("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged("TableA"); } }
	    }

	    [Caption("B", 0, ShortCut = true)]
 	    [Caption("Tabela B", 2, ShortDoc = true)]
        [Caption("TABELA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaji vrednostnih papirjev, drugih deležev ter investicijskih kuponov v gospodarskih družbah v davčnem obdobju", 1, Doc = true)]
        [XmlArray(Order = 1)]
        public TableAtt012Data TableB
        {
            get { return _tableB; }
            set { if (OnPropertyChanging("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged("TableB"); } }
        }



		/// <summary>
		/// CobolId returns the fixed identifier "012" for this attachment; it is get-only, so the
		/// XML serializer does not write it.
		/// </summary>
		public override string CobolId
		{
			get { return "012"; }
		}

	    /// <summary>
	    /// The explicit XML type name keeps the list type's name fixed in serialized output
	    /// regardless of the nested class name.
	    /// </summary>
	    [XmlType("TableAtt012Data")]
		public class TableAtt012Data : BaseList<RowData>
		{
		}

        /// <summary>
        /// The XML serializer writes these values by member name, A to F. A field of this type that
        /// is never set holds A, because A is the first member and has the value 0.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum SaleTypeEnum
        {
            [Caption("Prodaja na Ljubljanski borzi d. d.", 0, Doc = true)]
            A,
            [Caption("Prodaja na Ljubljanski borzi d. d. v svežnju ali z aplikacijo", 0, Doc = true)]
            B,
            [Caption("Prodaja z neposredno pogodbo s kupcem", 0, Doc = true)]
            C,
            [Caption("Prodaja na borzi s sedežem v Evropski uniji", 0, Doc = true)]
            D,
            [Caption("Prodaja na borzi s sedežem izven Evropske unije", 0, Doc = true)]
            E,
            [Caption("Druge vrste prodaje", 0, Doc = true)]
            F
        }

        /// <summary>
        /// The explicit XML type name keeps this RowData distinct from other nested RowData
        /// classes. Each property follows the same guarded set-and-notify pattern as the tables.
        /// </summary>
        [XmlType("Att12TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
	    {
            private string _e10;
            /// <summary>
            /// MaxChars is only declared through the Format attribute: the setter stores any string
            /// it is given, whatever its length.
            /// </summary>
            [XmlElement(Order = 0)]
            [Format(MaxChars = 12)]
            [Caption("Vrednostni papir, inv.kupon oziroma delež", 1, Doc = true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Vrednostni papir, inv.kupon oziroma delež", 2)]
            public string E10
            {
                get { return _e10; }
                set
                {
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            private string _e20;
            [XmlElement(Order = 1)]
            [Format(MaxChars = 100)]
	        [Caption("Izdajatelj", 1, Doc = true, ShortDoc = true)] 
	        [Caption("3", 0, ShortCut = true)]
	        [Caption("Izdajatelj", 2)]
            public string E20
            {
                get { return _e20; }
                set
                {
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            private string _e30;
	        [Caption("Oznaka", 1, Doc = true, ShortDoc = true)]
	        [Caption("Oznaka", 2)]
	        [Caption("4", 0, ShortCut = true)]
            [XmlElement(Order = 2)]
            [Format(MaxChars = 12)]
            public string E30
            {
                get { return _e30; }
                set
                {
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Until it is assigned, _e40 holds SaleTypeEnum.A, so a new row reports that sale type
            /// rather than no value.
            /// </summary>
            private SaleTypeEnum _e40;
            [XmlElement(Order = 3)]
	        [Caption("Vrsta prodaje", 1, Doc = true, ShortDoc = true)]
	        [Caption("5", 0, ShortCut = true)]
	        [Caption("Vrsta prodaje", 2)]
            public SaleTypeEnum E40
            {
                get { return _e40; }
                set
                {
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// Nullable, so a row can exist with no sale date; the Format attribute asks for the
            /// date to be shown without a time part.
            /// </summary>
            DateTime? _e50;
            [Caption("6", 0, ShortCut = true)]
            [Caption("Datum prodaje", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 4)]
	        [Caption("Datum prodaje", 2)]
	        [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? E50
            {
                get { return _e50; }
                set
                {
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }

            private decimal? _e60;
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal, FractionDigits = 4)]
            [Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 1)]
            [Caption("Količina", 3, ShortDoc = true)]
            [Caption("7", 0, ShortCut = true)]
            [Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", 2, Doc = true)]
	        public decimal? E60
            {
                get { return _e60; }
                set
                {
                    // Rounding happens before OnPropertyChanging, so the comparison and the stored
                    // value both use the rounded number, not the raw input. FractionDigits = 4 is
                    // declared for this field, and per its caption a 25% share is entered as 0.25.
                    value = RoundUp(value, "E60");

                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }

                }
            }

            private decimal? _e70;
            [Caption("8", 0, ShortCut = true)]
            [Caption("Cena na enoto", 1, Doc = true, ShortDoc = true)]
            [Caption("Cena na enoto", 2)]
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E70
            {
                get { return _e70; }
                set
                {
                    // Rounded before the change check, the same way as E60.
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            decimal? _e80;
	        [Caption("Skupna vrednost prodaje", 2)]
	        [Caption("9", 0, ShortCut = true)]
	        [Caption("Skupna vrednost prodaje", 1, Doc = true, ShortDoc = true)]
	        [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 7)]
            public decimal? E80
            {
                get { return _e80; }
                set
                {
                    // E80 is stored as given after rounding; the setter does not derive it from
                    // E60 and E70. For example, a quantity of 100 at 2.50 per unit would give 250,
                    // but nothing here computes or checks that.
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }

            private decimal? _e90;
	        /// <summary>
	        /// One row class serves both tables, so E90 carries a gain caption and a loss caption
	        /// alongside a combined one; the stored number is the same in either table.
	        /// </summary>
	        [Caption("10", 0, ShortCut = true)]
	        [Caption("Ustvarjena izguba", 2)]
	        [Caption("Ustvarjeni dobiček", 1)]
	        [Caption("Ustvarjena dobiček/izguba", 3, Doc = true, ShortDoc = true)]
	        [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 8)]
            public decimal? E90
            {
                get { return _e90; }
                set
                {
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
	    }

	}
}
