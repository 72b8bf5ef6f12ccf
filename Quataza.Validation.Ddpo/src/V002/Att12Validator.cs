/*
 * Checks attachment 12's two tables, one of sale profits and one of sale losses, against the
 * return they belong to. Each table gets a row-count warning, then each of its rows is checked on
 * its own: required fields, a sale date inside the return's period, a non-negative E90 and a known
 * E40 sale type. Findings are only recorded as errors on the table or a row; no value is changed.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
  internal class Att12Validator : Validator
  {
    public override void ValidateInternal()
    {
      // The cast throws InvalidCastException if Root holds any other type.
      var root = (Root)Root;
      var att12 = root.Envelope.Body.DOD_DDPO.Att12;
      var ddpo = root.Envelope.Body.DOD_DDPO;

      // This is only a warning; more than 10 rows are still accepted.
      if (att12.TableA.Count > 10)
      {
        // The error is attached to the table rather than to a row, so it appears once however many
        // rows there are.
        att12.TableA.AddObjectError("Dovolj je vpisati 10 najvišjih dobičkov", ErrorType.NonCritical);
      }
      // Rows are checked independently; nothing here compares rows with each other, so repeated
      // rows pass.
      foreach (var item in att12.TableA)
      {
        if (item.E10 == null)
        {
          item.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan", ErrorType.Critical);
        }
        if (item.E20 == null)
        {
          item.AddPropertyError("E20", "Izdajatelj mora biti vpisan", ErrorType.Critical);
        }
        if (item.E30 == null)
        {
          item.AddPropertyError("E30", "Oznaka mora biti vpisana", ErrorType.Critical);
        }
        if (item.E50 == null)
        {
          item.AddPropertyError("E50", "Datum prodaje mora biti vpisan", ErrorType.Critical);
        }
        // Lifted comparisons are false for a null date, so a missing date reports only the error
        // above.
        if ((item.E50 < ddpo.PeriodStart) || (item.E50 > ddpo.PeriodEnd))
        {
          // Both bounds are inclusive, so a sale on the period's first or last day passes. A null
          // period date also makes its comparison false, so that bound is not enforced.
          item.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
        }
        if (NullToZero(item.E90) < new decimal(0))
        {
          // Because null becomes zero, a missing or zero E90 passes; only a value such as -5 is
          // flagged.
          item.AddPropertyError("E90", "Ustvarjeni dobiček mora biti pozitivno število", WarningForBackEndAndErrorForOther);
        }

        // This catches any E40 value outside the six listed members, such as an undefined enum
        // value.
        if (item.E40 != Att12.SaleTypeEnum.A && item.E40 != Att12.SaleTypeEnum.B && item.E40 != Att12.SaleTypeEnum.C && item.E40 != Att12.SaleTypeEnum.D && item.E40 != Att12.SaleTypeEnum.E && item.E40 != Att12.SaleTypeEnum.F)
        {
          item.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
        }
      }

      // Table B repeats the Table A rules; only the messages differ.
      if (att12.TableB.Count > 10)
      {
        att12.TableB.AddObjectError("Dovolj je vpisati 10 najvišjih izgub", ErrorType.NonCritical);
      }
      foreach (var item in att12.TableB)
      {
        if (item.E10 == null)
        {
          item.AddPropertyError("E10", "Vrednostni papir oz. delež mora biti vpisan", ErrorType.Critical);
        }
        if (item.E20 == null)
        {
          item.AddPropertyError("E20", "Izdajatelj mora biti vpisan", ErrorType.Critical);
        }
        if (item.E30 == null)
        {
          item.AddPropertyError("E30", "Oznaka mora biti vpisana", ErrorType.Critical);
        }
        if (item.E50 == null)
        {
          item.AddPropertyError("E50", "Datum prodaje mora biti vpisan", ErrorType.Critical);
        }
        if ((item.E50 < ddpo.PeriodStart) || (item.E50 > ddpo.PeriodEnd))
        {
          item.AddPropertyError("E50", "Datum prodaje mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
        }
        if (NullToZero(item.E90) < new decimal(0))
        {
          // As in Table A, a missing or zero E90 passes.
          item.AddPropertyError("E90", "Ustvarjena izguba mora biti pozitivno število", WarningForBackEndAndErrorForOther);
        }

        if (item.E40 != Att12.SaleTypeEnum.A && item.E40 != Att12.SaleTypeEnum.B && item.E40 != Att12.SaleTypeEnum.C && item.E40 != Att12.SaleTypeEnum.D && item.E40 != Att12.SaleTypeEnum.E && item.E40 != Att12.SaleTypeEnum.F)
        {
          item.AddPropertyError("E40", "Napačna vrsta prodaje v vrstici", WarningForBackEndAndErrorForOther);
        }
      }
    }
  }
}
