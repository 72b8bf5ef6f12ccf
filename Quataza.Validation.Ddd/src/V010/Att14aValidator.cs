using System.Collections.Generic;
using Quataza.Classes.Ddd.V010;
using static Quataza.Classes.Ddd.V010.Att14a;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010;

class Att14aValidator : Validator
{
    public override void ValidateInternal()
    {
        // The cast throws InvalidCastException if Root is not this namespace's Root type.
        var root = (Root)Root;
        var Att14A = root.Envelope.Body.DDD_DDD.Att14a;
        var envelope = root.Envelope.Body.DDD_DDD;
        // This flag is required whatever sub-statements are chosen.
        if (!Att14A.StatementI.Statement1Att14a)
            Att14A.StatementI.AddObjectError("Označitev izjave I. je obvezna.");
        int nSelCou = 0;
        int nSelEmp = 0;
        if (Att14A.StatementI.IsIzbrisPodjetja) nSelCou++;
        if (Att14A.StatementI.IsStatusnoPreoblikovanje) nSelCou++;
        if (Att14A.StatementI.NiStatusnoPreoblikovanje) nSelCou++;
        if (Att14A.StatementI.IsPrenosZGD) nSelCou++;
        if (Att14A.StatementI.IsPrenosFizicna) nSelEmp++;
        if (Att14A.StatementI.IsPrenosPravna) nSelEmp++;
        if ((nSelCou == 0) && (nSelEmp == 0))
            Att14A.AddPropertyError("StatementI", "Izbrana mora biti vsaj ena podizjava.");
        if (nSelCou > 1)
            Att14A.AddPropertyError("StatementI", "Izbrana mora biti le ena podizjava, razen pri prenosu na drugo fizično ali pravno osebo.");
        if ((nSelCou > 0) && (nSelEmp > 0))
            Att14A.AddPropertyError("StatementI", "Izbrana mora biti le ena podizjava, razen pri prenosu na drugo fizično ali pravno osebo.");
        // Only one restructuring record is checked, and its name is treated as a company name with
        // no minimum length. IsIzbrisPodjetja has no successor record to check.
        if (Att14A.StatementI.IsStatusnoPreoblikovanje)
            ValidateTransferData(Att14A.StatementI.StatusnoPreoblikovanjeDetails, ErrorType.NonCritical, false);
        else if (Att14A.StatementI.NiStatusnoPreoblikovanje)
            ValidateTransferData(Att14A.StatementI.NiStatusnoPreoblikovanjeDetails, ErrorType.NonCritical, false);
        // The successor here is a single record whose name is checked as a person's name, so it
        // needs at least 5 characters.
        if (Att14A.StatementI.IsPrenosZGD)
            ValidateRow(Att14A.StatementI.PrenosZGDDetails, ErrorType.NonCritical, true);
        if (Att14A.StatementI.IsPrenosFizicna)
        {
            // An empty list is reported on the flag itself and no rows are checked; otherwise
            // every row is checked as a person.
            if (Att14A.StatementI.PrenosFizicnaDetails.Count == 0)
                Att14A.StatementI.AddPropertyError("IsPrenosFizicna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno fizično osebo");
            else ValidateTable(Att14A.StatementI.PrenosFizicnaDetails, ErrorType.NonCritical, true);
        }
        if (Att14A.StatementI.IsPrenosPravna)
        {
            if (Att14A.StatementI.PrenosPravnaDetails.Count == 0)
                Att14A.StatementI.AddPropertyError("IsPrenosPravna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno pravno osebo");
            else ValidateTable(Att14A.StatementI.PrenosPravnaDetails, ErrorType.NonCritical, false);
        }
        // StatementII Yes cannot be combined with deletion or with restructuring outside ZGD.
        if (Att14A.StatementII == StatementIIEnum.Yes)
            if (Att14A.StatementI.IsIzbrisPodjetja || Att14A.StatementI.NiStatusnoPreoblikovanje)
                Att14A.AddPropertyError("StatementII", "Če je izbrana prva ali tretja podizjava Izjave I(izbris iz PRS ali statusno preoblikovanje, ki ni po ZGD), izbira izjave II ni možna.");
        // This check passes as soon as IsPrenosFizicna is also ticked, so legal-entity transfer
        // alone is the only transfer combination rejected here.
        if (Att14A.StatementII == StatementIIEnum.Yes)
            if (!Att14A.StatementI.IsPrenosFizicna && Att14A.StatementI.IsPrenosPravna)
                Att14A.AddPropertyError("StatementII", "Če je izbrana izključno šesta podizjava Izjave I(prenos podjetja na druge pravne osebe), izbira izjave II ni možna.");
        // The first matching branch decides the table rule, in the order ZGD, Fizicna, Statusno.
        // StatementII Yes with both transfer options takes the Fizicna branch. StatementII Yes
        // with only IsPrenosPravna, or any StatementII value other than Yes or No, gets no table
        // rule.
        if (Att14A.StatementII == StatementIIEnum.No)
        {
            // Filled means every listed field is non-null, so a zero counts as filled. Empty means
            // every field is null, so a zero makes a table non-empty.
            if (!(TableAFilled(Att14A.TableA) && TableBEmpty(Att14A.TableB) && TableCEmpty(Att14A.TableC)))
                Att14A.AddObjectError("Če Izjava II ni izbrana, morajo biti izpolnjena VSA polja v Tabeli A, Tabeli B in C pa morata biti prazni");
        }
        else if (Att14A.StatementII == StatementIIEnum.Yes && Att14A.StatementI.IsPrenosZGD)
        {
            if (!(TableAFilled(Att14A.TableA) && TableBFilled(Att14A.TableB) && TableCEmpty(Att14A.TableC)))
                Att14A.AddObjectError("Če je izbrana četrta podizjava Izjave I (prenos podjetja na podjetnika prevzemnika) in je hkrati izbrana tudi Izjava II, morajo biti izpolnjena VSA polja v Tabelah A in B, tabela C pa mora biti prazna");
        }
        else if (Att14A.StatementII == StatementIIEnum.Yes && Att14A.StatementI.IsPrenosFizicna)
        {
            if (!(TableAFilled(Att14A.TableA) && TableBFilled(Att14A.TableB) && TableCEmpty(Att14A.TableC)))
                Att14A.AddObjectError("Če je izbrana peta podizjava Izjave I (prenos podjetja na druge FO) in je hkrati izbrana tudi Izjava II, morajo biti izpolnjena VSA polja v Tabelah A in B, tabela C pa mora biti prazna");
        }
        else if (Att14A.StatementII == StatementIIEnum.Yes && Att14A.StatementI.IsStatusnoPreoblikovanje)
        {
            // Only restructuring under ZGD requires table C to be filled.
            if (!(TableAFilled(Att14A.TableA) && TableBFilled(Att14A.TableB) && TableCFilled(Att14A.TableC)))
                Att14A.AddObjectError("Če je izbrana druga podizjava Izjave I (statusno preoblikovanje po ZGD) in je hkrati izbrana tudi Izjava II, morajo biti izpolnjena VSA polja v Tabelah A, B in C");
        }
        // These checks run whatever was selected, and null is treated as zero, so blank fields
        // always pass. The rows are the same ones TableAFilled requires.
        CheckNegativity(Att14A.TableA.E10, Att14A.TableA.E20, Att14A.TableA.E30, Att14A.TableA.E40, Att14A.TableA.E50, Att14A.TableA.E60, Att14A.TableA.E70, Att14A.TableA.E90, Att14A.TableA.E100, Att14A.TableA.E130, Att14A.TableA.E140, Att14A.TableA.E150, Att14A.TableA.E160);
        CheckNegativity(Att14A.TableB.E10, Att14A.TableB.E20, Att14A.TableB.E30, Att14A.TableB.E40, Att14A.TableB.E50, Att14A.TableB.E60, Att14A.TableB.E70);
        // Errors are matched to names by position, so this list must keep the same order as the
        // values that follow, E34 before E33 included.
        CheckNegativity(Att14A.TableB, new List<string>() { "E31", "E32", "E34", "E33" }, Att14A.TableB.E31, Att14A.TableB.E32, Att14A.TableB.E34, Att14A.TableB.E33);
        CheckNegativity(Att14A.TableC, new List<string>() { "E10" }, Att14A.TableC.E10);
    }
    /// <summary>
    /// Each row can get two separate errors, one for the fair value and one for the tax value.
    /// </summary>
    private void CheckNegativity(params Att14aValues[] propertyEList)
    {
        foreach (var val in propertyEList)
        {
            if (NullToZero(val.FairValue) < 0)
                val.AddPropertyError("FairValue", "Znesek ne sme biti negativen");
            if (NullToZero(val.TaxValue) < 0)
                val.AddPropertyError("TaxValue", "Znesek ne sme biti negativen");
        }
    }
    /// <summary>
    /// propNames is indexed in parallel with propValues; a shorter name list throws
    /// ArgumentOutOfRangeException on the first unmatched index.
    /// </summary>
    private void CheckNegativity(BaseClass table, List<string> propNames, params decimal?[] propValues)
    {
        for (int i = 0; i < propValues.Length; i++)
        {
            if (NullToZero(propValues[i]) < 0)
                table.AddPropertyError(propNames[i], "Znesek ne sme biti negativen");
        }
    }

