/*
 * Validates attachment 10 against the declaration and checks its country tables. ValidateInternal
 * compares the declaration's E960 with E100Sum. It then runs CheckTable on the main table without
 * a period prefix, and on each correction with a prefix built from that correction's dates, so
 * each message names the period it concerns. CheckTable checks country codes, repeated countries,
 * empty deduction lists and each deduction row's income type.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V002
{
  internal class Att10Validator : Validator
  {
    public override void ValidateInternal()
    {
      var root = (Root)Root;
      var att = root.Envelope.Body.DOD_DDPO.Att10;
      var ddpo = root.Envelope.Body.DOD_DDPO;

      // The error is reported on E100Sum only when E960 exceeds it, so equal amounts pass.
      if (NullToZero(ddpo.E960) > NullToZero(att.E100Sum))
      {
        att.AddPropertyError("E100Sum", "Podatek v 18 obračuna ne sme biti večji od zneska Skupaj priznani odbitek priloge 10", WarningForBackEndAndErrorForOther);
      }

      // string.Format formats a null argument as empty text, so messages for the main table carry
      // no period prefix.
      CheckTable(att.CountryList, null);

      foreach (var item in att.Corrections)
      {
        if (item.PeriodStart == null)
        {
          item.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", ErrorType.Critical);
        }
        if (item.PeriodEnd == null)
        {
          item.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", ErrorType.Critical);
        }

        // A lifted comparison involving a null date is false, so this check only fires when both
        // dates are present. The missing-date errors above cover the other cases.
        if (item.PeriodEnd < item.PeriodStart)
        {
          item.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma začetka obdobja", ErrorType.Critical);
        }

        // Dates use the current culture's short date pattern "d". The valid-period prefix ends
        // with a space and the fallback text does not.
        string obdobje = item.PeriodStart == null || item.PeriodEnd == null ? "(napačno obdobje)" : "(Od " + item.PeriodStart.Value.ToString("d") + " Do " + item.PeriodEnd.Value.ToString("d") + ") ";

        CheckTable(item.CountryList, obdobje);
      }
    }

    private void CheckTable(Att10.CountryTableData countryTableData, string obdobje)
    {
      foreach (var countryItem in countryTableData)
      {
        if (!Registers.IsCountryCodeValid(countryItem.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
        {
          countryItem.AddPropertyError("CountryCode", string.Format("{0}Napačna šifra države", obdobje), ErrorType.Critical);
        }

        // The count covers the whole table and includes the row itself, so a count above 1 means
        // the code repeats. Every repeated row gets the error, and that message carries no period
        // prefix.
        int countryCount = 0;
        foreach (var c in countryTableData)
        {
          if (countryItem.CountryCode == c.CountryCode)
          {
            countryCount++;
          }
        }

        if (countryItem.DeducationList.Count == 0)
        {
          countryItem.AddPropertyError("CountryCode", string.Format("{0}Država nima nobene vrstice s podatki", obdobje), ErrorType.Critical);
        }
        if (countryCount > 1)
        {
          countryItem.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več tabelah", ErrorType.Critical);
        }

        foreach (var item in countryItem.DeducationList)
        {
          // A null income type and one shorter than three characters produce the same message.
          if (item.IncomeType == null)
          {
            item.AddPropertyError("IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical);
          }
          else if (item.IncomeType.Length < 3)
          {
            item.AddPropertyError("IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical);
          }
        }
      }
    }
  }
}
