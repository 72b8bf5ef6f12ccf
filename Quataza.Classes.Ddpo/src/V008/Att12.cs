using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Util;
namespace Quataza.Classes.Ddpo.V008
{
    /// <summary>
    /// Priloga 12
    /// PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI,  DRUGIMI DELEŽI IN INVESTICIJSKIMI KUPONI
    /// </summary>

    [Caption("Priloga 12", Order = 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI,  DRUGIMI DELEŽI IN INVESTICIJSKIMI KUPONI", Order = 0)]
    public class Att12 : AttachmentBaseClass
    {
        /// <summary>
        /// Table A and table B share one row type and one list type, so any column added to RowData
        /// appears in both the gains table and the losses table.
        /// </summary>
        private TableAtt012Data _tableA = new TableAtt012Data();
        private TableAtt012Data _tableB = new TableAtt012Data();

        /// <summary>
        /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
        /// TABELA  A: Deset vrednostno najvišjih posamičnih dobičkov pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
        /// </summary>
        [XmlArray(Order = 0)]
        [Caption("A", Order = 0, ShortCut = true)]
        [Caption("Preglednica A", Order = 2, ShortDoc = true)]
        [Caption("PREGLEDNICA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", Order = 1, Doc = true)]
        public TableAtt012Data TableA
        {
            get { return _tableA; }
            set
            {
                // The new list is stored only when OnPropertyChanging accepts it; a refused change
                // leaves the old list in place and raises no OnPropertyChanged.
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        /// <summary>
        /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
        /// TABELA  B: Deset vrednostno najvišjih posamičnih izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
        /// </summary>
        [XmlArray(Order = 1)]
        [Caption("B", Order = 0, ShortCut = true)]
        [Caption("Preglednica B", Order = 2, ShortDoc = true)]
        [Caption("PREGLEDNICA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju", Order = 1, Doc = true)]
        public TableAtt012Data TableB
        {
            get { return _tableB; }
            set
            {
                if (OnPropertyChanging("TableB", _tableB, value))
                {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }

        /// <summary>
        /// The attachment code is a fixed three-digit string with leading zeros, so it must stay a
        /// string and not become a number.
        /// </summary>
        public override string CobolId
        {
            get { return "012"; }
        }

        #region Nested type: RowData
        /// <summary>
        /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
        /// TABELA A/B: Deset vrednostno najvišjih posamičnih dobičkov/izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
        /// </summary>
        [XmlType(TypeName = "Att12TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {

            /// <summary>
            /// Rows carry no rank or sort key, so any ordering of the ten largest amounts comes
            /// from the order of items in the list.
            /// </summary>
            private string _e10;
            /// <summary>
            /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - 
            /// Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
            /// TABELA A/B: Deset vrednostno najvišjih posamičnih dobičkov/izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
            /// Vrednostni papir, inv.kupon oziroma delež
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("2", Order = 0, ShortCut = true)]
            [Caption("Vrednostni papir, inv.kupon oziroma delež", Order = 1, ShortDoc = true, Doc = true)]
            [Caption("Vrednostni papir, inv.kupon oziroma delež", Order = 2)]
            [Format(FormatTypeEnum.String, MaxChars = 12)]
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
            /// <summary>
            /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - 
            /// Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
            /// TABELA A/B: Deset vrednostno najvišjih posamičnih dobičkov/izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
            /// Izdajatelj
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("3", Order = 0, ShortCut = true)]
            [Caption("Izdajatelj", Order = 1, ShortDoc = true, Doc = true)]
            [Caption("Izdajatelj", Order = 2)]
            [Format(FormatTypeEnum.String, MaxChars = 100)]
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
            /// <summary>
            /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - 
            /// Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
            /// TABELA A/B: Deset vrednostno najvišjih posamičnih dobičkov/izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
            /// Oznaka
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("4", Order = 0, ShortCut = true)]
            [Caption("Oznaka", Order = 1, ShortDoc = true, Doc = true)]
            [Caption("Oznaka", Order = 2)]
            [Format(FormatTypeEnum.String, MaxChars = 12)]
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
            /// An enum field defaults to A (value 0), so a new row counts as sold on the Ljubljana
            /// exchange until the user picks another sale type.
            /// </summary>
            private SaleTypeEnum _e40;
            /// <summary>
            /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - 
            /// Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
            /// TABELA A/B: Deset vrednostno najvišjih posamičnih dobičkov/izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
            /// Vrsta prodaje
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("5", Order = 0, ShortCut = true)]
            [Caption("Vrsta prodaje", Order = 1, ShortDoc = true, Doc = true)]
            [Caption("Vrsta prodaje", Order = 2)]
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
            /// A null date means the sale date is not yet entered; the Date format governs how a
            /// set value is shown and written.
            /// </summary>
            private DateTime? _e50;
            /// <summary>
            /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - 
            /// Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
            /// TABELA A/B: Deset vrednostno najvišjih posamičnih dobičkov/izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
            /// Datum prodaje
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("6", Order = 0, ShortCut = true)]
            [Caption("Datum prodaje", Order = 1, ShortDoc = true, Doc = true)]
            [Caption("Datum prodaje", Order = 2)]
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

            /// <summary>
            /// The quantity may be a fraction of a holding, as 0.25 for a 25% share, and keeps up
            /// to four decimal places.
            /// </summary>
            private decimal? _e60;
            /// <summary>
            /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - 
            /// Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
            /// TABELA A/B: Deset vrednostno najvišjih posamičnih dobičkov/izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
            /// Količina (delež vpišite v decimalkah - npr 0,25 za 25%)
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("7", Order = 0, ShortCut = true)]
            [Caption("Količina", Order = 3, ShortDoc = true)]
            [Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", Order = 1)]
            [Caption("Količina (delež vpišite v decimalkah - npr 0,25 za 25%)", Order = 2, Doc = true)]
            [Format(FormatTypeEnum.Decimal, FractionDigits = 4)]
            public decimal? E60
            {
                get { return _e60; }
                set
                {
                    // Rounding runs before the change check, so the guard compares the rounded
                    // value with the stored one, and a value equal after rounding is still passed
                    // through the normal change path.
                    value = RoundUp(value, "E60");

                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }

            private decimal? _e70;
            /// <summary>
            /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - 
            /// Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
            /// TABELA A/B: Deset vrednostno najvišjih posamičnih dobičkov/izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
            /// Cena na enoto
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("8", Order = 0, ShortCut = true)]
            [Caption("Cena na enoto", Order = 1, ShortDoc = true, Doc = true)]
            [Caption("Cena na enoto", Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E70
            {
                get { return _e70; }
                set
                {
                    // The same round-then-check order applies to every money field, so the stored
                    // value is always the one RoundUp returned for this field name.
                    value = RoundUp(value, "E70");

                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }

            /// <summary>
            /// Nothing here ties the total sale value to quantity times unit price; the three
            /// fields are set independently.
            /// </summary>
            private decimal? _e80;
            /// <summary>
            /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - 
            /// Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
            /// TABELA A/B: Deset vrednostno najvišjih posamičnih dobičkov/izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
            /// Skupna vrednost prodaje
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("9", Order = 0, ShortCut = true)]
            [Caption("Skupna vrednost prodaje", Order = 1, ShortDoc = true, Doc = true)]
            [Caption("Skupna vrednost prodaje", Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E80
            {
                get { return _e80; }
                set
                {
                    value = RoundUp(value, "E80");

                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }

            /// <summary>
            /// Column 10 holds the gain in table A and the loss in table B, which is why it carries
            /// two separate captions, one per table.
            /// </summary>
            private decimal? _e90;
            /// <summary>
            /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - 
            /// Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:
            /// TABELA A/B: Deset vrednostno najvišjih posamičnih dobičkov/izgub pri prodaji vrednostnih papirjev, drugih deležev in investicijskih kuponov v gospodarskih družbah v davčnem obdobju
            /// Ustvarjeni dobiček/izguba
            /// </summary>			
            [XmlElement(Order = 8)]
            [Caption("10", Order = 0, ShortCut = true)]
            [Caption("Ustvarjeni dobiček/izguba", Order = 3, ShortDoc = true, Doc = true)]
            [Caption("Ustvarjeni dobiček", Order = 1)]
            [Caption("Ustvarjena izguba", Order = 2)]
            [Format(FormatTypeEnum.Currency)]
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
        #endregion

        /// <summary>
        /// The numeric values 0 to 5 follow declaration order; reordering or renumbering members
        /// changes the values held by existing rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum SaleTypeEnum
        {
            [Caption("Prodaja na Ljubljanski borzi d. d.", Order = 0, Doc = true)]
            A = 0,

            [Caption("Prodaja na Ljubljanski borzi d. d. v svežnju ali z aplikacijo", Order = 0, Doc = true)]
            B = 1,

            [Caption("Prodaja z neposredno pogodbo s kupcem", Order = 0, Doc = true)]
            C = 2,

            [Caption("Prodaja na borzi s sedežem v Evropski uniji", Order = 0, Doc = true)]
            D = 3,

            [Caption("Prodaja na borzi s sedežem izven Evropske unije", Order = 0, Doc = true)]
            E = 4,

            [Caption("Druge vrste prodaje", Order = 0, Doc = true)]
            F = 5
        }

        /// <summary>
        /// Podatki v zvezi z vrednostnimi papirji,  drugimi deleži in investicijskimi kuponi - 
        /// Podatki za obdobje od 1.1. do 31.12. vseh let od vključno leta 2020:  TABELA A/B
        /// </summary>
        [XmlType(TypeName = "TableAtt012Data")]
        public class TableAtt012Data : BaseList<RowData>
        {
        }
    }
    
    
    
}
