/*
 * Models attachment 3a as two nested tables of nullable currency amounts, laid out for
 * XmlSerializer through element order and anonymous types. Att03a owns one TableAData and one
 * TableBData, both created with the object. Every property setter in the file follows the same
 * path: the value is offered to OnPropertyChanging with the property name and the old value, and
 * the field changes and OnPropertyChanged fires only if that call returns true. Amount setters
 * first pass the value through RoundUp. No property derives another, so totals and differences
 * named in captions are stored exactly as set.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V001
{
   // Priloga 3a - PODATKI ZA IZRAČUN RAZLIKE, ZA KATERO SE OB PREHODU NA MSRP OZIROMA SRS (2006) PRERAČUNA PRENESENI POSLOVNI IZID OZIROMA DRUGA POSTAVKA KAPITALA (14. čl. ZDDPO-1B in 98. čl. ZDDPO-2)
   [Caption("Priloga 3a", 1, Doc=true, ShortDoc=true)]
   [Caption("PODATKI ZA IZRAČUN RAZLIKE, ZA KATERO SE OB PREHODU NA MSRP OZIROMA SRS (2006) PRERAČUNA PRENESENI POSLOVNI IZID OZIROMA DRUGA POSTAVKA KAPITALA (14. čl. ZDDPO-1B in 98. čl. ZDDPO-2)", 0)]
   [Caption("Zap.št.", 3)]
   [Caption("Vrsta postavke, ki se preračuna", 4)]
   [Caption("Znesek", 5)]
   public class Att03a : AttachmentBaseClass
   {
      #region Constructors
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor to rebuild the attachment from XML;
      /// the table fields are already filled by their initializers, so nothing else is set up here.
      /// </summary>
      public Att03a()
      {
      }
      #endregion Constructors

      #region Public
      /// <summary>
      /// TableA is written first (Order 0) and TableB second; because Order is given here,
      /// XmlSerializer expects it on every serialized public member of this class, so any new
      /// element property needs its own Order value.
      /// </summary>
      [Caption("TABELA A: Izračun razlike, za katero se preračuna preneseni poslovni izid",0, Doc=true)]
      [Caption("Tabela A",1, ShortDoc=true)]
      [XmlElement(Order=0)]
      public TableAData TableA
      {
         get 
         {
            return _tableA;
         }
         set 
         {
            
            // The old table and the candidate go to OnPropertyChanging together; when it returns
            // false the old table stays in place and no change notification is raised, so
            // listeners never see a rejected value.
            if (OnPropertyChanging("TableA", _tableA, value))
            {
               _tableA = value;
               OnPropertyChanged("TableA");
            }
         }
      }

      /// <summary>
      /// Order 1 places TableB after TableA in the XML regardless of how the attribute lines above
      /// are arranged.
      /// </summary>
      [XmlElement(Order=1)]
      [Caption("TABELA B: Izračun razlike, za katero se preračuna druga postavka kapitala (presežek iz prevrednotenja oz. prevrednotovalni popravek kapitala)",0, Doc=true)]
      [Caption("Tabela B", 1, ShortDoc = true)]
      public TableBData TableB
      {
         get
         {
            return _tableB;
         }
         set
         {

            // Same accept-then-store sequence as TableA: assignment and OnPropertyChanged happen
            // only after OnPropertyChanging agrees, so the field and the notification never
            // disagree.
            if (OnPropertyChanging("TableB", _tableB, value))
            {
               _tableB = value;
               OnPropertyChanged("TableB");
            }
         }
      }

      /// <summary>
      /// A fixed identifier returned by every Att03a instance; it has no setter, so XmlSerializer
      /// does not write it, and changing the string changes what every caller of the base member
      /// receives for this attachment.
      /// </summary>
      public override string CobolId
      {
         get { return "351"; }
      }

      #endregion

      #region private
      /// <summary>
      /// Both tables exist from construction, so code can fill a cell such as TableA.E10 on a new
      /// attachment without creating the table first; replacing a whole table goes through the
      /// property setter so the change is announced.
      /// </summary>
      private TableAData _tableA = new TableAData();
      private TableBData _tableB = new TableBData();
      #endregion private

      /// <summary>
      /// AnonymousType keeps XmlSerializer from emitting a named schema type for the table, so its
      /// content appears inline under the TableA element. Each row is a decimal?, so null and an
      /// entered zero stay distinct values.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public class TableAData : BaseClass, IValidationDescribable
      {
         #region private

         /// <summary>
         /// One backing field per row, named by ten times the row's position in the table rather
         /// than by its printed number: _e80 backs row 7.1 and _e90 backs row 8, because the
         /// sub-rows 7.1 and 12.1 take their own slots.
         /// </summary>
         private decimal? _e10;
         private decimal? _e20;
         private decimal? _e30;
         private decimal? _e40;
         private decimal? _e50;
         private decimal? _e60;
         private decimal? _e70;
         private decimal? _e80;
         private decimal? _e90;
         private decimal? _e100;
         private decimal? _e110;
         private decimal? _e120;
         private decimal? _e130;
         private decimal? _e140;
         private decimal? _e150;
         private decimal? _e160;
         private decimal? _e170;
         private decimal? _e180;
         private decimal? _e190;
         private decimal? _e200;

         /// <summary>
         /// Each row's XmlElement Order equals its suffix divided by ten, minus one, running from
         /// E10 at 0 to E200 at 19, so rows serialize in table order; a new row needs an unused
         /// Order that keeps that sequence.
         /// </summary>
         [Caption("TABELA A: Izračun razlike, za katero se preračuna preneseni poslovni izid", 2)]
         [Caption("1.", 0, ShortCut=true, ShortDoc=true)]
         [Caption("Odprava celotnega slabega imena",1, Doc=true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=0)]
         public decimal? E10
         {
            get
            {
               return _e10;
            }
            set
            {
               // The incoming value is replaced by what RoundUp returns for this property name
               // before any comparison, so OnPropertyChanging sees, and the field stores, the
               // processed value rather than the raw input. The same name string goes to RoundUp
               // and both notifications, so renaming a property means updating all three.
               value = RoundUp(value, "E10");
               // If OnPropertyChanging returns false, _e10 keeps its previous value and
               // OnPropertyChanged is not called; a null value goes through the same check as any
               // other.
               if (OnPropertyChanging("E10", _e10, value))
               {
                  _e10 = value;
                  OnPropertyChanged("E10");
               }
            }
         }

         [Caption("Preračun - povečanje vrednosti dolgoročnih in kratkoročnih finančnih naložb, razvrščenih med finančna sredstva, izmerjena po pošteni vrednosti prek poslovnega izida, na njihovo pošteno vrednost",1, Doc = true)]
         [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=1)]
         public decimal? E20
         {
            get
            {
               return _e20;
            }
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

         [Caption("Odprava pred 1. januarjem 2006 oblikovanega posebnega prevrednotovalnega popravka kapitala iz naslova prevrednotenj dolgoročnih in kratkoročnih finančnih naložb, razvrščenih med finančna sredstva, izmerjena po pošteni vrednosti prek poslovnega izida ",1, Doc=true)]
         [Caption("3.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=2)]
         public decimal? E30
         {
            get
            {
               return _e30;
            }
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

         [Caption("Povečanje prenesenega poslovnega izida za preračun dolgoročnih in kratkoročnih finančnih naložb v odvisna, skupaj obvladovana in pridružena podjetja na izvirno nabavno vrednost, če je podjetje te finančne naložbe vrednotilo po kapitalski metodi in za učinke prevrednotenj povečevalo finančne odhodke ",1, Doc=true)]
         [Caption("4.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=3)]
         public decimal? E40
         {
            get
            {
               return _e40;
            }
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

         [Caption("Povečanje prenesenega poslovnega izida zaradi odprave dolgoročnih rezervacij  ",1, Doc=true)]
         [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=4)]
         public decimal? E50
         {
            get
            {
               return _e50;
            }
            set
            {
               value = RoundUp(value, "E50");
               if (OnPropertyChanging("E50", _e50, value))
               {
                  _e50 = value;
                  OnPropertyChanged("E50");
               }
            }
         }

         [Caption("Druga povečanja prenesenega poslovnega izida",1, Doc=true)]
         [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=5)]
         public decimal? E60
         {
            get
            {
               return _e60;
            }
            set
            {
               value = RoundUp(value, "E60");
               if (OnPropertyChanging("E60", _e60, value))
               {
                  _e60 = value;
                  OnPropertyChanged("E60");
               }
            }
         }

         /// <summary>
         /// Row 7 is captioned as the sum of rows 1 to 6, yet the setter stores whatever value it
         /// receives. For example, with E10 = 100, E60 = 50 and rows 2 to 5 empty, the caption's
         /// total would be 150, but E70 stays null until something sets it.
         /// </summary>
         [Caption("Skupaj povečanja prenesenega poslovnega izida (vsota 1 do 6), od tega:  ",1, Doc=true)]
         [Caption("7.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=6)]
         public decimal? E70
         {
            get
            {
               return _e70;
            }
            set
            {
               value = RoundUp(value, "E70");
               if (OnPropertyChanging("E70", _e70, value))
               {
                  _e70 = value;
                  OnPropertyChanged("E70");
               }
            }
         }

         /// <summary>
         /// Row 7.1 is the part of row 7 that the caption excludes from the tax base. It is kept in
         /// its own element right after E70 (Order 7), which is why the following rows shift by one
         /// slot against their printed numbers.
         /// </summary>
         [Caption("Znesek, ki ne povečuje davčne osnove",1, Doc=true)]
         [Caption("7.1", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=7)]
         public decimal? E80
         {
            get
            {
               return _e80;
            }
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
         /// Row 8 begins the decreases, rows 8 to 11, which the caption of E130 totals; from here
         /// on the printed number is one less than the suffix divided by ten, so E90 is row 8 and
         /// E120 is row 11.
         /// </summary>
         [Caption("Oslabitev dobrega imena",1, Doc=true)]
         [Caption("8.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=8)]
         public decimal? E90
         {
            get
            {
               return _e90;
            }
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

         [Caption("Preračun - zmanjšanje vrednosti dolgoročnih in kratkoročnih finančnih naložb, razvrščenih med finančna sredstva, izmerjena po pošteni vrednosti prek poslovnega izida, na njihovo pošteno vrednost",1, Doc=true)]
         [Caption("9.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=9)]
         public decimal? E100
         {
            get
            {
               return _e100;
            }
            set
            {
               value = RoundUp(value, "E100");
               if (OnPropertyChanging("E100", _e100, value))
               {
                  _e100 = value;
                  OnPropertyChanged("E100");
               }
            }
         }

         [Caption("Zmanjšanje prenesenega poslovnega izida za preračun dolgoročnih in kratkoročnih finančnih naložb v odvisna, skupaj obvladovana in pridružena podjetja na izvirno nabavno vrednost, če je podjetje te finančne naložbe vrednotilo po kapitalski metodi in za učinke prevrednotenj povečevalo finančne prihodke",1, Doc=true)]
         [Caption("10.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=10)]
         public decimal? E110
         {
            get
            {
               return _e110;
            }
            set
            {
               value = RoundUp(value, "E110");
               if (OnPropertyChanging("E110", _e110, value))
               {
                  _e110 = value;
                  OnPropertyChanged("E110");
               }
            }
         }

         [Caption("Druga zmanjšanja prenesenega poslovnega izida",1, Doc=true)]
         [Caption("11.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=11)]
         public decimal? E120
         {
            get
            {
               return _e120;
            }
            set
            {
               value = RoundUp(value, "E120");
               if (OnPropertyChanging("E120", _e120, value))
               {
                  _e120 = value;
                  OnPropertyChanged("E120");
               }
            }
         }

         /// <summary>
         /// Row 12, captioned as the sum of rows 8 to 11, is stored as set; E140 beneath it holds
         /// row 12.1, the part of row 12 that the caption says does not reduce the tax base.
         /// </summary>
         [Caption("Skupaj zmanjšanja prenesenega poslovnega izida (vsota 8 do 11), od tega:",1, Doc=true)]
         [Caption("12.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=12)]
         public decimal? E130
         {
            get
            {
               return _e130;
            }
            set
            {
               value = RoundUp(value, "E130");
               if (OnPropertyChanging("E130", _e130, value))
               {
                  _e130 = value;
                  OnPropertyChanged("E130");
               }
            }
         }

         /// <summary>
         /// The attribute lines here are in a different order from the other rows, which has no
         /// effect: serialization follows Order 13, placing E140 between E130 and E150.
         /// </summary>
         [Caption("Znesek, ki ne zmanjšuje davčne osnove ",1, Doc=true)]
         [Caption("12.1", 0, ShortCut = true, ShortDoc = true)]
         [XmlElement(Order=13)]
         [Format(FormatTypeEnum.Currency)]
         public decimal? E140
         {
            get
            {
               return _e140;
            }
            set
            {
               value = RoundUp(value, "E140");
               if (OnPropertyChanging("E140", _e140, value))
               {
                  _e140 = value;
                  OnPropertyChanged("E140");
               }
            }
         }

         /// <summary>
         /// Rows 13 and 14 split the caption's difference of row 7 minus row 12 by sign. With E70 =
         /// 500 and E130 = 200, the difference of 300 belongs in E150 and E160 stays empty, while
         /// E70 = 200 and E130 = 500 gives −300 for E160. Each field is set on its own.
         /// </summary>
         [Caption("Znesek, za katerega se poveča preneseni poslovni izid (zap. št. 7 – zap. št. 12), če > 0",1, Doc=true)]
         [Caption("13.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=14)]
         public decimal? E150
         {
            get
            {
               return _e150;
            }
            set
            {
               value = RoundUp(value, "E150");
               if (OnPropertyChanging("E150", _e150, value))
               {
                  _e150 = value;
                  OnPropertyChanged("E150");
               }
            }
         }

         /// <summary>
         /// Row 14 holds the negative case of the same difference; the setter adds no sign handling
         /// of its own beyond RoundUp, so the stored form is whatever the caller supplies.
         /// </summary>
         [Caption("Znesek, za katerega se zmanjša preneseni poslovni izid (zap. št. 7 – zap. št. 12), če < 0",1, Doc=true)]
         [Caption("14.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order = 15)]
         public decimal? E160
         {
            get
            {
               return _e160;
            }
            set
            {
               value = RoundUp(value, "E160");
               if (OnPropertyChanging("E160", _e160, value))
               {
                  _e160 = value;
                  OnPropertyChanged("E160");
               }
            }
         }

         /// <summary>
         /// Rows 15 and 16 repeat the split for the tax base using (row 7 − row 7.1) − (row 12 −
         /// row 12.1). For example, E70 = 500, E80 = 100, E130 = 200 and E140 = 50 give 400 − 150 =
         /// 250, a value for E170.
         /// </summary>
         [Caption("Znesek, za katerega se poveča davčna osnova (zap. št. (7 manj 7.1) – zap. št. (12 manj 12.1)), če > 0  ",1, Doc=true)]
         [Caption("15.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=16)]
         public decimal? E170
         {
            get
            {
               return _e170;
            }
            set
            {
               value = RoundUp(value, "E170");
               if (OnPropertyChanging("E170", _e170, value))
               {
                  _e170 = value;
                  OnPropertyChanged("E170");
               }
            }
         }

         [Caption("Znesek, za katerega se zmanjša davčna osnova (zap. št. (7 manj 7.1) – zap. št. (12 manj 12.1)), če < 0",1, Doc=true)]
         [Caption("16.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=17)]
         public decimal? E180
         {
            get
            {
               return _e180;
            }
            set
            {
               value = RoundUp(value, "E180");
               if (OnPropertyChanging("E180", _e180, value))
               {
                  _e180 = value;
                  OnPropertyChanged("E180");
               }
            }
         }

         /// <summary>
         /// Row 17 is the part of the tax base change that the caption assigns to the current
         /// period; E200 then carries the rest.
         /// </summary>
         [Caption("Znesek, za katerega se poveča oziroma zmanjša davčna osnova v tem davčnem obdobju  ",1, Doc=true)]
         [Caption("17.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=18)]
         public decimal? E190
         {
            get
            {
               return _e190;
            }
            set
            {
               value = RoundUp(value, "E190");
               if (OnPropertyChanging("E190", _e190, value))
               {
                  _e190 = value;
                  OnPropertyChanged("E190");
               }
            }
         }

         /// <summary>
         /// Row 18 is captioned as row 15 or 16 less row 17: with E170 = 250 and E190 = 100, the
         /// caption gives 150 for E200. As with every row, the setter applies only RoundUp and the
         /// change check, so E200 holds exactly what was set.
         /// </summary>
         [Caption("Znesek, za katerega se bo povečala oziroma zmanjšala davčna osnova v naslednjih dveh davčnih obdobjih (zap. št. 15 oz. 16 manj zap. št. 17)",1, Doc=true)]
         [Caption("18.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order = 19)]
         public decimal? E200
         {
            get
            {
               return _e200;
            }
            set
            {
               value = RoundUp(value, "E200");
               if (OnPropertyChanging("E200", _e200, value))
               {
                  _e200 = value;
                  OnPropertyChanged("E200");
               }
            }
         }

         #endregion private
      }

      /// <summary>
      /// Table B has its own rows under the same names E10 to E90, so a property name such as E10
      /// passed to RoundUp and the notifications identifies a row only together with the table
      /// instance that raised it.
      /// </summary>
      [XmlType(AnonymousType = true)]
      public class TableBData : BaseClass, IValidationDescribable
      {
         #region private
         /// <summary>
         /// Nine rows with Order 0 to 8, matching printed rows 1 to 9; there are no sub-rows, so
         /// here the suffix divided by ten equals the printed number.
         /// </summary>
         private decimal? _e10;
         private decimal? _e20;
         private decimal? _e30;
         private decimal? _e40;
         private decimal? _e50;
         private decimal? _e60;
         private decimal? _e70;
         private decimal? _e80;
         private decimal? _e90;

         [Caption("Preračun - povečanje vrednosti dolgoročnih in kratkoročnih finančnih naložb, razvrščenih med za prodajo razpoložljive finančne naložbe, na njihovo pošteno vrednost ",1, Doc=true)]
         [Caption("1.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=0)]
         public decimal? E10
         {
            get
            {
               return _e10;
            }
            set
            {
               value = RoundUp(value, "E10");
               if (OnPropertyChanging("E10", _e10, value))
               {
                  _e10 = value;
                  OnPropertyChanged("E10");
               }
            }
         }

         [Caption("Preračun - povečanje vrednosti opredmetenih osnovnih sredstev, neopredmetenih sredstev in naložbenih nepremičnin, na njihovo pošteno vrednost ",1, Doc=true)]
         [Caption("2.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=1)]
         public decimal? E20
         {
            get
            {
               return _e20;
            }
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

         [Caption("Povečanja vrednosti drugih sredstev, za katere se poveča presežek iz prevrednotenja  ",1, Doc=true)]
         [Caption("3.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order = 2)]
         public decimal? E30
         {
            get
            {
               return _e30;
            }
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

         /// <summary>
         /// Row 4 is captioned as the sum of rows 1 to 3 and, like E70 in table A, is stored as
         /// set: E10 = 300, E20 = 200 and E30 = 0 would give 500 by the caption.
         /// </summary>
         [Caption("Skupaj povečanja (vsota 1 do 3)",1, Doc=true)]
         [Caption("4.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=3)]
         public decimal? E40
         {
            get
            {
               return _e40;
            }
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

         [Caption("Preračun – zmanjšanje vrednosti dolgoročnih in kratkoročnih finančnih naložb, razvrščenih med za prodajo razpoložljive finančne naložbe, na njihovo pošteno vrednost",1, Doc=true)]
         [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=4)]
         public decimal? E50
         {
            get
            {
               return _e50;
            }
            set
            {
               value = RoundUp(value, "E50");
               if (OnPropertyChanging("E50", _e50, value))
               {
                  _e50 = value;
                  OnPropertyChanged("E50");
               }
            }
         }

         [Caption("Preračun - zmanjšanje vrednosti opredmetenih osnovnih sredstev, neopredmetenih sredstev in naložbenih nepremičnin, na njihovo pošteno vrednost",1, Doc=true)]
         [Caption("6.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=5)]
         public decimal? E60
         {
            get
            {
               return _e60;
            }
            set
            {
               value = RoundUp(value, "E60");
               if (OnPropertyChanging("E60", _e60, value))
               {
                  _e60 = value;
                  OnPropertyChanged("E60");
               }
            }
         }

         [Caption("Zmanjšanja vrednosti drugih sredstev, za katera se zniža presežek iz prevrednotenja  ",1, Doc=true)]
         [Caption("7.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=6)]
         public decimal? E70
         {
            get
            {
               return _e70;
            }
            set
            {
               value = RoundUp(value, "E70");
               if (OnPropertyChanging("E70", _e70, value))
               {
                  _e70 = value;
                  OnPropertyChanged("E70");
               }
            }
         }

         /// <summary>
         /// Row 8 totals the decreases in rows 5 to 7 by caption; with E50 = 100, E60 = 50 and E70
         /// empty, that is 150.
         /// </summary>
         [Caption("Skupaj zmanjšanja (vsota 5 do 7)",1, Doc=true)]
         [Caption("8.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=7)]
         public decimal? E80
         {
            get
            {
               return _e80;
            }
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
         /// Row 9 is captioned as row 4 less row 8, for example 500 − 150 = 350. There is no
         /// separate row for a negative outcome, unlike rows 13 and 14 in table A.
         /// </summary>
         [Caption("Znesek, za katerega se poveča presežek iz prevrednotenja (zap. št. 4 manj zap. št. 8)",1, Doc=true)]
         [Caption("9.", 0, ShortCut = true, ShortDoc = true)]
         [Format(FormatTypeEnum.Currency)]
         [XmlElement(Order=8)]
         public decimal? E90
         {
            get
            {
               return _e90;
            }
            set
            {
               // As in every row setter, the rounded value is what OnPropertyChanging judges and
               // what the field keeps.
               value = RoundUp(value, "E90");
               if (OnPropertyChanging("E90", _e90, value))
               {
                  _e90 = value;
                  OnPropertyChanged("E90");
               }
            }
         }

         #endregion private
      }
   }
}
