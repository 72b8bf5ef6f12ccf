using System.Collections.Generic;

using Quataza.Classes.Ddd.V007;
using static Quataza.Classes.Ddd.V007.Att14a;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V007
{
    /// <summary>
    /// Reads everything from the V007 Root and keeps no state between calls except what the
    /// Validator base provides.
    /// </summary>
    internal class Att14aValidator : Validator
    {
        #region Overrides

        /// <summary>
        /// Izvede validacijo objekta <see cref="ValidationObject"/>
        /// </summary>
        public override void ValidateInternal()
        {
            // A direct cast, so a Root of another type throws InvalidCastException instead of
            // being skipped.
            var root = (Root)this.Root;
            var att = root.Envelope.Body.DDD_DDD.Att14a;
            var body = root.Envelope.Body.DDD_DDD;

            if (!att.StatementI.Statement1Att14a)
            {
                // Izjava I.A zaradi preglednosti pustimo, ker ima svoj pomen
                att.StatementI.AddObjectError("Označitev izjave I. je obvezna.", WarningForBackEndAndErrorForOther);
            }

            // The three feature flags are counted separately from the two transfer flags. For
            // example, IsStatusnoPreoblikovanje with IsPrenosFizicna gives 1 and 1 and passes both
            // checks. IsIzbrisPodjetja with NiStatusnoPreoblikovanje gives a featureCounter of 2
            // and is rejected.
            int featureCounter = 0;
            int transferCounter = 0;

            if (att.StatementI.IsIzbrisPodjetja) featureCounter++;
            if (att.StatementI.IsStatusnoPreoblikovanje) featureCounter++;
            if (att.StatementI.NiStatusnoPreoblikovanje) featureCounter++;

            if (att.StatementI.IsPrenosFizicna) transferCounter++;
            if (att.StatementI.IsPrenosPravna) transferCounter++;

            // Ticking nothing at all is an error. Several transfer flags alone are allowed.
            if (featureCounter == 0 && transferCounter == 0)
            {
                att.AddPropertyError("StatementI", "Izbrana mora biti vsaj ena podizjava.", WarningForBackEndAndErrorForOther);
            }
            if (featureCounter > 1)
            {
                att.AddPropertyError("StatementI", "Izbrana mora biti le ena podizjava, razen pri prenosu na fizično ali pravno osebo.", WarningForBackEndAndErrorForOther);
            }

            // Because of the else, only StatusnoPreoblikovanjeDetails is checked when both
            // transformation flags are set. That combination is already reported through
            // featureCounter. Passing false means the name is labelled Naziv and no minimum length
            // applies.
            if (att.StatementI.IsStatusnoPreoblikovanje)
            {
                ValidateTransferData(att.StatementI.StatusnoPreoblikovanjeDetails, WarningForBackEndAndErrorForOther, false);
            }
            else if (att.StatementI.NiStatusnoPreoblikovanje)
            {
                ValidateTransferData(att.StatementI.NiStatusnoPreoblikovanjeDetails, WarningForBackEndAndErrorForOther, false);
            }

            if (att.StatementI.IsPrenosFizicna)
            {
                // An empty list gives a single error on the flag, and the row checks are skipped.
                // Otherwise every row is checked as a natural person, with "Ime in priimek" as the
                // label and at least 5 characters.
                if (att.StatementI.PrenosFizicnaDetails.Count == 0)
                {
                    att.StatementI.AddPropertyError("IsPrenosFizicna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno fizično osebo", WarningForBackEndAndErrorForOther);
                }
                else { ValidateTable(att.StatementI.PrenosFizicnaDetails, WarningForBackEndAndErrorForOther, true); }
            }
            if (att.StatementI.IsPrenosPravna)
            {
                // The same rule for legal persons, except that the rows are validated with
                // isImePriimek false, so there is no name-length check.
                if (att.StatementI.PrenosPravnaDetails.Count == 0)
                {
                    att.StatementI.AddPropertyError("IsPrenosPravna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno pravno osebo", WarningForBackEndAndErrorForOther);
                }
                else { ValidateTable(att.StatementI.PrenosPravnaDetails, WarningForBackEndAndErrorForOther, false); }
            }

            //== Validacije za statement II ==
            if (att.StatementII == StatementIIEnum.Yes)
            {
                // Statement II cannot be chosen together with the first or third feature
                // sub-statement.
                if (att.StatementI.IsIzbrisPodjetja || att.StatementI.NiStatusnoPreoblikovanje)
                {
                    att.AddPropertyError("StatementII", "Če je izbrana prva ali tretja podizjava Izjave I(izbris iz PRS ali statusno preoblikovanje, ki ni po ZGD), izbira izjave II ni možna.", WarningForBackEndAndErrorForOther);
                }
            }
            if (att.StatementII == StatementIIEnum.Yes)
            {
                // It also cannot be chosen when the only transfer is to legal persons. If a
                // natural-person transfer is also ticked, it is allowed.
                if (!att.StatementI.IsPrenosFizicna && att.StatementI.IsPrenosPravna)
                {
                    att.AddPropertyError("StatementII", "Če je izbrana izključno peta podizjava Izjave I(prenos podjetja na druge pravne osebe), izbira izjave II ni možna.", WarningForBackEndAndErrorForOther);
                }
            }

            //Form
            if (att.StatementII == StatementIIEnum.No)
            {
                // When Statement II is No, table A must be complete and tables B and C empty. The
                // else-if order matters: Yes with both IsPrenosFizicna and
                // IsStatusnoPreoblikovanje takes the natural-person branch, which requires table C
                // to be empty. Yes with neither of the two imposes no table rule.
                if (!this.TableAFilled(att.TableA) || !this.TableBEmpty(att.TableB) || !this.TableCEmpty(att.TableC))
                {
                    att.AddObjectError("Če Izjava II ni izbrana, morajo biti izpolnjena VSA polja v Tabeli A, Tabeli B in C pa morata biti prazni", WarningForBackEndAndErrorForOther);
                }
            }
            else if (att.StatementII == StatementIIEnum.Yes && att.StatementI.IsPrenosFizicna)
            {
                if (!this.TableAFilled(att.TableA) || !this.TableBFilled(att.TableB) || !this.TableCEmpty(att.TableC))
                {
                    att.AddObjectError("Če je izbrana četrta podizjava Izjave I (prenos podjetja na druge FO) in je hkrati izbrana tudi Izjave II, morajo biti izpolnjena VSA polja v Tabelah A in B, tabela C pa mora biti prazna", WarningForBackEndAndErrorForOther);
                }
            }
            else if (att.StatementII == StatementIIEnum.Yes && att.StatementI.IsStatusnoPreoblikovanje)
            {
                if (!this.TableAFilled(att.TableA) || !this.TableBFilled(att.TableB) || !this.TableCFilled(att.TableC))
                {
                    att.AddObjectError("Če je izbrana druga podizjava Izjave I (statusno preoblikovanje po ZGD) in je hkrati izbrana tudi Izjave II, morajo biti izpolnjena VSA polja v Tabelah A, B in C", WarningForBackEndAndErrorForOther);
                }
            }

            // These rows hold paired values, so errors go on each row's FairValue and TaxValue.
            // This runs regardless of the table rules above.
            CheckNegativity(
                att.TableA.E10, att.TableA.E20, att.TableA.E30, att.TableA.E40,
                att.TableA.E50, att.TableA.E60, att.TableA.E70, att.TableA.E90,
                att.TableA.E100, att.TableA.E130, att.TableA.E140, att.TableA.E150,
                att.TableA.E160);
            CheckNegativity(
                att.TableB.E10, att.TableB.E20, att.TableB.E30, att.TableB.E40, att.TableB.E50,
                att.TableB.E60, att.TableB.E70);
            // Single decimal fields need the name-list overload, because the error must name the
            // property on the table object. The names must be in the same order as the values.
            CheckNegativity(
                att.TableB, new List<string> { "E31", "E32", "E33" },
                att.TableB.E31, att.TableB.E32, att.TableB.E33);
            CheckNegativity(
                att.TableC, new List<string> { "E10" },
                att.TableC.E10);
        }

        #endregion

        /// <summary>
        /// Null is treated as zero, so an empty cell is never reported as negative. Each row can
        /// get up to two errors, one per value.
        /// </summary>
        private void CheckNegativity(params Att14aValues[] propertyEList)
        {
            foreach (var item in propertyEList)
            {
                if (NullToZero(item.FairValue) < 0)
                {
                    item.AddPropertyError("FairValue", "Znesek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (NullToZero(item.TaxValue) < 0)
                {
                    item.AddPropertyError("TaxValue", "Znesek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }

        /// <summary>
        /// propNames[i] labels propValues[i]. If the list is shorter than the values, a negative
        /// value past its end throws ArgumentOutOfRangeException.
        /// </summary>
        private void CheckNegativity(BaseClass table, List<string> propNames, params decimal?[] propValues)
        {
            for (int i = 0; i < propValues.Length; i++)
            {
                if (NullToZero(propValues[i]) < 0)
                {
                    table.AddPropertyError(propNames[i], "Znesek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }

        /// <summary>
        /// A row counts as filled only if both FairValue and TaxValue are non-null. Zero counts as
        /// filled. A single null anywhere makes the whole table not filled.
        /// </summary>
        private bool TableAFilled(Table14aAData tableA)
        {
            return tableA.E10.FairValue != null && tableA.E10.TaxValue != null
                && tableA.E20.FairValue != null && tableA.E20.TaxValue != null
                && tableA.E30.FairValue != null && tableA.E30.TaxValue != null
                && tableA.E40.FairValue != null && tableA.E40.TaxValue != null
                && tableA.E50.FairValue != null && tableA.E50.TaxValue != null
                && tableA.E60.FairValue != null && tableA.E60.TaxValue != null
                && tableA.E70.FairValue != null && tableA.E70.TaxValue != null
                && tableA.E90.FairValue != null && tableA.E90.TaxValue != null
                && tableA.E100.FairValue != null && tableA.E100.TaxValue != null
                && tableA.E130.FairValue != null && tableA.E130.TaxValue != null
                && tableA.E140.FairValue != null && tableA.E140.TaxValue != null
                && tableA.E150.FairValue != null && tableA.E150.TaxValue != null
                && tableA.E160.FairValue != null && tableA.E160.TaxValue != null;
        }

        private bool TableAEmpty(Table14aAData tableA)
        {
            return tableA.E10.FairValue == null && tableA.E10.TaxValue == null
                && tableA.E20.FairValue == null && tableA.E20.TaxValue == null
                && tableA.E30.FairValue == null && tableA.E30.TaxValue == null
                && tableA.E40.FairValue == null && tableA.E40.TaxValue == null
                && tableA.E50.FairValue == null && tableA.E50.TaxValue == null
                && tableA.E60.FairValue == null && tableA.E60.TaxValue == null
                && tableA.E70.FairValue == null && tableA.E70.TaxValue == null
                && tableA.E90.FairValue == null && tableA.E90.TaxValue == null
                && tableA.E100.FairValue == null && tableA.E100.TaxValue == null
                && tableA.E130.FairValue == null && tableA.E130.TaxValue == null
                && tableA.E140.FairValue == null && tableA.E140.TaxValue == null
                && tableA.E150.FairValue == null && tableA.E150.TaxValue == null
                && tableA.E160.FairValue == null && tableA.E160.TaxValue == null;
        }

        /// <summary>
        /// Table B adds the three plain fields E31 to E33 to the paired rows. A row with only one
        /// value present is neither filled nor empty, so it fails both TableBFilled and
        /// TableBEmpty.
        /// </summary>
        private bool TableBFilled(Table14aBData tableB)
        {
            return tableB.E10.FairValue != null && tableB.E10.TaxValue != null
                && tableB.E20.FairValue != null && tableB.E20.TaxValue != null
                && tableB.E30.FairValue != null && tableB.E30.TaxValue != null
                && tableB.E40.FairValue != null && tableB.E40.TaxValue != null
                && tableB.E50.FairValue != null && tableB.E50.TaxValue != null
                && tableB.E60.FairValue != null && tableB.E60.TaxValue != null
                && tableB.E70.FairValue != null && tableB.E70.TaxValue != null
                && tableB.E31 != null
                && tableB.E32 != null
                && tableB.E33 != null;
        }

        private bool TableBEmpty(Table14aBData tableB)
        {
            return tableB.E10.FairValue == null && tableB.E10.TaxValue == null
                && tableB.E20.FairValue == null && tableB.E20.TaxValue == null
                && tableB.E30.FairValue == null && tableB.E30.TaxValue == null
                && tableB.E40.FairValue == null && tableB.E40.TaxValue == null
                && tableB.E50.FairValue == null && tableB.E50.TaxValue == null
                && tableB.E60.FairValue == null && tableB.E60.TaxValue == null
                && tableB.E70.FairValue == null && tableB.E70.TaxValue == null
                && tableB.E31 == null
                && tableB.E32 == null
                && tableB.E33 == null;
        }

        /// <summary>
        /// Table C has a single field, so filled and empty are exact opposites.
        /// </summary>
        private bool TableCFilled(Table14aCData tableC)
        {
            return tableC.E10 != null;
        }

        private bool TableCEmpty(Table14aCData tableC)
        {
            return tableC.E10 == null;
        }

        private bool HasTableAData(Table14aAData tableA)
        {
            return NullToZero(tableA.E80.FairValue) > 0 ||
                NullToZero(tableA.E80.TaxValue) > 0 ||
                NullToZero(tableA.E120.FairValue) > 0 ||
                NullToZero(tableA.E120.TaxValue) > 0 ||
                NullToZero(tableA.E170.FairValue) > 0 ||
                NullToZero(tableA.E170.TaxValue) > 0;
        }

        private bool HasTableBData(Table14aBData tableB)
        {
            return NullToZero(tableB.E80.FairValue) > 0 ||
                NullToZero(tableB.E80.TaxValue) > 0 ||
                NullToZero(tableB.E31) > 0 ||
                NullToZero(tableB.E32) > 0 ||
                NullToZero(tableB.E33) > 0;
        }

        private bool HasTableCData(Table14aCData tableC)
        {
            return NullToZero(tableC.E10) > 0;
        }

        /// <summary>
        /// Validira objekte v tabeli
        /// </summary>
        /// <param name="table"></param>
        /// <param name="errorType"></param>
        private void ValidateTable(TableTransferData table, ErrorType errorType, bool isImePriimek)
        {
            // Read once before the loop. The transferor's tax number from GetEdpTaxPayer is
            // compared with every row below.
            Root root = (Root)Root;
            // Every row is checked fully on its own, so one row can collect several errors, even
            // on the same property.
            foreach (var row in table)
            {
                // The label only changes the missing-name message: natural persons get "Ime in
                // priimek", legal persons "Naziv".
                string field = "Naziv";
                if (isImePriimek)
                {
                    field = "Ime in priimek";
                }

                if (row.Name == null)
                {
                    row.AddPropertyError("Name", field + " obvezen podatek", errorType);
                }
                else
                {
                    // The 5-character minimum applies only when the rows are natural persons.
                    if (isImePriimek && row.Name.Length < 5)
                    {
                        row.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
                    }
                }
                // The address is only checked for presence. Any non-null string passes, including
                // an empty one.
                if (row.Address == null)
                {
                    row.AddPropertyError("Address", "obvezen podatek", errorType);
                }
                if (row.TaxNumber == null)
                {
                    row.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
                }
                else
                {
                    // The length check and the ValidateDS check both run, so a number that is too
                    // short can get two errors at once.
                    if (row.TaxNumber.Length < 8)
                    {
                        row.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
                    }
                    if (!NumberValidator.ValidateDS(row.TaxNumber))
                    {
                        row.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
                    }
                    // A successor may not have the same tax number as the filer handing the
                    // business over.
                    if (row.TaxNumber == root.GetEdpTaxPayer().Item)
                    {
                        row.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti  ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
                    }
                }
            }
        }

        private void ValidateTransferData(TransferData trData, ErrorType errorType, bool isImePriimek)
        {
            // Wraps the single record in a one-row table so that it goes through the same row
            // checks as the transfer lists.
            TableTransferData tbl = new TableTransferData();
            tbl.Add(trData);

            ValidateTable(tbl, errorType, isImePriimek);
        }
    }
}
