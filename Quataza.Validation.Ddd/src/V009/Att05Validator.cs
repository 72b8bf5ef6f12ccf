/*
 * Checks the Att05 double-tax table against the Att01d or Att01n calculation and validates each
 * country row and its income rows. It compares the table totals written by Att05Calculator, so
 * those totals reflect the rows only once that calculator has run. Each problem is attached to the
 * table, country row or income row it concerns, and checking continues after every finding.
 */
using Quataza.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Classes.Common.V009;
using Quataza.Validations.Common;
using Quataza.Classes.Common.V009;

namespace Quataza.Validation.Ddd.V009
{
    internal class Att05Validator : Validator
    {
        #region Public Members

        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att05 att05 = root.Envelope.Body.DDD_DDD.Att05;
            DDD_DDD DDD = root.Envelope.Body.DDD_DDD;
            Att01d att01d = DDD.Att01d;
            Att01n att01n = DDD.Att01n;

            // Under _1000 both table totals must equal Att01d amounts; every other VrstaOdhodkov
            // takes the else branch, where expenses are not compared but must not be positive.
            if (DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) 
            {
                if (NullToZero(att01d.E50) != NullToZero(att05.Table.ExcludedIncomeSum))
                    DDD.Att05.Table.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu");

                if (NullToZero(att01d.E210) != NullToZero(att05.Table.ExcludedExpensesSum))
                    DDD.Att05.Table.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka (4) mora biti enak 6.7 na osnovnem obrazcu");
            }
            else
            {
                if (NullToZero(att01n.E50) != NullToZero(att05.Table.ExcludedIncomeSum))
                    DDD.Att05.Table.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu");

                if (NullToZero(att05.Table.ExcludedExpensesSum) > 0)
                    DDD.Att05.Table.AddPropertyError("ExcludedExpensesSum", "Za obračune po normiranih stroških se stolpec 4 ne izpolnjuje");
            }

            foreach (DoubleTaxTableData.CountryRowData countryRow in att05.Table.CountryList)
            {
                // Country checks are independent, so one row can collect several errors; a row
                // with code "705" also fails the next test, because any code other than "752" is
                // reported.
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(countryRow.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                    countryRow.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");

                if (countryRow.CountryCode == "705")
                    countryRow.AddPropertyError("CountryCode", "Podatkov za Slovenijo ne vnašate v to prilogo");

                if(countryRow.CountryCode != "752")
                    countryRow.AddPropertyError("CountryCode", "Od 1.1.2012 dalje se lahko dohodke iz dejavnosti dosežene izven RS po metodi izvzetja obravnava samo še na podlagi mednarodne pogodbe sklenjen s Švedsko.");

                // An empty IncomeList is reported on the CountryCode property.
                if(countryRow.IncomeList.Count == 0)
                    countryRow.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");

                // Each row is compared with every row, so with three rows sharing a code each row
                // gets two duplicate errors; two rows with null codes also count as equal.
                foreach (DoubleTaxTableData.CountryRowData countryDoubleRow in att05.Table.CountryList)
                {
                    // The object cast compares references, which skips only the row itself.
                    if((object)countryRow != countryDoubleRow)
                        if (countryRow.CountryCode == countryDoubleRow.CountryCode)
                            countryRow.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                }

                foreach (DoubleTaxTableData.IncomeRowData incomeRowList in countryRow.IncomeList)
                {
                    // The null test must come first, since reading Length on a null IncomeType
                    // would throw; "ab" fails the length test while "abc" passes.
                    if (incomeRowList.IncomeType == null)
                        incomeRowList.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    else
                    {
                        if (incomeRowList.IncomeType.Length < 3)
                            incomeRowList.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");

                        // This expense check sits in the else branch, so it runs only for income
                        // rows that have an IncomeType.
                        if (DDD.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani && NullToZero(incomeRowList.ExcludedExpenses) > 0)
                            incomeRowList.AddPropertyError("ExcludedExpenses", "Znesek izvzetih odhodkov se ne vpisuje. Vsebovan je v skupni višini normiranih odhodkov za obdobje obračuna.");
                    }
                }
            }
        }


        #endregion
    }
}
