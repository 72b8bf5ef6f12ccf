/*
 * Holds the data of attachment 5 of the DDPO return: a change-of-ownership flag, fifteen period
 * rows from n-14 to the current period n, and seven currency totals labelled 2 through 8. Every
 * property uses the same setter path. The candidate value goes to OnPropertyChanging, and the
 * decimal totals are passed through RoundUp first. Only if that call returns true is the field
 * replaced and OnPropertyChanged raised. XmlElement Order numbers run without gaps: 0 for the
 * flag, 1 to 15 for the periods and 16 to 22 for the totals, which fixes the element order in
 * serialized XML.
 */
namespace Quataza.Classes.Ddpo.V005 {
  using Quataza.Common;
  using System.Xml.Serialization;
  
  [Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA DDPO ", 2)]
  [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE (36., 37., 43., 53., 84. in 89. čl. ZDDPO-2)", 0)]
  [Caption("Priloga 5", 1, Doc = true, ShortDoc = true)]
  public partial class Att05 : AttachmentBaseClass {
    #region Scalar Properties
    /// <summary>
    /// Defaults to false, so a new attachment reports no ownership change until the flag is set.
    /// </summary>
    private bool _changeOfOwnership50;

    [Caption("Sprememba lastništva za več kot 50 odstotkov in izpolnjen eden od dodatnih pogojev", 0, Doc = true)]
    [Caption("Spr. last. > 50%", 1, ShortDoc = true)]
    [XmlElement(Order = 0)]
    public bool ChangeOfOwnership50 {
      get {
        return _changeOfOwnership50;
      }
      set {
        // The field is replaced only when OnPropertyChanging returns true. OnPropertyChanged is
        // raised after the store, so handlers read the new value, and it is skipped when the
        // change is refused.
        if (OnPropertyChanging("ChangeOfOwnership50",_changeOfOwnership50, value)) {
          _changeOfOwnership50 = value;
          OnPropertyChanged("ChangeOfOwnership50");
        }
      }
    }
    #endregion

    #region Periods
    /// <summary>
    /// Each period field starts with its own new PeriodAtt05Data, so on a fresh object a chain such
    /// as N14.E10 can be read without a null check. That holds only until a setter is given null.
    /// </summary>
    private PeriodAtt05Data _n14 = new PeriodAtt05Data();

    [Caption("n-14", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 1)]
    public PeriodAtt05Data N14  {
      get {
        return _n14;
      }
      set {
        // The whole row object is swapped here, and the change check covers only the N14
        // reference. Edits to fields inside the row go through the row's own setters instead.
        if (OnPropertyChanging("N14",_n14, value)) {
          _n14 = value;
          OnPropertyChanged("N14");
        }
      }
    }

    private PeriodAtt05Data _n13 = new PeriodAtt05Data();

    [Caption("n-13", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 2)]
    public PeriodAtt05Data N13  {
      get {
        return _n13;
      }
      set {
        if (OnPropertyChanging("N13",_n13, value)) {
          _n13 = value;
          OnPropertyChanged("N13");
        }
      }
    }

    private PeriodAtt05Data _n12 = new PeriodAtt05Data();

    [Caption("n-12", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 3)]
    public PeriodAtt05Data N12  {
      get {
        return _n12;
      }
      set {
        if (OnPropertyChanging("N12",_n12, value)) {
          _n12 = value;
          OnPropertyChanged("N12");
        }
      }
    }

    private PeriodAtt05Data _n11 = new PeriodAtt05Data();

    [Caption("n-11", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 4)]
    public PeriodAtt05Data N11  {
      get {
        return _n11;
      }
      set {
        if (OnPropertyChanging("N11",_n11, value)) {
          _n11 = value;
          OnPropertyChanged("N11");
        }
      }
    }

    private PeriodAtt05Data _n10 = new PeriodAtt05Data();

    [Caption("n-10", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 5)]
    public PeriodAtt05Data N10  {
      get {
        return _n10;
      }
      set {
        if (OnPropertyChanging("N10",_n10, value)) {
          _n10 = value;
          OnPropertyChanged("N10");
        }
      }
    }

    private PeriodAtt05Data _n9 = new PeriodAtt05Data();

    [Caption("n-9", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 6)]
    public PeriodAtt05Data N9  {
      get {
        return _n9;
      }
      set {
        if (OnPropertyChanging("N9",_n9, value)) {
          _n9 = value;
          OnPropertyChanged("N9");
        }
      }
    }

    private PeriodAtt05Data _n8 = new PeriodAtt05Data();

    [Caption("n-8", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 7)]
    public PeriodAtt05Data N8  {
      get {
        return _n8;
      }
      set {
        if (OnPropertyChanging("N8",_n8, value)) {
          _n8 = value;
          OnPropertyChanged("N8");
        }
      }
    }

    private PeriodAtt05Data _n7 = new PeriodAtt05Data();

    [Caption("n-7", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 8)]
    public PeriodAtt05Data N7  {
      get {
        return _n7;
      }
      set {
        if (OnPropertyChanging("N7",_n7, value)) {
          _n7 = value;
          OnPropertyChanged("N7");
        }
      }
    }

    private PeriodAtt05Data _n6 = new PeriodAtt05Data();

    [Caption("n-6", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 9)]
    public PeriodAtt05Data N6  {
      get {
        return _n6;
      }
      set {
        if (OnPropertyChanging("N6",_n6, value)) {
          _n6 = value;
          OnPropertyChanged("N6");
        }
      }
    }

    private PeriodAtt05Data _n5 = new PeriodAtt05Data();

    [Caption("n-5", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 10)]
    public PeriodAtt05Data N5  {
      get {
        return _n5;
      }
      set {
        if (OnPropertyChanging("N5",_n5, value)) {
          _n5 = value;
          OnPropertyChanged("N5");
        }
      }
    }

    private PeriodAtt05Data _n4 = new PeriodAtt05Data();

    [Caption("n-4", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 11)]
    public PeriodAtt05Data N4  {
      get {
        return _n4;
      }
      set {
        if (OnPropertyChanging("N4",_n4, value)) {
          _n4 = value;
          OnPropertyChanged("N4");
        }
      }
    }

    private PeriodAtt05Data _n3 = new PeriodAtt05Data();

    [Caption("n-3", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 12)]
    public PeriodAtt05Data N3  {
      get {
        return _n3;
      }
      set {
        if (OnPropertyChanging("N3",_n3, value)) {
          _n3 = value;
          OnPropertyChanged("N3");
        }
      }
    }

    private PeriodAtt05Data _n2 = new PeriodAtt05Data();

    [Caption("n-2", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 13)]
    public PeriodAtt05Data N2  {
      get {
        return _n2;
      }
      set {
        if (OnPropertyChanging("N2",_n2, value)) {
          _n2 = value;
          OnPropertyChanged("N2");
        }
      }
    }

    private PeriodAtt05Data _n1 = new PeriodAtt05Data();

    [Caption("n-1", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 14)]
    public PeriodAtt05Data N1  {
      get {
        return _n1;
      }
      set {
        if (OnPropertyChanging("N1",_n1, value)) {
          _n1 = value;
          OnPropertyChanged("N1");
        }
      }
    }

    private PeriodAtt05Data _n = new PeriodAtt05Data();

    [Caption("n", 0, Doc = true, ShortDoc = true)]
    [XmlElement(Order = 15)]
    public PeriodAtt05Data N  {
      get {
        return _n;
      }
      set {
        if (OnPropertyChanging("N",_n, value)) {
          _n = value;
          OnPropertyChanged("N");
        }
      }
    }
    #endregion

    #region Sums
    /// <summary>
    /// The totals are nullable, so an unfilled total (null) stays distinct from a total of 0.
    /// </summary>
    private decimal? _e10Sum;

    [Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
    [Caption("2", 0, ShortCut = true)]
    [Caption("Skupaj", 3)]
    [Caption("Skupaj 2", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    [XmlElement(Order = 16)]
    public decimal? E10Sum  {
      get {
        return _e10Sum;
      }
      set {
        // Rounding happens before OnPropertyChanging, so both the change check and the stored
        // field see the rounded figure. The property name is passed to RoundUp along with the
        // value.
        value = RoundUp(value, "E10Sum");
        if (OnPropertyChanging("E10Sum",_e10Sum, value)) {
          _e10Sum = value;
          OnPropertyChanged("E10Sum");
        }
      }
    }

    private decimal? _e20Sum;

    [Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
    [Caption("3", 0, ShortCut = true)]
    [Caption("Skupaj 3", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    [XmlElement(Order = 17)]
    public decimal? E20Sum  {
      get {
        return _e20Sum;
      }
      set {
        value = RoundUp(value, "E20Sum");
        if (OnPropertyChanging("E20Sum",_e20Sum, value)) {
          _e20Sum = value;
          OnPropertyChanged("E20Sum");
        }
      }
    }

    private decimal? _e30Sum;

    [Caption("Skupaj - Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
    [Caption("4", 0, ShortCut = true)]
    [Caption("Skupaj 4", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    [XmlElement(Order = 18)]
    public decimal? E30Sum  {
      get {
        return _e30Sum;
      }
      set {
        value = RoundUp(value, "E30Sum");
        if (OnPropertyChanging("E30Sum",_e30Sum, value)) {
          _e30Sum = value;
          OnPropertyChanged("E30Sum");
        }
      }
    }

    private decimal? _e35Sum;

    [Caption("Skupaj - Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
    [Caption("5", 0, ShortCut = true)]
    [Caption("Skupaj 5", 2, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    [XmlElement(Order = 19)]
    public decimal? E35Sum  {
      get {
        return _e35Sum;
      }
      set {
        value = RoundUp(value, "E35Sum");
        if (OnPropertyChanging("E35Sum",_e35Sum, value)) {
          _e35Sum = value;
          OnPropertyChanged("E35Sum");
        }
      }
    }

    private decimal? _e40Sum;

    /// <summary>
    /// The caption formula 6 = 2 + 3 + 4 - 5 reads as E10Sum + E20Sum + E30Sum - E35Sum, for
    /// example 1000 + 200 + 50 - 300 = 950. This setter stores whatever it is given and does not
    /// derive it from those totals.
    /// </summary>
    [Caption("Skupaj - Skupaj nepokrita davčna izguba", 2, Doc = true)]
    [Caption("6", 0, ShortCut = true)]
    [Caption("6 = 2 + 3 + 4 - 5", 1)]
    [Caption("Skupaj 6", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    [XmlElement(Order = 20)]
    public decimal? E40Sum  {
      get {
        return _e40Sum;
      }
      set {
        value = RoundUp(value, "E40Sum");
        if (OnPropertyChanging("E40Sum",_e40Sum, value)) {
          _e40Sum = value;
          OnPropertyChanged("E40Sum");
        }
      }
    }

    private decimal? _e50Sum;

    /// <summary>
    /// The same label appears twice, at caption index 2 and index 1, the second with extra spaces
    /// before (n).
    /// </summary>
    [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 2, Doc = true)]
    [Caption("7", 0, ShortCut = true)]
    [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun    (n)", 1)]
    [Caption("Skupaj 7", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    [XmlElement(Order = 21)]
    public decimal? E50Sum  {
      get {
        return _e50Sum;
      }
      set {
        value = RoundUp(value, "E50Sum");
        if (OnPropertyChanging("E50Sum",_e50Sum, value)) {
          _e50Sum = value;
          OnPropertyChanged("E50Sum");
        }
      }
    }

    private decimal? _e60Sum;

    /// <summary>
    /// The caption formula 8 = 6 - 7 reads as E40Sum - E50Sum. Continuing the example, 950 - 400 =
    /// 550 of loss remains, and again the setter only stores the given value.
    /// </summary>
    [Caption("Skupaj - Ostanek nepokrite davčne izgube", 2, Doc = true)]
    [Caption("8", 0, ShortCut = true)]
    [Caption("8 = 6 - 7 ", 1)]
    [Caption("Skupaj 8", 3, ShortDoc = true)]
    [Format(FormatTypeEnum.Currency)]
    [XmlElement(Order = 22)]
    public decimal? E60Sum  {
      get {
        return _e60Sum;
      }
      set {
        value = RoundUp(value, "E60Sum");
        if (OnPropertyChanging("E60Sum",_e60Sum, value)) {
          _e60Sum = value;
          OnPropertyChanged("E60Sum");
        }
      }
    }
    #endregion

    /// <summary>
    /// Overrides the base member with the fixed code "005". It has no setter, so every instance
    /// returns the same string.
    /// </summary>
    public override string CobolId {
      get {
        return "005";
      }
    }
  }
}