    private bool TableAFilled(Table14aAData tableA)
    {
        return tableA.E10.FairValue != null && tableA.E10.TaxValue != null &&
                tableA.E20.FairValue != null && tableA.E20.TaxValue != null &&
                tableA.E30.FairValue != null && tableA.E30.TaxValue != null &&
                tableA.E40.FairValue != null && tableA.E40.TaxValue != null &&
                tableA.E50.FairValue != null && tableA.E50.TaxValue != null &&
                tableA.E60.FairValue != null && tableA.E60.TaxValue != null &&
                tableA.E70.FairValue != null && tableA.E70.TaxValue != null &&
                tableA.E90.FairValue != null && tableA.E90.TaxValue != null &&
                tableA.E100.FairValue != null && tableA.E100.TaxValue != null &&
                tableA.E130.FairValue != null && tableA.E130.TaxValue != null &&
                tableA.E140.FairValue != null && tableA.E140.TaxValue != null &&
                tableA.E150.FairValue != null && tableA.E150.TaxValue != null &&
                tableA.E160.FairValue != null && tableA.E160.TaxValue != null;
    }

    /// <summary>
    /// This is the mirror of TableAFilled: true only when every pair in the same rows is null.
    /// </summary>
    private bool TableAEmpty(Table14aAData tableA)
    {
        return (tableA.E10.FairValue == null && tableA.E10.TaxValue == null &&
                tableA.E20.FairValue == null && tableA.E20.TaxValue == null &&
                tableA.E30.FairValue == null && tableA.E30.TaxValue == null &&
                tableA.E40.FairValue == null && tableA.E40.TaxValue == null &&
                tableA.E50.FairValue == null && tableA.E50.TaxValue == null &&
                tableA.E60.FairValue == null && tableA.E60.TaxValue == null &&
                tableA.E70.FairValue == null && tableA.E70.TaxValue == null &&
                tableA.E90.FairValue == null && tableA.E90.TaxValue == null &&
                tableA.E100.FairValue == null && tableA.E100.TaxValue == null &&
                tableA.E130.FairValue == null && tableA.E130.TaxValue == null &&
                tableA.E140.FairValue == null && tableA.E140.TaxValue == null &&
                tableA.E150.FairValue == null && tableA.E150.TaxValue == null &&
                tableA.E160.FairValue == null && tableA.E160.TaxValue == null);
    }

