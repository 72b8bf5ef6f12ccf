/*
 * Models an investment-relief attachment: the place of activity as two code strings, two rows of
 * amounts (equipment and intangible assets) held as nested RowData objects, and three column
 * totals. All properties use the base-class change protocol: OnPropertyChanging decides whether a
 * new value is accepted, and OnPropertyChanged is raised only after the field is set. Decimal
 * properties first pass the incoming value through RoundUp with their own name, so the check and
 * the stored value both use the rounded number. The totals are stored as set; nothing in this
 * class computes them from the two rows.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V007
{
   /// <summary>
   /// Priloga 2 ZSRR-2 (investicije)
   /// </summary>
   [Caption("Obrazec za uveljavljanje davčne olajšave za investiranje na problemskih območjih z visoko brezposelnostjo – PRILOGA 2 Uredbe o dodeljevanju regionalnih državnih pomoči (28. člen ZSRR-2)", 0)]
   [Caption("Priloga 2 ZSRR-2 (investicije)", 1, Doc = true, ShortDoc = true)]
   public class AttZSRR2 : AttachmentBaseClass
   {
      /// <summary>
      /// Šifra občine in šifra naselja vpišeta davčni zavezanec, ki z navedeno ekonomsko aktivnostjo dosega regionalne državne pomoči v skladu z uredbo, ki ureja dodeljevanje regionalne državne pomoči.
      /// </summary>
      [Caption("Šifra občine", 0, ShortDoc = true)]
      [Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
      [XmlElement(Order = 0)]
      public string Community
      {
         get
         {
            return _community;
         }

         set
         {
            // The string goes to OnPropertyChanging unchanged; no trimming or format check happens
            // here, so a null or empty code is stored if accepted.
            if (OnPropertyChanging("Community", _community, value))
            {
               _community = value;
               OnPropertyChanged("Community");
            }
         }
      }

      /// <summary>
      /// Šifra občine in šifra naselja vpišeta davčni zavezanec, ki z navedeno ekonomsko aktivnostjo dosega regionalne državne pomoči v skladu z uredbo, ki ureja dodeljevanje regionalne državne pomoči.
      /// </summary>
      [Caption("Šifra naselja", 0, ShortDoc = true)]
      [Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
      [XmlElement(Order = 1)]
      public string Settlement
      {
         get
         {
            return _settlement;
         }

         set
         {
            if (OnPropertyChanging("Settlement", _settlement, value))
            {
               _settlement = value;
               OnPropertyChanged("Settlement");
            }
         }
      }

      /// <summary>
      /// Nove začetne investicije v opremo
      /// </summary>
      [Caption("Nove začetne investicije v opremo", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 2)]
      public RowData Equipment
      {
         get
         {
            return _equipment;
         }

         set
         {
            // Only replacing the whole RowData goes through this check. Changes to E20, E30 or E40
            // inside the row are announced by the RowData itself, not by this property.
            if (OnPropertyChanging("Equipment", _equipment, value))
            {
               _equipment = value;
               OnPropertyChanged("Equipment");
            }
         }
      }

      /// <summary>
      /// Nove začetne investicije v neopredmetena sredstva.
      /// </summary>
      [Caption("Nove začetne investicije v neopredmetena sredstva", 0, ShortDoc = true, Doc = true)]
      [XmlElement(Order = 3)]
      public RowData IntangibleAssets
      {
         get
         {
            return _intangibleAssets;
         }

         set
         {
            if (OnPropertyChanging("IntangibleAssets", _intangibleAssets, value))
            {
               _intangibleAssets = value;
               OnPropertyChanged("IntangibleAssets");
            }
         }
      }

      /// <summary>
      /// Skupaj - Znesek investicije v davčnem obdobju
      /// </summary>
      [Caption("Skupaj stolpec 2.", 2, ShortDoc = true)]
      [Caption("2", 0, ShortCut = true)]
      [Caption("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 4)]
      public decimal? E20Sum
      {
         get
         {
            return _e20Sum;
         }

         set
         {
            // Rounding comes before OnPropertyChanging, so the comparison with the current value
            // uses the rounded number and the field is only ever assigned the rounded result.
            value = RoundUp(value, "E20Sum");
            if (OnPropertyChanging("E20Sum", _e20Sum, value))
            {
               _e20Sum = value;
               OnPropertyChanged("E20Sum");
            }
         }
      }

      /// <summary>
      /// Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska) 
      /// </summary>
      [Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
      [Caption("3", 0, ShortCut = true)]
      [Caption("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 5)]
      public decimal? E30Sum
      {
         get
         {
            return _e30Sum;
         }

         set
         {
            // Like E20Sum, this total is independent of the rows: setting Equipment.E30 or
            // IntangibleAssets.E30 does not change it.
            value = RoundUp(value, "E30Sum");
            if (OnPropertyChanging("E30Sum", _e30Sum, value))
            {
               _e30Sum = value;
               OnPropertyChanged("E30Sum");
            }
         }
      }

      /// <summary>
      /// Skupaj - znesek možne olajšave za zmanjšan znesek davčne obveznosti 
      /// </summary>
      [Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
      [Caption("4", 0, ShortCut = true)]
      [Caption("Skupaj - Koriščenje dačne olajšave", 1, Doc = true)]
      [Format(FormatTypeEnum.Decimal)]
      [XmlElement(Order = 6)]
      public decimal? E40Sum
      {
         get
         {
            return _e40Sum;
         }

         set
         {
            // Set separately from E30Sum; no relation between the used relief and the possible
            // relief is checked in this setter.
            value = RoundUp(value, "E40Sum");
            if (OnPropertyChanging("E40Sum", _e40Sum, value))
            {
               _e40Sum = value;
               OnPropertyChanged("E40Sum");
            }
         }
      }

      /// <summary>
      /// Get-only, so XmlSerializer skips it even without the XmlIgnore that Att20 puts on its
      /// CobolId. It returns a fixed three-character identifier.
      /// </summary>
      public override string CobolId
      {
         get
         {
            return "812";
         }
      }

      /// <summary>
      /// _equipment and _intangibleAssets start as empty RowData objects, so both rows exist on a
      /// new instance and their amounts can be set without creating the row first. The setters can
      /// still replace them with null if OnPropertyChanging accepts it.
      /// </summary>
      private string _community;
      private string _settlement;
      private RowData _equipment = new RowData();
      private RowData _intangibleAssets = new RowData();
      private decimal? _e20Sum;
      private decimal? _e30Sum;
      private decimal? _e40Sum;

      /// <summary>
      /// Nested row type shared by Equipment and IntangibleAssets. XmlType gives it the name
      /// AttPomur2RowData and marks it as an anonymous type for the serializer.
      /// </summary>
      [XmlType("AttPomur2RowData", AnonymousType = true)]
      public class RowData : BaseClass
      {
         /// <summary>
         /// Znesek investicije v davčnem obdobju
         /// </summary>
         [Caption("2", 0, ShortCut = true, ShortDoc = true)]
         [Caption("Znesek investicije v davčnem obdobju", 1, Doc = true)]
         [Format(FormatTypeEnum.Decimal)]
         [XmlElement(Order = 2)]
         public decimal? E20
         {
            get
            {
               return _e20;
            }

            set
            {
               // Same round-then-check order as the totals: RoundUp receives the name E20, and its
               // result is what OnPropertyChanging compares and what gets stored.
               value = RoundUp(value, "E20");
               if (OnPropertyChanging("E20", _e20, value))
               {
                  _e20 = value;
                  OnPropertyChanged("E20");
               }
            }
         }

         /// <summary>
         /// Znesek možne davčne olajšave (70 odstotkov investiranega zneska).
         /// </summary>
         [Caption("3", 0, ShortCut = true, ShortDoc = true)]
         [Caption("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
         [Format(FormatTypeEnum.Decimal)]
         [XmlElement(Order = 3)]
         public decimal? E30
         {
            get
            {
               return _e30;
            }

            set
            {
               // E30 is labelled as 70 percent of the invested amount, but the setter does not
               // derive it from E20. For E20 of 1000.00 the label implies 700.00, yet E30 keeps
               // whatever rounded value is accepted.
               value = RoundUp(value, "E30");
               if (OnPropertyChanging("E30", _e30, value))
               {
                  _e30 = value;
                  OnPropertyChanged("E30");
               }
            }
         }

         /// <summary>
         /// Znesek koriščenja davčne olajšave
         /// </summary>
         [Caption("4", 0, ShortCut = true, ShortDoc = true)]
         [Caption("Znesek koriščenja davčne olajšave", 1, Doc = true)]
         [Format(FormatTypeEnum.Decimal)]
         [XmlElement(Order = 4)]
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

         /// <summary>
         /// All three amounts start as null, meaning not entered, rather than zero.
         /// </summary>
         private decimal? _e20;
         private decimal? _e30;
         private decimal? _e40;
      }
   }
}
