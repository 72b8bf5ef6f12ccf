/*
 * Validates the investment relief attachment. It first checks the fields that must stay blank in
 * particular period rows. It then checks that the current-period E20 equals 40% of the investment
 * amount, rounded with EURRoundUp, that the drawn total matches E655 on the main form, and that
 * row N's period matches the return's period. The six rows, N5 (oldest) through N (current), then
 * go to the shared period helper. They are also walked in that order for per-row checks: draw
 * order, complete dates, column limits and non-negative amounts. Each problem is attached to the
 * row or field it concerns.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Validations.Common;
using DddRoot = Quataza.Classes.Ddd.V007.Root;

namespace Quataza.Validation.Ddd.V007
{
  class Att07aValidator : Validator
  {
    /// <summary>
    /// Message for fields that must stay blank; every use below raises it as a hard Error, not the
    /// back-end dependent severity.
    /// </summary>
    private const string _mustBeNull = "Polje mora biti prazno.";

    public override void ValidateInternal()
    {
      DddRoot root = (DddRoot) Root;
      Att07a att07a = root.Envelope.Body.DDD_DDD.Att07a;

      DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

      // E20
      if (att07a.N5.E20 != null)
        att07a.N5.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
      if (att07a.N4.E20 != null)
        att07a.N4.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
      if (att07a.N3.E20 != null)
        att07a.N3.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
      if (att07a.N2.E20 != null)
        att07a.N2.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
      if (att07a.N1.E20 != null)
        att07a.N1.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);

      // E40
      if (att07a.N5.E40 != null)
        att07a.N5.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
      // Only N5 and N4 must leave E40 empty; rows N3 to N1 may fill it.
      if (att07a.N4.E40 != null)
        att07a.N4.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);

      // E30
      if (att07a.N.E30 != null)
        att07a.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);

      // E40
      if (att07a.N.E40 != null)
        att07a.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);

      // E60
      if (att07a.N.E60 != null)
        att07a.N.AddPropertyError("E60", _mustBeNull, ErrorType.Critical);

      // E20.tekoče obdobje = 40% * investicije
      decimal allowanceForInvestment=0;

      // Runs when either the investment amount or the entered value is positive, so a stray E20
      // with no investment is still flagged; when both are zero or null nothing is compared.
      if(NullToZero(att07a.E00)>0 || NullToZero(att07a.N.E20)>0)
      {
        // Example: E00 = 1,000.00 gives 400.00 and E00 = 123.45 gives 49.380, which EURRoundUp
        // then settles before the comparison.
        allowanceForInvestment = NullToZero(att07a.E00)*(decimal) 0.4;
        allowanceForInvestment = CurrencyHelper.EURRoundUp(allowanceForInvestment);

        // The comparison is exact, so any difference after rounding raises the message on row N.
        if(NullToZero(att07a.N.E20)!= allowanceForInvestment)
        {
          att07a.N.AddPropertyError("E20", "Stolpec 2 v vrstici n za tekoče obdobje mora biti enak 40% zneska investicij. Preverite tudi vpis zneska investicij v glavi tabele.", WarningForBackEndAndErrorForOther);
        }
      }

      // E90=e655  - Skupni znesek koriščenja davčne olajšave mora biti enak polju 15.1 na osnovnem obrazcu
      if (NullToZero(att07a.E90Sum) != NullToZero(ddd.E655))
        att07a.AddPropertyError("E90Sum", "Skupni znesek koriščenja davčne olajšave mora biti enak polju 15.1 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);

        /* 
           Obdobje v vrstici N mora biti isto kot obdobje v glavi obrazca  
        */

      if (att07a.N.PeriodStart != null && att07a.N.PeriodEnd != null && (att07a.N.PeriodStart != ddd.PeriodStart || att07a.N.PeriodEnd != ddd.PeriodEnd))
        att07a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);

      // Order matters: index 0 is the oldest row and the last index is the current row N, which
      // the previous-row check and the longer E80 message rely on.
      INPeriodRow[] rows = new INPeriodRow[] { att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N };
      NPeriodValidationHelper.ValidatePeriods(rows, WarningForBackEndAndErrorForOther, att07a, 99999, 2008, ddd.PeriodEnd);

      for (int i = 0; i < rows.Length; i++)
      {

        // The cast assumes every row is a PeriodAtt07aData; any other INPeriodRow would throw
        // InvalidCastException.
        Att07a.PeriodAtt07aData att07AData = (Att07a.PeriodAtt07aData) rows[i];

        // ce je neizkoriscena prejsnja, ne morem koristiti nove
        if (i > 0)
        {
          // rows[i - 1] is the next older period, so a remainder (E80 above E90) still there while
          // E90 is drawn here is only a Warning, never an error.
          Att07a.PeriodAtt07aData previousAtt0Data = (Att07a.PeriodAtt07aData)rows[i - 1];

          if (NullToZero(previousAtt0Data.E80) > NullToZero(previousAtt0Data.E90) && NullToZero(att07AData.E90)>0)
          {
            att07AData.AddPropertyError("E80", "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.", ErrorType.NonCritical); 
          }
        }



        // vse ali nic
        if (att07AData.PeriodEnd != null || att07AData.E20 != null || att07AData.E30 != null || att07AData.E40 != null ||
            att07AData.E60 != null || att07AData.E70 != null || att07AData.E90 != null)
          if (att07AData.PeriodStart == null)
            att07AData.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.",
                                        WarningForBackEndAndErrorForOther);

        // Mirrors the start-date check; a row holding only a start date gets just this message,
        // and a row with data but neither date gets both.
        if (att07AData.PeriodStart != null || att07AData.E20 != null || att07AData.E30 != null || att07AData.E40 != null ||
            att07AData.E60 != null || att07AData.E70 != null || att07AData.E90 != null)
          if (att07AData.PeriodEnd == null)
            att07AData.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.",
                                        WarningForBackEndAndErrorForOther);


        // 4 <= 3
        if (NullToZero(att07AData.E40) > NullToZero(att07AData.E30))
        {
          // Reported on E30 although E40 is the larger value; nulls count as zero, so E40 = 5 with
          // an empty E30 fails.
          att07AData.AddPropertyError("E30", "Podatek v koloni 4 ne sme biti večji od podatka v koloni 3", WarningForBackEndAndErrorForOther);
        }

        // 8 <= 7
        if (NullToZero(att07AData.E90) > NullToZero(att07AData.E80))
        {
          // Only the last element, the current row N, gets the longer message that also points to
          // the header amount.
          if(i== rows.Length-1)
             att07AData.AddPropertyError("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7. Preverite tudi vpis zneska investicij v glavi tabele.", WarningForBackEndAndErrorForOther);
          else
             att07AData.AddPropertyError("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7", WarningForBackEndAndErrorForOther);
        }


        // pozitivno stevilo
        if (att07AData.E20 < 0 && att07AData.E20 != null)
        {
          // A lifted comparison is already false for null, so the null test changes nothing; E40
          // and E60 get no sign check.
          att07AData.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
        }

        if (att07AData.E30 < 0 && att07AData.E30 != null)
        {
          att07AData.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
        }

        if (att07AData.E70 < 0 && att07AData.E70 != null)
        {
          att07AData.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
        }

        if (att07AData.E80 < 0  && att07AData.E80 != null)
        {
          att07AData.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
        }

        if (att07AData.E90 < 0 && att07AData.E90 != null)
        {
          att07AData.AddPropertyError("E90", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
        }

        if (att07AData.E100 < 0 && att07AData.E100 != null)
        {
          att07AData.AddPropertyError("E100", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
        }
      }
    }
  }
}
