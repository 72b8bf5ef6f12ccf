/*
 * Validates the foreign exempt-income table. The computed table totals must match the main form
 * according to the expense type. Each country row needs a registered, accepted and unique country
 * code and at least one income row. Each income row needs an income type of at least three
 * characters. All problems are attached to the table, country row or income row concerned.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Classes.Common.V008;
using Quataza.Common.Registers;


namespace Quataza.Validation.Ddd.V008 {
    class Att05Validator : Validator {
        
        public override void ValidateInternal() {
            Root root = (Root)Root;
            Att05 att05 = root.Envelope.Body.DDD_DDD.Att05;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
            Att01d att01d = ddd.Att01d;
            Att01n att01n = ddd.Att01n;
            // Income must match E50 in either case. Expenses must match E210 only for
            // DEJANSKI_ODHODKI; any other expense type requires the expense total to be zero.
            if(ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) {
                if (NullToZero(att01d.E50) != NullToZero(att05.Table.ExcludedIncomeSum)) {
                    ddd.Att05.Table.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu");
                }
                if (NullToZero(att01d.E210) != NullToZero(att05.Table.ExcludedExpensesSum)) {
                    ddd.Att05.Table.AddPropertyError("ExcludedExpensesSum", "Skupaj znesek izvzetega odhodka (4) mora biti enak 6.7 na osnovnem obrazcu");
                }
            }
            else {
                if (NullToZero(att01n.E50) != NullToZero(att05.Table.ExcludedIncomeSum)) {
                    ddd.Att05.Table.AddPropertyError("ExcludedIncomeSum", "Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu");
                }
                if (NullToZero(att05.Table.ExcludedExpensesSum) > 0 ) {
                    ddd.Att05.Table.AddPropertyError("ExcludedExpensesSum", "Za obračune po normiranih stroških se stolpec 4 ne izpolnjuje");
                }
            }
            foreach (DoubleTaxTableData.CountryRowData countryRow in att05.Table.CountryList) {
                // The country register check depends on the form version and application type, so
                // a code can be valid for one form version and not another.
                if (!Registers.IsCountryCodeValid(countryRow.CountryCode,this.FormDescription.VersionNumber,this.FormDescription.ApplicationType)) {
                    countryRow.AddPropertyError("CountryCode", "Napačna šifra države v vrstici");
                }
                // A row with code "705" also fails the "752" test below, so it receives two
                // CountryCode errors. Only "752" passes the second check.
                if(countryRow.CountryCode == "705") {
                    countryRow.AddPropertyError("CountryCode", "Podatkov za Slovenijo ne vnašate v to prilogo");
                }
                if(countryRow.CountryCode != "752") {
                    countryRow.AddPropertyError("CountryCode", "Od 1.1.2012 dalje se lahko dohodke iz dejavnosti dosežene izven RS po metodi izvzetja obravnava samo še na podlagi mednarodne pogodbe sklenjen s Švedsko.");
                 }
                // An empty income list is reported on CountryCode, because the country row has no
                // field of its own for it.
                if(countryRow.IncomeList.Count ==0) {
                    countryRow.AddPropertyError("CountryCode", "Država nima nobene vrstice s podatki");
                }
                // Every pair is compared from both sides, so both rows of a duplicate pair are
                // flagged. With three equal codes, each row gets two errors. Rows whose
                // CountryCode is null count as equal to each other.
                foreach(DoubleTaxTableData.CountryRowData row in att05.Table.CountryList){
                    if((countryRow != row) && countryRow.CountryCode == row.CountryCode) {
                        countryRow.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več vrsticah");
                    }
                }
                foreach (DoubleTaxTableData.IncomeRowData incomeRow in countryRow.IncomeList) {
                    // A null IncomeType gets the same message as one that is too short, so the two
                    // cases look identical to the user.
                    if(incomeRow.IncomeType == null){
                        incomeRow.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }else{
                        if(incomeRow.IncomeType.Length < 3){
                            incomeRow.AddPropertyError("IncomeType", "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                        }
                        
                        // This check sits inside the non-null branch, so a row without IncomeType
                        // is never checked here. Unlike the table-level test, it applies only to
                        // NORMIRANI_ODHODKI. A positive amount there is therefore reported on both
                        // the row and the table.
                        if(ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani && NullToZero(incomeRow.ExcludedExpenses) > 0){
                            incomeRow.AddPropertyError("ExcludedExpenses", "Znesek izvzetih odhodkov se ne vpisuje. Vsebovan je v skupni višini normiranih odhodkov za obdobje obračuna.");
                        }
                    }
                }
            }

        }
    }
}
