using System;
using System.Collections.Generic;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
    internal class Att14aValidator : Validator
    {

        /// <summary>
        /// Everything is read from root.Envelope.Body.DDD_DDD.Att14a after casting Root, so Root
        /// must be a Classes.Ddd.V006.Root or the cast throws.
        /// </summary>
        public override void ValidateInternal()
        {
            var root = (Classes.Ddd.V006.Root)Root;
            var data = root.Envelope.Body.DDD_DDD.Att14a;
            var pgData = root.Envelope.Body.DDD_DDD;
            // Statement1Att14a must be ticked; this error is attached to the StatementI object as
            // a whole rather than to a property.
            if (!data.StatementI.Statement1Att14a) data.StatementI.AddObjectError("Označitev izjave I. je obvezna.", WarningForBackEndAndErrorForOther);

            // The first three sub-statements are counted together because only one of them may be
            // chosen; the two transfer sub-statements are counted apart because they may be
            // combined with each other and with one of the three. Example: IsIzbrisPodjetja plus
            // IsPrenosPravna gives counts 1 and 1, which passes; IsIzbrisPodjetja plus
            // NiStatusnoPreoblikovanje gives 2 and fails the check at the next step.
            int numberOfStatementI=0;
            int numberOfStatementIPrenos=0;
            if (data.StatementI.IsIzbrisPodjetja) numberOfStatementI++;
            if (data.StatementI.IsStatusnoPreoblikovanje) numberOfStatementI++;
            if (data.StatementI.NiStatusnoPreoblikovanje) numberOfStatementI++;

            if (data.StatementI.IsPrenosFizicna) numberOfStatementIPrenos++;
            if (data.StatementI.IsPrenosPravna) numberOfStatementIPrenos++;

            // Nothing chosen in either group means both counters are zero.
            if (numberOfStatementI == 0 && numberOfStatementIPrenos==0)
                data.AddPropertyError("StatementI", "Izbrana mora biti vsaj ena podizjava.", WarningForBackEndAndErrorForOther);
            if (numberOfStatementI > 1)
                data.AddPropertyError("StatementI", "Izbrana mora biti le ena podizjava, razen pri prenosu na fizično ali pravno osebo.", WarningForBackEndAndErrorForOther);

            // Only one status-change detail record is validated. When both flags are set, the
            // StatusnoPreoblikovanje details take precedence, and the count check above has
            // already reported the conflict. These details use the legal-entity label and skip the
            // name-length rule.
            if (data.StatementI.IsStatusnoPreoblikovanje)
                ValidateTransferData(data.StatementI.StatusnoPreoblikovanjeDetails, WarningForBackEndAndErrorForOther, false);
            else if (data.StatementI.NiStatusnoPreoblikovanje)
                ValidateTransferData(data.StatementI.NiStatusnoPreoblikovanjeDetails, WarningForBackEndAndErrorForOther, false);

            if (data.StatementI.IsPrenosFizicna)
            { 
                // A transfer flag with an empty list is reported on the flag property itself.
                // Otherwise every row is validated, and natural persons pass isImePriimek as true
                // to get the name label and the five-character minimum.
                if(data.StatementI.PrenosFizicnaDetails.Count == 0)
                    data.StatementI.AddPropertyError("IsPrenosFizicna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno fizično osebo", WarningForBackEndAndErrorForOther);
                else
                    ValidateTable(data.StatementI.PrenosFizicnaDetails, WarningForBackEndAndErrorForOther, true);
            }
            if (data.StatementI.IsPrenosPravna)
            { 
                if(data.StatementI.PrenosPravnaDetails.Count == 0)
                    data.StatementI.AddPropertyError("IsPrenosPravna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno pravno osebo", WarningForBackEndAndErrorForOther);
                else
                    ValidateTable(data.StatementI.PrenosPravnaDetails, WarningForBackEndAndErrorForOther,false);
            }

            // Statement II cannot be chosen together with the first or third sub-statement of
            // Statement I.
            if (data.StatementII == Classes.Ddd.V006.Att14a.StatementIIEnum.Yes)
            {
                if (data.StatementI.IsIzbrisPodjetja || data.StatementI.NiStatusnoPreoblikovanje)
                    data.AddPropertyError("StatementII", "Če je izbrana prva ali tretja podizjava Izjave I(izbris iz PRS ali statusno preoblikovanje, ki ni po ZGD), izbira izjave II ni možna.", WarningForBackEndAndErrorForOther);
            }

            // This fires only when the legal-person transfer is chosen without the natural-person
            // transfer; with both chosen, Statement II is allowed here.
            if(data.StatementII == Classes.Ddd.V006.Att14a.StatementIIEnum.Yes && !data.StatementI.IsPrenosFizicna && data.StatementI.IsPrenosPravna)
                data.AddPropertyError("StatementII", "Če je izbrana izključno peta podizjava Izjave I(prenos podjetja na druge pravne osebe), izbira izjave II ni možna.", WarningForBackEndAndErrorForOther);

            // At most one branch runs, checked in this order: Statement II not chosen; then chosen
            // with a natural-person transfer; then chosen with a status change. With Statement II
            // chosen and both flags set, the natural-person branch wins, so Table C must be empty.
            // With Statement II chosen and neither flag set, no table rule applies. Each branch
            // reports a single object-level error, however many fields fail.
            if (data.StatementII == Classes.Ddd.V006.Att14a.StatementIIEnum.No)
            {
                if (!TableAFilled(data.TableA) || !TableBEmpty(data.TableB) || !TableCEmpty(data.TableC))
                    data.AddObjectError("Če Izjava II ni izbrana, morajo biti izpolnjena VSA polja v Tabeli A, Tabeli B in C pa morata biti prazni", WarningForBackEndAndErrorForOther);
            }
            else if(data.StatementII == Classes.Ddd.V006.Att14a.StatementIIEnum.Yes && data.StatementI.IsPrenosFizicna)
            {
                if (!TableAFilled(data.TableA) || !TableBFilled(data.TableB) || !TableCEmpty(data.TableC))
                    data.AddObjectError("Če je izbrana četrta podizjava Izjave I (prenos podjetja na druge FO) in je hkrati izbrana tudi Izjave II, morajo biti izpolnjena VSA polja v Tabelah A in B, tabela C pa mora biti prazna", WarningForBackEndAndErrorForOther);

            }
            else if (data.StatementII == Classes.Ddd.V006.Att14a.StatementIIEnum.Yes && data.StatementI.IsStatusnoPreoblikovanje)
            {
                if (!TableAFilled(data.TableA) || !TableBFilled(data.TableB) || !TableCFilled(data.TableC))
                    data.AddObjectError("Če je izbrana druga podizjava Izjave I (statusno preoblikovanje po ZGD) in je hkrati izbrana tudi Izjave II, morajo biti izpolnjena VSA polja v Tabelah A, B in C", WarningForBackEndAndErrorForOther);

            }

            // These are the same thirteen rows that TableAFilled requires, so other rows of Table
            // A are not checked for sign here.
            CheckNegativity(data.TableA.E10, data.TableA.E20, data.TableA.E30, data.TableA.E40, data.TableA.E50, data.TableA.E60, data.TableA.E70, data.TableA.E90, data.TableA.E100, data.TableA.E130, data.TableA.E140, data.TableA.E150, data.TableA.E160);
            CheckNegativity(data.TableB.E10, data.TableB.E20, data.TableB.E30, data.TableB.E40, data.TableB.E50, data.TableB.E60, data.TableB.E70);
            // E31 to E33 are plain nullable amounts rather than Att14aValues rows, so they go
            // through the overload that takes property names. Each name must sit in the same
            // position as its value, because the error is attached by that name.
            CheckNegativity(data.TableB, new List<string> { "E31", "E32", "E33" }, data.TableB.E31, data.TableB.E32, data.TableB.E33);
            CheckNegativity(data.TableC, new List<string> { "E10" }, data.TableC.E10);
        }

        /// <summary>
        /// Both FairValue and TaxValue of every row are tested, so a row with two negative amounts
        /// gets two errors. A null amount passes through NullToZero and is not flagged here;
        /// nullness is judged only by the Filled and Empty helpers.
        /// </summary>
        private void CheckNegativity(params Classes.Ddd.V006.Att14a.Att14aValues[] propertyEList) 
        { 
            foreach (var prop in propertyEList) 
            { 
                if (NullToZero(prop.FairValue) < 0) prop.AddPropertyError("FairValue", "Znesek ne sme biti negativen", WarningForBackEndAndErrorForOther); 
                if (NullToZero(prop.TaxValue) < 0) prop.AddPropertyError("TaxValue", "Znesek ne sme biti negativen", WarningForBackEndAndErrorForOther); 
            } 
        }
        /// <summary>
        /// propNames[i] labels propValues[i], so propNames must have at least as many entries as
        /// propValues, in the same order, or indexing throws.
        /// </summary>
        private void CheckNegativity(Quataza.Common.BaseClass table, List<string> propNames, params decimal?[] propValues)
        {
            for (int i = 0; i < propValues.Length; i++ ) if (NullToZero(propValues[i]) < 0) table.AddPropertyError(propNames[i], "Znesek ne sme biti negativen", WarningForBackEndAndErrorForOther);
        }
        /// <summary>
        /// Returns true only when each of the thirteen listed rows has both FairValue and TaxValue
        /// set. Only null is tested, so an entered zero counts as filled.
        /// </summary>
        private bool TableAFilled(Classes.Ddd.V006.Att14a.Table14aAData tableA)
        {
            return (tableA.E10.FairValue != null) && (tableA.E10.TaxValue != null)
                && (tableA.E20.FairValue != null) && (tableA.E20.TaxValue != null)
                && (tableA.E30.FairValue != null) && (tableA.E30.TaxValue != null)
                && (tableA.E40.FairValue != null) && (tableA.E40.TaxValue != null)
                && (tableA.E50.FairValue != null) && (tableA.E50.TaxValue != null)
                && (tableA.E60.FairValue != null) && (tableA.E60.TaxValue != null)
                && (tableA.E70.FairValue != null) && (tableA.E70.TaxValue != null)
                && (tableA.E90.FairValue != null) && (tableA.E90.TaxValue != null)
                && (tableA.E100.FairValue != null) && (tableA.E100.TaxValue != null)
                && (tableA.E130.FairValue != null) && (tableA.E130.TaxValue != null)
                && (tableA.E140.FairValue != null) && (tableA.E140.TaxValue != null)
                && (tableA.E150.FairValue != null) && (tableA.E150.TaxValue != null)
                && (tableA.E160.FairValue != null) && (tableA.E160.TaxValue != null);
            
        }

        private bool TableAEmpty(Classes.Ddd.V006.Att14a.Table14aAData tableA)
        {
            return (tableA.E10.FairValue == null) && (tableA.E10.TaxValue == null)
                       && (tableA.E20.FairValue == null) && (tableA.E20.TaxValue == null)
                       && (tableA.E30.FairValue == null) && (tableA.E30.TaxValue == null)
                       && (tableA.E40.FairValue == null) && (tableA.E40.TaxValue == null)
                       && (tableA.E50.FairValue == null) && (tableA.E50.TaxValue == null)
                       && (tableA.E60.FairValue == null) && (tableA.E60.TaxValue == null)
                       && (tableA.E70.FairValue == null) && (tableA.E70.TaxValue == null)
                       && (tableA.E90.FairValue == null) && (tableA.E90.TaxValue == null)
                       && (tableA.E100.FairValue == null) && (tableA.E100.TaxValue == null)
                       && (tableA.E130.FairValue == null) && (tableA.E130.TaxValue == null)
                       && (tableA.E140.FairValue == null) && (tableA.E140.TaxValue == null)
                       && (tableA.E150.FairValue == null) && (tableA.E150.TaxValue == null)
                       && (tableA.E160.FairValue == null) && (tableA.E160.TaxValue == null);

        }

        /// <summary>
        /// Besides both amounts of rows E10 to E70, Table B also needs the single values E31, E32
        /// and E33 to be non-null.
        /// </summary>
        private bool TableBFilled(Classes.Ddd.V006.Att14a.Table14aBData tableB)
        {
            return (tableB.E10.FairValue != null) && (tableB.E10.TaxValue != null)
                && (tableB.E20.FairValue != null) && (tableB.E20.TaxValue != null)
                && (tableB.E30.FairValue != null) && (tableB.E30.TaxValue != null)
                && (tableB.E40.FairValue != null) && (tableB.E40.TaxValue != null)
                && (tableB.E50.FairValue != null) && (tableB.E50.TaxValue != null)
                && (tableB.E60.FairValue != null) && (tableB.E60.TaxValue != null)
                && (tableB.E70.FairValue != null) && (tableB.E70.TaxValue != null)
                && (tableB.E31 != null) && (tableB.E32 != null) && (tableB.E33 != null);
        }

        /// <summary>
        /// A single non-null value, even zero, makes Table B non-empty.
        /// </summary>
        private bool TableBEmpty(Classes.Ddd.V006.Att14a.Table14aBData tableB)
        {
            return (tableB.E10.FairValue == null) && (tableB.E10.TaxValue == null)
                       && (tableB.E20.FairValue == null) && (tableB.E20.TaxValue == null)
                       && (tableB.E30.FairValue == null) && (tableB.E30.TaxValue == null)
                       && (tableB.E40.FairValue == null) && (tableB.E40.TaxValue == null)
                       && (tableB.E50.FairValue == null) && (tableB.E50.TaxValue == null)
                       && (tableB.E60.FairValue == null) && (tableB.E60.TaxValue == null)
                       && (tableB.E70.FairValue == null) && (tableB.E70.TaxValue == null)
                       && (tableB.E31 == null) && (tableB.E32 == null) && (tableB.E33 == null);

        }

        /// <summary>
        /// Table C holds the single value E10, so filled and empty are exact opposites here.
        /// </summary>
        private bool TableCFilled(Classes.Ddd.V006.Att14a.Table14aCData tableC)
        {
            return (tableC.E10 != null);
        }
        private bool TableCEmpty(Classes.Ddd.V006.Att14a.Table14aCData tableC)
        {
            return (tableC.E10 == null);
        }

        private bool HasTableAData(Classes.Ddd.V006.Att14a.Table14aAData tableA)
        {
            return (NullToZero(tableA.E80.FairValue) > 0) || (NullToZero(tableA.E80.TaxValue) > 0) 
                   || (NullToZero(tableA.E120.FairValue) > 0) || (NullToZero(tableA.E120.TaxValue) > 0) 
                   || (NullToZero(tableA.E170.FairValue) > 0) || (NullToZero(tableA.E170.TaxValue) > 0);   
        }

        private bool HasTableBData(Classes.Ddd.V006.Att14a.Table14aBData tableB)
        {
            return (NullToZero(tableB.E80.FairValue) > 0) || (NullToZero(tableB.E80.TaxValue) > 0) 
                   || (NullToZero(tableB.E31) > 0) || (NullToZero(tableB.E32) > 0) || (NullToZero(tableB.E33) > 0);
        }

        private bool HasTableCData(Classes.Ddd.V006.Att14a.Table14aCData tableC)
        {
            return (NullToZero(tableC.E10) > 0);
        }

        /// <summary>
        /// Checks each transferee row in turn and adds errors to that row, never to the table.
        /// isImePriimek selects the natural-person label for a missing name and adds a minimum name
        /// length; otherwise the legal-entity label is used.
        /// </summary>
        private void ValidateTable(Classes.Ddd.V006.Att14a.TableTransferData table, Quataza.Common.ErrorType errorType, Boolean isImePriimek)
        {
            String nazivImePriimek;
            foreach (var transferData in table)
            {
                nazivImePriimek = "Naziv";
                if (isImePriimek)
                    nazivImePriimek = "Ime in priimek";
                {
                    // A missing name skips the length rule. For a natural person, "Ana B" has five
                    // characters and passes, while "Ana" has three and is reported.
                    if (transferData.Name == null)
                        transferData.AddPropertyError("Name", nazivImePriimek + " obvezen podatek", errorType);
                    else if (isImePriimek)
                    {
                        if(transferData.Name.Length < 5)
                            transferData.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
                    }
                    if (transferData.Address == null)
                        transferData.AddPropertyError("Address", "obvezen podatek", errorType);
                    if (transferData.TaxNumber == null)
                        transferData.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
                    else
                    {
                        // The three tax-number checks are independent, so one value can collect
                        // several errors. For example, a seven-character number always gets the
                        // length error and may also fail NumberValidator.ValidateDS.
                        if (transferData.TaxNumber.Length < 8)
                            transferData.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
                        if (!NumberValidator.ValidateDS(transferData.TaxNumber))
                            transferData.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
                        // The transferee's tax number is compared with Item from the root's
                        // GetEdpTaxPayer(), so a business cannot name itself as its successor.
                        if (transferData.TaxNumber == ((Classes.Ddd.V006.Root)Root).GetEdpTaxPayer().Item)
                            transferData.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti  ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
                        
                    }
                }

            }
        }

        /// <summary>
        /// Wraps a single TransferData in a one-row TableTransferData so that single detail records
        /// go through exactly the same checks as table rows.
        /// </summary>
        private void ValidateTransferData(Classes.Ddd.V006.Att14a.TransferData trData, Quataza.Common.ErrorType errorType, Boolean isImePriimek)
        {
            Classes.Ddd.V006.Att14a.TableTransferData table = new Classes.Ddd.V006.Att14a.TableTransferData();
            table.Add(trData);
            ValidateTable(table, errorType, isImePriimek);
        }
    }
}
