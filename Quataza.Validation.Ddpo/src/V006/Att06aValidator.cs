/*
 * Validates attachment Att06a of a DOD_DDPO return held in the Root envelope, recording errors on
 * the attachment, its rows and the return body instead of throwing. ValidateInternal first checks
 * Att06a against Att07a, then requires certain cells of rows N through N6 to be empty and checks
 * the E90Sum total against body.E853. It then puts rows N6 through N into one array, runs the
 * shared period checks of NPeriodValidationHelper on it, and walks the same array for per-row
 * rules. Finally it checks N.E20 against a share of E00 chosen by the years of the body period.
 */
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using System.Diagnostics.Contracts;

namespace Quataza.Validation.Ddpo.V006
{
  class Att06aValidator : Validator
  {
    /// <summary>
    /// Message shared by every must-be-empty check below.
    /// </summary>
    const string _mustBeNull = "Polje mora biti prazno.";


    public override void ValidateInternal()
    {
      // The cast throws InvalidCastException if Root holds another type; att06a and body are read
      // once here and reused by all later checks.
      var root = (Root)Root;
      var att06a = root.Envelope.Body.DOD_DDPO.Att06a;
      var body = root.Envelope.Body.DOD_DDPO;

      // Comparing with true treats a null EnclosedAtt07a like false; when it is set, the same
      // non-critical error goes on both attachments, so each one shows it.
      if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a == true)
      {
        att06a.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi 7a.", Quataza.Common.ErrorType.NonCritical);
        root.Envelope.Body.DOD_DDPO.Att07a.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi 7a.", Quataza.Common.ErrorType.NonCritical);
      }

      // Basic checks

      if (att06a.N5.E20 != null)
        att06a.N5.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);

