/*
 * Validates attachment 11. It requires the total to match the declaration's E970 and checks each
 * row's period: dates must be present and in order, and periods must not repeat or overlap across
 * rows. A period other than the declaration's own must equal a correction period in attachment 10.
 * Each row is compared with every other row, so a clashing pair reports errors on both rows.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
  internal class Att11Validator : Validator
  {
    public override void ValidateInternal()
    {
      var root = (Root)Root;
      var att11 = root.Envelope.Body.DOD_DDPO.Att11;
      var att10 = root.Envelope.Body.DOD_DDPO.Att10;
      var ddpo = root.Envelope.Body.DOD_DDPO;

      // Exact equality is required, and a difference in either direction is reported on E30Sum.
      if (NullToZero(ddpo.E970) != NullToZero(att11.E30Sum))
      {
        att11.AddPropertyError("E30Sum", "Podatek v 19 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 11", WarningForBackEndAndErrorForOther);
      }

      foreach (var item in att11.Table)
      {
        if (item.PeriodStart == null)
        {
          item.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan", ErrorType.Critical);
        }
        if (item.PeriodEnd == null)
        {
          item.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan", ErrorType.Critical);
        }

        // If either date is null the lifted comparison is false, so no order warning is added.
        if (item.PeriodStart > item.PeriodEnd)
        {
          item.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", WarningForBackEndAndErrorForOther);
        }

        foreach (var c in att11.Table)
        {
          if (item != c)
          {
            // Lifted == treats two nulls as equal, so rows whose dates are both missing count as
            // the same period. The break stops comparing this row with later rows once a repeat is
            // found.
            if (item.PeriodStart == c.PeriodStart && item.PeriodEnd == c.PeriodEnd)
            {
              item.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
              item.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
              break;
            }

            // Bounds are inclusive, so periods sharing one boundary day overlap. With a null date
            // both comparisons are false, so rows with a missing date are skipped here.
            if (item.PeriodStart != null && item.PeriodEnd != null && c.PeriodStart != null && c.PeriodEnd != null
              && !(item.PeriodStart > c.PeriodEnd) && !(item.PeriodEnd < c.PeriodStart))
            {
              item.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
              item.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
            }
          }
        }

        // A row covering the declaration's own period needs no matching correction in attachment
        // 10.
        if (item.PeriodStart == ddpo.PeriodStart && item.PeriodEnd == ddpo.PeriodEnd)
        {
          continue;
        }

        bool obdobjeVPriloga10 = false;
        // A match requires both the start and end dates to equal a correction's dates exactly. A
        // correction that only overlaps does not count.
        foreach (var p10 in att10.Corrections)
        {
          if (item.PeriodStart == p10.PeriodStart && item.PeriodEnd == p10.PeriodEnd)
          {
            obdobjeVPriloga10 = true;
          }
        }

        if (!obdobjeVPriloga10)
        {
          item.AddObjectError("Vrstica nima ustrezne priloge 10", WarningForBackEndAndErrorForOther);
        }
      }
    }
  }
}
