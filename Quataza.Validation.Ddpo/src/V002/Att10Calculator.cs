/*
 * Computes the derived amounts of attachment 10 for the main country table and for each correction
 * table: E70 for each deduction row, E10Sum, E70Sum, E80Sum and E90Sum for each country, and
 * E90Sum and E100Sum for each table. CalculateInternal copies each table's totals into locals,
 * passes them to CalcTable by ref and writes them back afterwards, because properties cannot be
 * passed by ref.
 */
using System;
using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
  public class Att10Calculator : Calculator
  {
    protected override void CalculateInternal()
    {
      var root = (Root)Root;
      var att10 = root.Envelope.Body.DOD_DDPO.Att10;
      var ddpo = root.Envelope.Body.DOD_DDPO;

      decimal? tableE90Sum = att10.E90Sum;
      decimal? tableE100Sum = att10.E100Sum;
      // Passing false selects full mode. In this mode each country's E80Sum and the table's
      // E100Sum are derived from the declaration's E170, E650 and E950.
      CalcTable(att10.CountryList, ref tableE90Sum, ref tableE100Sum, ddpo, false);
      att10.E90Sum = tableE90Sum;
      att10.E100Sum = tableE100Sum;

      foreach (var correction in att10.Corrections)
      {
        tableE90Sum = correction.E90Sum;
        tableE100Sum = correction.E100Sum;
        // In correction mode CalcTable leaves e100Sum untouched, so the correction's stored
        // E100Sum is written back unchanged.
        CalcTable(correction.CountryList, ref tableE90Sum, ref tableE100Sum, ddpo, true);
        correction.E90Sum = tableE90Sum;
        correction.E100Sum = tableE100Sum;
      }
    }

    private void CalcTable(Att10.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DOD_DDPO ddpo, bool correction)
    {
      decimal? table90E90Sum = new decimal(0);

      foreach (var countryRowData in countryTableData)
      {
        decimal? e10Sum = new decimal(0);
        decimal? e70Sum = new decimal(0);
        foreach (var deducationRowData in countryRowData.DeducationList)
        {
          // E70 is the smaller of E60 and E50 when E50 is positive, otherwise the smaller of E60
          // and E30. For example, E50 0, E30 40 and E60 25 gives 25.
          if (NullToZero(deducationRowData.E50) > new decimal(0))
          {
            deducationRowData.E70 = Math.Min(NullToZero(deducationRowData.E50), NullToZero(deducationRowData.E60));
          }
          else
          {
            deducationRowData.E70 = Math.Min(NullToZero(deducationRowData.E30), NullToZero(deducationRowData.E60));
          }

          e10Sum = e10Sum + NullToZero(deducationRowData.E10);
          e70Sum = e70Sum + NullToZero(deducationRowData.E70);
        }
        countryRowData.E10Sum = e10Sum;
        countryRowData.E70Sum = e70Sum;

        if (!correction)
        {
          // The division happens only when E170 exceeds E650, so the divisor is always positive.
          // Example: E10Sum 100, E170 1000, E650 200 and E950 160 gives 100 / 800 * 160 = 20. In
          // correction mode the E80Sum already stored on the row is used.
          if (NullToZero(ddpo.E170) > NullToZero(ddpo.E650))
            countryRowData.E80Sum = NullToZero(countryRowData.E10Sum) / (NullToZero(ddpo.E170) - NullToZero(ddpo.E650)) * NullToZero(ddpo.E950);
          else
            countryRowData.E80Sum = new decimal(0);
        }

        // E90Sum is the smaller of E80Sum and E70Sum, so E80Sum 20 and E70Sum 30 gives 20.
        if (NullToZero(countryRowData.E80Sum) < NullToZero(countryRowData.E70Sum))
          countryRowData.E90Sum = NullToZero(countryRowData.E80Sum);
        else
          countryRowData.E90Sum = NullToZero(countryRowData.E70Sum);

        table90E90Sum = table90E90Sum + countryRowData.E90Sum;
      }

      e90Sum = table90E90Sum;

      if (!correction)
      {
        // This caps the table's E100Sum at E950.
        if (NullToZero(e90Sum) <= NullToZero(ddpo.E950))
        {
          e100Sum = NullToZero(e90Sum);
        }
        else
        {
          e100Sum = NullToZero(ddpo.E950);
        }
      }
    }
  }
}