      // Each of these checks flags a cell holding any value, zero included, and the method keeps
      // going after adding the error, so every later check still runs.
      if (att06a.N6.E20 != null)
        att06a.N6.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);

      if (att06a.N4.E20 != null)
        att06a.N4.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);

      if (att06a.N3.E20 != null)
        att06a.N3.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);

      if (att06a.N2.E20 != null)
        att06a.N2.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);

      if (att06a.N1.E20 != null)
        att06a.N1.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);


      if (att06a.N6.E40 != null)
        att06a.N6.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);

      if (att06a.N5.E40 != null)
        att06a.N5.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);

      if (att06a.N4.E40 != null)
        att06a.N4.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);

      if (att06a.N.E30 != null)
        att06a.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);

      if (att06a.N.E40 != null)
        att06a.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);

      if (att06a.N.E50 != null)
        att06a.N.AddPropertyError("E50", _mustBeNull, ErrorType.Critical);

      // NullToZero makes a missing value count as zero, so two empty values pass, while an E853 of
      // 500 with an empty E90Sum fails.
      if (NullToZero(body.E853) != NullToZero(att06a.E90Sum)) // sum N5-1 90
        att06a.AddPropertyError("E90Sum", "Skupaj koriščenje davčne olajšave v stolpcu 9 mora biti enako 15.8 obračuna.", WarningForBackEndAndErrorForOther);


      // common validations

      if (att06a.N.PeriodStart != null && att06a.N.PeriodEnd != null && (att06a.N.PeriodStart != body.PeriodStart || att06a.N.PeriodEnd != body.PeriodEnd))
        att06a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
      // The per-row loop compares each row with the one before it, so it relies on this order, N6
      // first and N last.
      var results = new INPeriodRow[] { att06a.N6, att06a.N5, att06a.N4, att06a.N3, att06a.N2, att06a.N1, att06a.N };
      // Shared period checks run on every row before the per-row rules below.
      NPeriodValidationHelper.ValidatePeriods(results, WarningForBackEndAndErrorForOther, att06a, 72, 2007, body.PeriodEnd);

      // custom validations

      for (int i = 0; i < results.Length; i++)
      {
        // Each array element must be a PeriodAtt06aData, otherwise this cast throws.
        var row = (Att06a.PeriodAtt06aData)results[i];

        if (row.PeriodEnd != null && row.PeriodEnd.Value.Year < 2008)
          row.AddPropertyError("PeriodEnd", "Za obdobja pred 2008 vnos ni dovoljen", WarningForBackEndAndErrorForOther);

        if (i > 0)
        {
          var last = (Att06a.PeriodAtt06aData)results[i - 1];
          // For example, an N5.E100 of 100 followed by an N4.E90 of 50 gives a non-critical hint
          // on N4.E90; N6 has no preceding row and skips this check.
          if (NullToZero(last.E100) > 0 && NullToZero(row.E90) > 0)
            row.AddPropertyError("E90", "Priporočljivo je, da se najprej koristi najstarejša olajšava", ErrorType.NonCritical);
        }


        // Any of PeriodEnd or the listed E cells being filled without PeriodStart flags
        // PeriodStart; the next check is the mirror image for PeriodEnd.
        if ((row.PeriodEnd != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E60 != null || row.E70 != null || row.E90 != null) && row.PeriodStart == null)
          row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);

        if ((row.PeriodStart != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E60 != null || row.E70 != null || row.E90 != null) && row.PeriodEnd == null)
          row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);


        // Nulls count as zero, so an E90 of 10 with an empty E80 fails, and the error is placed on
        // E80.
        if (NullToZero(row.E90) > NullToZero(row.E80))
          row.AddPropertyError("E80", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", WarningForBackEndAndErrorForOther);


        // The 30000 limit on E90, and below on E30, applies only to rows whose period ends before
        // 2012; a row with no PeriodEnd skips both.
        if (row.PeriodEnd != null && row.PeriodEnd.Value.Year < 2012 && NullToZero(row.E90) > 30000)
          row.AddPropertyError("E90", string.Format("Koriščenje v obdobju ne more biti večje od {0} Eur.", 30000m), WarningForBackEndAndErrorForOther);

        if (row.PeriodEnd != null && row.PeriodEnd.Value.Year < 2012 && NullToZero(row.E30) > 30000)
          row.AddPropertyError("E30", string.Format("Za obdobja pred letom 2012 neizkoriščen znesek iz preteklega obdobja ne more biti večji od {0} Eur.", 30000m), WarningForBackEndAndErrorForOther);

        // min values
        if (row.E20 < 0 && row.E20 != null)
          row.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

        // A comparison with null is false, so an empty cell never fails these sign checks.
        if (row.E30 < 0 && row.E30 != null)
          row.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

        if (row.E40 < 0 && row.E40 != null)
          row.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

        if (row.E70 < 0 && row.E70 != null)
          row.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

        if (row.E80 < 0 && row.E80 != null)
          row.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

        if (row.E90 < 0 && row.E90 != null)
          row.AddPropertyError("E90", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

        if (row.E100 < 0 && row.E100 != null)
          row.AddPropertyError("E100", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
      }


      // The body period picks the branch: 2011-01-01 to 2011-12-31 takes only this one, a period
      // starting in 2012 takes only the next, and 2011-07-01 to 2012-06-30 takes only the last.
      // Reading .Value throws if the body period dates are null.
      if (root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2012)
      {
        // EURRoundUp is applied before the cap: an E00 of 150000 gives 45000, lowered to 30000,
        // while 80000 gives 24000 and stays.
        decimal E053 = NullToZero(att06a.E00) * 3 / 10;
        E053 = CurrencyHelper.EURRoundUp(E053);

        if (E053 > 30000)
          E053 = 30000;

        // An empty N.E20 never equals the computed amount, so it is flagged even when that amount
        // is zero.
        if (att06a.N.E20 != E053)
          att06a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti 30% investiranega zneska, vendar ne več kot 30.000", WarningForBackEndAndErrorForOther);
      }

      if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year > 2011)
      {
        // No cap applies here: an E00 of 150000 requires 60000.
        decimal E054 = NullToZero(att06a.E00) * 4 / 10;
        E054 = CurrencyHelper.EURRoundUp(E054);
        if (att06a.N.E20 != E054)
          att06a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti 40% investiranega zneska", WarningForBackEndAndErrorForOther);
      }

      if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year == 2011 && root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == 2012)
      {
        decimal E053 = NullToZero(att06a.E00) * 3 / 10;
        decimal E054 = NullToZero(att06a.E00) * 4 / 10;
        E053 = CurrencyHelper.EURRoundUp(E053);
        E054 = CurrencyHelper.EURRoundUp(E054);

        // Both bounds are inclusive and uncapped: an E00 of 100000 accepts 30000 through 40000. An
        // empty N.E20 makes both comparisons false, so it passes this check.
        if ((att06a.N.E20 < E053) || (att06a.N.E20 > E054))
         att06a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti med 30% in 40% investiranega zneska", WarningForBackEndAndErrorForOther);
      }
    }
  }
}
