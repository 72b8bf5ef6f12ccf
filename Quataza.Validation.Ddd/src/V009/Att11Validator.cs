/*
 * Checks attachment 11. The total E100Sum must be at least the foreign tax deduction E790 from the
 * calculation for the chosen expense mode. CheckTable checks the main country table and each
 * correction table the same way: valid and unrepeated country codes, at least one deduction row
 * per country, and an income type of three or more characters. Each correction also needs a start
 * and an end date in order. Its messages are prefixed with that period so they can be told apart
 * from those of the main table.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddd.V009
{
    internal class Att11Validator : Validator
    {

        public override void ValidateInternal()
        {
            Quataza.Classes.Ddd.V009.Root _rootdata = (Quataza.Classes.Ddd.V009.Root)Root;
            Quataza.Classes.Ddd.V009.Att11 _attachmentData = _rootdata.Envelope.Body.DDD_DDD.Att11;
            Quataza.Classes.Ddd.V009.DDD_DDD _ddd_dddData = _rootdata.Envelope.Body.DDD_DDD;
            Quataza.Classes.Ddd.V009.Att01d _att01dData = _ddd_dddData.Att01d;
            Quataza.Classes.Ddd.V009.Att01n _att01nData = _ddd_dddData.Att01n;

            if (_ddd_dddData.VrstaOdhodkov == Quataza.Classes.Ddd.V009.DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(_att01dData.E790) > NullToZero(_attachmentData.E100Sum))
                {
                    _attachmentData.AddPropertyError(
                        "E100Sum", "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)", ErrorType.Critical);
                }
            }
            else
            {
                if (NullToZero(_att01nData.E790) > NullToZero(_attachmentData.E100Sum))
                {
                    _attachmentData.AddPropertyError(
                        "E100Sum", "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)", ErrorType.Critical);
                }
            }

            // The main table passes null as the prefix. string.Format writes a null argument as an
            // empty string, so these messages carry no period.
            CheckTable(_attachmentData.CountryList, null);
            foreach(Quataza.Classes.Ddd.V009.Att11.CorrectionsRowData row in _attachmentData.Corrections)
            {
                if (row.PeriodStart == null)
                {
                    row.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", ErrorType.Critical);
                }
                if (row.PeriodEnd == null)
                {
                    row.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", ErrorType.Critical);
                }
                // Comparing nullable dates with < gives false when either one is null, so a
                // missing date produces only the error above, not this one as well.
                if (row.PeriodEnd < row.PeriodStart)
                {
                    row.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma pričetka obdobja", ErrorType.Critical);
                }
                string dateString;
                // The prefix is built once per correction and reused for every message of its
                // table. ToString("d") uses the current culture's short date pattern.
                if (row.PeriodStart == null || row.PeriodEnd == null)
                {
                    dateString = @"(napačno obdobje)";
                }
                else
                {
                    dateString = string.Concat("(Od ", row.PeriodStart.Value.ToString("d"), " Do ", row.PeriodEnd.Value.ToString("d"), ") ");
                }

                CheckTable(row.CountryList,dateString);
            }
        }

        private void CheckTable(Quataza.Classes.Ddd.V009.Att11.CountryTableData countryTableData, string obdobje)
        {
            foreach (Quataza.Classes.Ddd.V009.Att11.CountryRowData row in countryTableData)
            {
                // Validity is looked up in the registers for this form's version number and
                // application type.
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(row.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    row.AddPropertyError(
                        "CountryCode", string.Format("{0} Napačna šifra države", obdobje), ErrorType.Critical);
                }

                /// 705 je slovenija
                if(row.CountryCode == "705")
                {
                     row.AddPropertyError(
                        "CountryCode",  string.Format("{0}Podatkov za Slovenijo ne vnašate v to prilogo", obdobje), ErrorType.Critical);
                }

                // Counts rows with the same code, the row itself included, so cnt > 1 means a
                // repeat. Every row of a repeated code gets the error; two equal codes give two
                // errors.
                int cnt = 0;
                foreach (Quataza.Classes.Ddd.V009.Att11.CountryRowData row2 in countryTableData)
                {
                    if (row.CountryCode == row2.CountryCode)
                    {
                        cnt = cnt + 1;
                    }
                }
                if (cnt > 1)
                {
                    row.AddPropertyError(
                        "CountryCode", string.Format("{0}Ista država se ne sme ponoviti v več tabelah", obdobje), ErrorType.Critical);
                }

                if (row.DeducationList.Count == 0)
                {
                    row.AddPropertyError(
                        "CountryCode", string.Format("{0}Država nima nobene vrstice s podatki", obdobje), ErrorType.Critical);
                }

                foreach (Quataza.Classes.Ddd.V009.Att11.DeducationRowData dedRow in row.DeducationList)
                {
                    // A null income type and one that is too short give the same message. For
                    // example, a two-character value fails and a three-character value passes.
                    if (dedRow.IncomeType == null)
                    {
                        dedRow.AddPropertyError(
                            "IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical);
                    }
                    else if (dedRow.IncomeType.Length < 3)
                    {
                        dedRow.AddPropertyError(
                            "IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical);
                    }
                }
            }
        }

    }
}