    /// <summary>
    /// Table B has the paired rows plus four single-value fields, E31 to E34, and all of them must
    /// be non-null.
    /// </summary>
    private bool TableBFilled(Table14aBData tableB)
    {
        return tableB.E10.FairValue != null && tableB.E10.TaxValue != null &&
                tableB.E20.FairValue != null && tableB.E20.TaxValue != null &&
                tableB.E30.FairValue != null && tableB.E30.TaxValue != null &&
                tableB.E40.FairValue != null && tableB.E40.TaxValue != null &&
                tableB.E50.FairValue != null && tableB.E50.TaxValue != null &&
                tableB.E60.FairValue != null && tableB.E60.TaxValue != null &&
                tableB.E70.FairValue != null && tableB.E70.TaxValue != null &&
                tableB.E31 != null &&
                tableB.E32 != null &&
                tableB.E34 != null &&
                tableB.E33 != null;
    }

    private bool TableBEmpty(Table14aBData tableB)
    {
        return (tableB.E10.FairValue == null && tableB.E10.TaxValue == null &&
                tableB.E20.FairValue == null && tableB.E20.TaxValue == null &&
                tableB.E30.FairValue == null && tableB.E30.TaxValue == null &&
                tableB.E40.FairValue == null && tableB.E40.TaxValue == null &&
                tableB.E50.FairValue == null && tableB.E50.TaxValue == null &&
                tableB.E60.FairValue == null && tableB.E60.TaxValue == null &&
                tableB.E70.FairValue == null && tableB.E70.TaxValue == null &&
                tableB.E31 == null &&
                tableB.E32 == null &&
                tableB.E34 == null &&
                tableB.E33 == null);
    }

