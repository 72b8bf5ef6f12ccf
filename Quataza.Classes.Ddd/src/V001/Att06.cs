/*
 * Holds the loss-coverage attachment as eight period rows, N7 for the oldest through N for the
 * current period, followed by five nullable totals, all written by XmlSerializer in the fixed
 * element order 0 to 12. Every setter goes through the base class. The totals first replace the
 * incoming value with RoundUp's result. Then every property calls OnPropertyChanging with its
 * name, old and new value, and stores the value and calls OnPropertyChanged only when that returns
 * true. The setters store each value as given and do not compute the column relations shown in the
 * captions, such as 4 = 2 + 3.
 */
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V001
{
    /// <summary>
    /// PRILOGA K DOH-KO
    /// PODATEK POD ZAP. ŠT. 15.1 OBRAČUNA
    /// PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE
    /// </summary>
    [Caption("Priloga 6", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.1 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE", 0)]
    public partial class Att06 : AttachmentBaseClass
    {
        /// <summary>
        /// Captions n-7 through n label each row by its distance from period n; N7 comes first in
        /// the XML with Order 0.
        /// </summary>
        [Caption("n-7",   ShortDoc = true, Doc = true)]
        [XmlElement(Order = 0)] 
        public PeriodAtt006Data N7
        {
            get { return _n7; }
            // A false result from OnPropertyChanging leaves _n7 untouched and raises no
            // OnPropertyChanged, so listeners only hear about values that were actually stored.
            set { if (OnPropertyChanging("N7", _n7, value)) { _n7 = value; OnPropertyChanged("N7"); } }
        }
        /// <summary>
        /// Starts as an empty row rather than null, so the cells of a new attachment can be read or
        /// set without creating the row first; the setter can still replace it with null.
        /// </summary>
        private PeriodAtt006Data _n7 = new PeriodAtt006Data();
        
        /// <summary>
        /// Once any member uses Order, XmlSerializer requires it on every serialized member, and
        /// the numbers fix the element sequence, so a new property needs its own unused Order
        /// value.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("n-6",   ShortDoc = true, Doc = true)]
        public PeriodAtt006Data N6
        {
            get { return _n6; }
            set { if (OnPropertyChanging("N6", _n6, value)) { _n6 = value; OnPropertyChanged("N6"); } }
        }
        private PeriodAtt006Data _n6 = new PeriodAtt006Data();
        
        [XmlElement(Order = 2)]
        [Caption("n-5",   ShortDoc = true, Doc = true)]
        public PeriodAtt006Data N5
        {
            get { return _n5; }
            set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } }
        }
        private PeriodAtt006Data _n5 = new PeriodAtt006Data();
        
        [XmlElement(Order = 3)]
        [Caption("n-4",   ShortDoc = true, Doc = true)]
        public PeriodAtt006Data N4
        {
            get { return _n4; }
            set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } }
        }
        private PeriodAtt006Data _n4 = new PeriodAtt006Data();
        
        [XmlElement(Order = 4)]
        [Caption("n-3",   ShortDoc = true, Doc = true)]
        public PeriodAtt006Data N3
        {
            get { return _n3; }
            set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } }
        }
        private PeriodAtt006Data _n3 = new PeriodAtt006Data();
        
        [XmlElement(Order = 5)]
        [Caption("n-2",   ShortDoc = true, Doc = true)]
        public PeriodAtt006Data N2
        {
            get { return _n2; }
            set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } }
        }
        private PeriodAtt006Data _n2 = new PeriodAtt006Data();
        
        [XmlElement(Order = 6)]
        [Caption("n-1",   ShortDoc = true, Doc = true)]
        public PeriodAtt006Data N1
        {
            get { return _n1; }
            set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } }
        }
        private PeriodAtt006Data _n1 = new PeriodAtt006Data();
        
        /// <summary>
        /// N is the current period, serialized last among the rows (Order 7) and just before the
        /// totals, which start at Order 8.
        /// </summary>
        [XmlElement(Order = 7)]
        [Caption("n",   ShortDoc = true, Doc = true)]
        public PeriodAtt006Data N
        {
            get { return _n; }
            set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } }
        }
        /// <summary>
        /// Like the other rows, it starts non-null so that N.E40 and the other cells are reachable
        /// on a fresh instance.
        /// </summary>
        private PeriodAtt006Data _n = new PeriodAtt006Data();
        

        #region E10  private decimal? _e10Sum

        ///<summary>2
        ///Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij</summary>
        [Caption("2", ShortCut = true)]
        [Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Caption("Skupaj", 3)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 8)]
        public decimal? E10Sum
        {
            get
            {
                return _e10Sum;
            }
            set
            {
                // The change check and the field both see RoundUp's result for E10Sum, not the
                // caller's number.
                value = RoundUp(value, "E10Sum");
                if (OnPropertyChanging("E10Sum", _e10Sum, value))
                {
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }
        /// <summary>
        /// Null by default and kept distinct from 0, so a new attachment starts with no total
        /// entered.
        /// </summary>
        private decimal? _e10Sum;
		#endregion

        #region E20  private decimal? _e20Sum

        ///<summary>3
        ///Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora</summary>
        [Caption("3", ShortCut = true)]
        [Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 9)]
        public decimal? E20Sum
        {
            get
            {
                return _e20Sum;
            }
            set
            {
                value = RoundUp(value, "E20Sum");
                // OnPropertyChanging receives the old _e20Sum and the already processed value
                // before the field is overwritten; a false result keeps the old total.
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }
        private decimal? _e20Sum;
		#endregion

        #region E30  private decimal? _e30Sum

        ///<summary>4
        ///Skupaj - Skupaj nepokrita davčna izguba</summary>
        [Caption("4", ShortCut = true)]
        [Caption("Skupaj - Skupaj nepokrita davčna izguba", 1, Doc = true)]
        [Caption("Skupaj 4", 2, ShortDoc = true)]
        [Caption("4 = 2 + 3", 3)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 10)]
        public decimal? E30Sum
        {
            get
            {
                return _e30Sum;
            }
            set
            {
                // Stored as given, with no check against the caption 4 = 2 + 3: for example,
                // E10Sum 1000.00 and E20Sum -200.00 imply 800.00, but any assigned value is kept.
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value))
                {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }
        private decimal? _e30Sum;
		#endregion

        #region E40  private decimal? _e40Sum

        ///<summary>5
        ///Skupaj - Pokrivanje davčne izgube v davčnem obdobju n</summary>
        [Caption("5", ShortCut = true)]
        [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju n", 1, Doc = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 11)]
        public decimal? E40Sum
        {
            get
            {
                return _e40Sum;
            }
            set
            {
                value = RoundUp(value, "E40Sum");
                // OnPropertyChanged is raised only inside the accepted branch, after _e40Sum
                // already holds the new value, so handlers read the updated total.
                if (OnPropertyChanging("E40Sum", _e40Sum, value))
                {
                    _e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }
        private decimal? _e40Sum;
		#endregion

        #region E50  private decimal? _e50Sum

        ///<summary>6
        ///Skupaj - Ostanek nepokrite davčne izgube</summary>
        [Caption("6", ShortCut = true)]
        [Caption("Skupaj - Ostanek nepokrite davčne izgube", 1, Doc = true)]
        [Caption("Skupaj 6", 2, ShortDoc = true)]
        [Caption("6 = 4 - 5", 3)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 12)]
        public decimal? E50Sum
        {
            get
            {
                return _e50Sum;
            }
            set
            {
                // The 6 = 4 - 5 relation is not enforced either: with E30Sum 800.00 and E40Sum
                // 300.00 the caption expects 500.00 here, yet the setter keeps whatever value it
                // receives.
                value = RoundUp(value, "E50Sum");
                if (OnPropertyChanging("E50Sum", _e50Sum, value))
                {
                    _e50Sum = value;
                    OnPropertyChanged("E50Sum");
                }
            }
        }
        private decimal? _e50Sum;
		#endregion

        /// <summary>
        /// XmlIgnore keeps this fixed identifier out of the attachment XML, and the getter returns
        /// the same string on every call.
        /// </summary>
        [XmlIgnore]
        public override string CobolId => "005";
    }
}
