/*
 * Att07 holds one investment-relief attachment as six period rows, N5 through N, plus seven stored
 * totals; each row is a PeriodAtt007Data created with the object, so none is null until null is
 * assigned. Every numeric setter first passes the value through RoundUp with its own property
 * name. It then stores the value and raises OnPropertyChanged only if OnPropertyChanging, given
 * the old and the rounded value, returns true. XmlElement Order writes the six rows first (0 to 5)
 * and the totals after (6 to 12); inside a row the two dates precede E20 to E80. The formulas
 * 6=2-3+4+5 and 8 = 6 - 7 appear only as captions, so nothing in this class computes them.
 */
using Quataza.Common;
using System;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;
namespace Quataza.Classes.Ddd.V003
{
#region att

// ----------------------------------------------------------------------
///<summary>
/// * Priloga 7 - Podatki o doseženih davčnih olajšavah za investiranje
///</summary>
[Caption("Priloga 7", 1, Doc=true, ShortDoc=true)]
[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (po tretjem in šestem odstavku 47. člena ZDoh-1 v skladu z drugim odstavkom 147. člena ZDoh-2)", 0)]
[Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA", 2)]
public class Att07 : AttachmentBaseClass 
{
    ///<summary>
    /// сума: 2
    ///</summary>
    [Caption("Skupaj 2", 2, ShortDoc=true)]
    [Caption("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc=true)]
    [Caption("2", 0, ShortCut=true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 6)]
    public decimal? E20Sum { get { return _e20Sum;} set { value = RoundUp(value, "E20Sum");if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } } decimal? _e20Sum;
    ///<summary>
    /// сума: 3
    ///</summary>
    [Caption("Skupaj 3", 2, ShortDoc=true)]
    [Caption("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let ", 1, Doc=true)]
    [Caption("3", 0, ShortCut=true)]
    [XmlElement(Order = 7)]
    [Format(FormatTypeEnum.Decimal)]
    public decimal? E30Sum { get { return _e30Sum;} set { value = RoundUp(value, "E30Sum");if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } } decimal? _e30Sum;
    ///<summary>
    /// сума: 4
    ///</summary>
    [Caption("Skupaj 4", 3, ShortDoc=true)]
    [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc=true)]
    [Caption("4", 0, ShortCut=true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 8)]
    public decimal? E40Sum { get { return _e40Sum;} set { value = RoundUp(value, "E40Sum");if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } } decimal? _e40Sum;
    ///<summary>
    /// сума: 5
    ///</summary>
    [Caption("Skupaj 5", 2, ShortDoc=true)]
    [Caption("Skupaj - Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc=true)]
    [Caption("5", 0, ShortCut=true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 9)]
    public decimal? E50Sum { get { return _e50Sum;} set { value = RoundUp(value, "E50Sum");if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } } } decimal? _e50Sum;
    ///<summary>
    /// сума: 6
    ///</summary>
    [Caption("Skupaj 6", 3, ShortDoc=true)]
    [Caption("Skupaj - Skupaj neizkoriščeni del  davčne olajšave", 2, Doc=true)]
    [Caption("6", 0, ShortCut=true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 10)]
    public decimal? E60Sum { get { return _e60Sum;} set { value = RoundUp(value, "E60Sum");if (OnPropertyChanging("E60Sum", _e60Sum, value)) { _e60Sum = value; OnPropertyChanged("E60Sum"); } } } decimal? _e60Sum;
    ///<summary>
    /// сума: 7
    ///</summary>
    [Caption("Skupaj 7", 3, ShortDoc=true)]
    [Caption("Skupaj - Koriščenje  davčne olajšave v letu n", 2, Doc=true)]
    [Caption("7", 0, ShortCut=true)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 11)]
    public decimal? E70Sum { get { return _e70Sum;} set { value = RoundUp(value, "E70Sum");if (OnPropertyChanging("E70Sum", _e70Sum, value)) { _e70Sum = value; OnPropertyChanged("E70Sum"); } } } decimal? _e70Sum;
    ///<summary>
    /// сума: 8 = 6 - 7
    ///</summary>
    [Caption("Skupaj 8", 3, ShortDoc=true)]
    [Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc=true)]
    [Caption("8", 0, ShortCut=true)]
    [Caption("8 = 6 - 7", 1)]
    [Format(FormatTypeEnum.Decimal)]
    [XmlElement(Order = 12)]
    public decimal? E80Sum { get { return _e80Sum;} set { value = RoundUp(value, "E80Sum");if (OnPropertyChanging("E80Sum", _e80Sum, value)) { _e80Sum = value; OnPropertyChanged("E80Sum"); } } } decimal? _e80Sum;

    ///<summary>
    /// * n-5
    ///</summary>
    [Caption("n-5", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order = 0)]
    public PeriodAtt007Data N5 {get { return _n5;} set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } } } PeriodAtt007Data _n5 = new PeriodAtt007Data();
    ///<summary>
    /// * n-4
    ///</summary>
    [Caption("n-4", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order = 1)]
    public PeriodAtt007Data N4 {get { return _n4;} set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } } } PeriodAtt007Data _n4 = new PeriodAtt007Data();
    ///<summary>
    /// * n-3
    ///</summary>
    [Caption("n-3", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order = 2)]
    public PeriodAtt007Data N3 {get { return _n3;} set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } } } PeriodAtt007Data _n3 = new PeriodAtt007Data();
    ///<summary>
    /// * n-2
    ///</summary>
    [Caption("n-2", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order = 3)]
    public PeriodAtt007Data N2 {get { return _n2;} set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } } } PeriodAtt007Data _n2 = new PeriodAtt007Data();
    ///<summary>
    /// * n-1
    ///</summary>
    [Caption("n-1", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order = 4)]
    public PeriodAtt007Data N1 {get { return _n1;} set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } } } PeriodAtt007Data _n1 = new PeriodAtt007Data();
    ///<summary>
    /// * n
    ///</summary>
    [Caption("n", 0, Doc=true, ShortDoc=true)]
    [XmlElement(Order = 5)]
    public PeriodAtt007Data N {get { return _n;} set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } } } PeriodAtt007Data _n = new PeriodAtt007Data();

    /// <summary>
    /// The identifier is a fixed string, the same for every instance whatever the row data holds,
    /// and XmlIgnore keeps it out of the serialized attachment, leaving the element order set above
    /// untouched. Having only a getter, it raises no change notifications, unlike the rows and
    /// totals.
    /// </summary>
    [XmlIgnore]
    public override string CobolId { get { return "006";} }
    
    #region class PeriodAtt007Data : INPeriodRow
    
    ///<summary>
    /// Podatki za posamezno davčno obdobje
    ///</summary>
    public class PeriodAtt007Data : BaseClass, INPeriodRow
    {
        #region INPeriodRow Members

        ///<summary>
        /// Obdobje od
        ///</summary>
        [Caption("Obdobje od", 3, ShortDoc=true, Doc=true)]
        [Caption("Od", 2)]
        [Caption("Davčno obdobje", 0)]
        [Caption("1", 1)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        [XmlElement(Order = 0)]
        public DateTime? PeriodStart { get { return _periodStart;} set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } } DateTime? _periodStart;
        ///<summary>
        /// Obdobje do
        ///</summary>
        [Caption("Obdobje do", 1, ShortDoc=true, Doc=true)]
        [Caption("Do", 0)]
        [Format(FormatTypeEnum.DateWithoutTime)]
        [XmlElement(Order = 1)]
        public DateTime? PeriodEnd { get { return _periodEnd;} set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } } DateTime? _periodEnd;

        #endregion

        ///<summary>
        /// Neizkoriščeni del dav. ol. preteklega obd.
        ///</summary>
        [Caption("Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc=true)]
        [Caption("2", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 2)]
        public decimal? E20 { get { return _e20;} set { value = RoundUp(value, "E20");if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } } decimal? _e20;
        ///<summary>
        /// Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let 
        ///</summary>
        [Caption("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let ", 1, Doc=true)]
        [Caption("3", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 3)]
        public decimal? E30 { get { return _e30;} set { value = RoundUp(value, "E30");if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } } decimal? _e30;
        ///<summary>
        /// Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi  
        ///</summary>
        [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi  ", 1, Doc=true)]
        [Caption("4", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 4)]
        public decimal? E40 { get { return _e40;} set { value = RoundUp(value, "E40");if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } } decimal? _e40;
        ///<summary>
        /// Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti
        ///</summary>
        [Caption("Povečanje dav. ol. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc=true)]
        [Caption("5", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 5)]
        public decimal? E50 { get { return _e50;} set { value = RoundUp(value, "E50");if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } } decimal? _e50;
        ///<summary>
        /// Skupaj neizkoriščeni del  davčne olajšave
        ///</summary>
        [Caption("Skupaj neizkoriščeni del  davčne olajšave", 2, Doc=true)]
        [Caption("6", 0, ShortCut = true, ShortDoc = true)]
        [Caption("6=2-3+4+5", 1)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 6)]
        public decimal? E60 { get { return _e60;} set { value = RoundUp(value, "E60");if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } } decimal? _e60;
        ///<summary>
        /// Koriščenje davčne olajšave v letu n
        ///</summary>
        [Caption("Koriščenje davčne olajšave v letu n", 1, Doc=true)]
        [Caption("7", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 7)]
        public decimal? E70 { get { return _e70;} set { value = RoundUp(value, "E70");if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } } decimal? _e70;
        ///<summary>
        /// Neizkoriščeni del dav. olajšave
        ///</summary>
        [Caption("Neizkoriščeni del dav. olajšave", 2, Doc=true)]
        [Caption("8", 0, ShortCut = true, ShortDoc = true)]
        [Caption("8 = 6 - 7", 1)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 8)]
        public decimal? E80 { get { return _e80;} set { value = RoundUp(value, "E80");if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } } decimal? _e80;
    }
    #endregion
}
#endregion

}