    /// <summary>
    /// Table C has only the one field, E10, so filled and empty are exact opposites.
    /// </summary>
    private bool TableCFilled(Table14aCData tableC)
    {
        return tableC.E10 != null;
    }

    private bool TableCEmpty(Table14aCData tableC)
    {
        return tableC.E10 == null;
    }

    /// <summary>
    /// A field counts as data only when it is above zero, so zero, null and negative values all
    /// count as none.
    /// </summary>
    private bool HasTableAData(Table14aAData tableA)
    {
        return (NullToZero(tableA.E80.FairValue) > 0 || NullToZero(tableA.E80.TaxValue) > 0 ||
                NullToZero(tableA.E120.FairValue) > 0 || NullToZero(tableA.E120.TaxValue) > 0 ||
                NullToZero(tableA.E170.FairValue) > 0 || NullToZero(tableA.E170.TaxValue) > 0);
    }

    private bool HasTableBData(Table14aBData tableB)
    {
        return (NullToZero(tableB.E80.FairValue) > 0 || NullToZero(tableB.E80.TaxValue) > 0 ||
                NullToZero(tableB.E31) > 0 || NullToZero(tableB.E32) > 0 ||
                NullToZero(tableB.E34) > 0 || NullToZero(tableB.E33) > 0);
    }

    private bool HasTableCData(Table14aCData tableC)
    {
        return NullToZero(tableC.E10) > 0;
    }

    /// <summary>
    /// For each row, the name must be present, and for a person it must have at least 5 characters.
    /// The address must be present. The tax-number checks run only when the number is present, and
    /// each adds its own error independently, so one number can collect several.
    /// </summary>
    private void ValidateTable(TableTransferData table, ErrorType errorType, bool isImePriimek)
    {
        foreach (var row in table)
        {
            string nameProp = "Naziv";
            if (isImePriimek) nameProp = "Ime in priimek";
            // Only null counts as missing: an empty name passes here, fails the length rule for a
            // person, and passes outright as a company name.
            if (row.Name == null) row.AddPropertyError("Name", nameProp + " obvezen podatek", errorType);
            else if (isImePriimek)
            {
                if (row.Name.Length < 5) row.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
            }
            if (row.Address == null) row.AddPropertyError("Address", "obvezen podatek", errorType);
            if (row.TaxNumber == null)
                row.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
            else
            {
                if (row.TaxNumber.Length < 8) row.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
                if (!NumberValidator.ValidateDS(row.TaxNumber)) row.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
                // The successor's number must not equal, by exact string comparison, the tax
                // number that GetEdpTaxPayer returns in Item.
                if (row.TaxNumber == ((Root)Root).GetEdpTaxPayer().Item) row.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
            }
        }
    }

    /// <summary>
    /// These are the same checks as ValidateTable for a single record. It returns early when the
    /// tax number is null, so the later tax-number checks are skipped.
    /// </summary>
    private void ValidateRow(TransferData row, ErrorType errorType, bool isImePriimek)
    {
        string nameProp = "Naziv";
        if (isImePriimek) nameProp = "Ime in priimek";
        if (row.Name == null) row.AddPropertyError("Name", nameProp + " obvezen podatek", errorType);
        else if (isImePriimek)
        {
            if (row.Name.Length < 5) row.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
        }
        if (row.Address == null) row.AddPropertyError("Address", "obvezen podatek", errorType);
        if (row.TaxNumber == null)
        {
            row.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
            return;
        }
        if (row.TaxNumber.Length < 8) row.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
        if (!NumberValidator.ValidateDS(row.TaxNumber)) row.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
        if (row.TaxNumber == ((Root)Root).GetEdpTaxPayer().Item) row.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
    }

    /// <summary>
    /// Errors are still added to trData itself, because the new one-element table holds the same
    /// object.
    /// </summary>
    private void ValidateTransferData(TransferData trData, ErrorType errorType, bool isImePriimek)
    {
        TableTransferData table = new TableTransferData();
        table.Add(trData);
        ValidateTable(table, errorType, isImePriimek);
    }
}
