using System;
using System.Collections.Generic;
using Quataza.Validations.Common;
using static Quataza.Classes.Ddd.V009.Att14a;
using Quataza.Classes.Ddd.V009;
using Quataza.Common;

namespace Quataza.Validation.Ddd.V009
{
    internal class Att14aValidator : Validator
    {
        /// <summary>
        /// Runs every rule in turn; a failed rule records an error and does not stop the rules
        /// after it.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)Root; 
            // Every check below reads this one attachment object, reached through the submission
            // envelope, and adds its errors to it or to its parts.
            Att14a att14a = root.Envelope.Body.DDD_DDD.Att14a;


            //Z1
            if (!att14a.StatementI.Statement1Att14a)
            {
                att14a.StatementI.AddObjectError("Označitev izjave I. je obvezna.", ErrorType.Critical);
            }


            // countI counts IsIzbrisPodjetja, IsStatusnoPreoblikovanje, NiStatusnoPreoblikovanje
            // and IsPrenosZGD, of which at most one may be set. countII counts IsPrenosFizicna and
            // IsPrenosPravna, which may be set together but not with any flag of the first group.
            int countI = 0;
            int countII = 0;


            if (att14a.StatementI.IsIzbrisPodjetja)
            {
                countI++;
            }

            if (att14a.StatementI.IsStatusnoPreoblikovanje)
            {
                countI++;
            }

            if (att14a.StatementI.NiStatusnoPreoblikovanje)
            {
                countI++;
            }

            if (att14a.StatementI.IsPrenosZGD)
            {
                countI++;
            }

            if (att14a.StatementI.IsPrenosFizicna)
            {
                countII++;
            }

            if (att14a.StatementI.IsPrenosPravna)
            {
                countII++;
            }

            // Example: IsPrenosZGD with IsPrenosFizicna gives countI = 1 and countII = 1, so only
            // the third check fires. IsPrenosFizicna with IsPrenosPravna gives countI = 0 and
            // countII = 2, which passes all three. Two first-group flags give countI = 2 and fire
            // the second check.
            if (countI == 0 && countII == 0) att14a.AddPropertyError("StatementI", "Izbrana mora biti vsaj ena podizjava.", ErrorType.Critical);
            if (countI > 1) att14a.AddPropertyError("StatementI", "Izbrana mora biti le ena podizjava, razen pri prenosu na drugo fizično ali pravno osebo.", ErrorType.Critical);
            if (countI > 0 && countII > 0) att14a.AddPropertyError("StatementI", "Izbrana mora biti le ena podizjava, razen pri prenosu na drugo fizično ali pravno osebo.", ErrorType.Critical);



            //Z5
            if (att14a.StatementI.IsStatusnoPreoblikovanje)
            {
                ///validirat podatke NaslednikPodjetja
                ValidateTransferData(att14a.StatementI.StatusnoPreoblikovanjeDetails, ErrorType.Critical, false);
            }
            //Z7
            else if (att14a.StatementI.NiStatusnoPreoblikovanje)
            {
                ///validirati podatke ImeDatumVklopa
                ValidateTransferData(att14a.StatementI.NiStatusnoPreoblikovanjeDetails, ErrorType.Critical, false);
            }



            //Z9
            if (att14a.StatementI.IsPrenosZGD)
            {
                // The IsPrenosZGD successor is a single row. Passing true demands a personal name
                // of at least five characters, while the transformation details checked just above
                // pass false and only need a name to be present.
                ValidateRow(att14a.StatementI.PrenosZGDDetails, ErrorType.Critical, true);
            }

            //Z10
            if (att14a.StatementI.IsPrenosFizicna)
            {

                // An empty list would pass ValidateTable with no error at all, so the missing
                // successor is reported here, on the flag itself.
                if (att14a.StatementI.PrenosFizicnaDetails.Count == 0)
                {
                    //Fatal 111:Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno fizično osebo
                    att14a.StatementI.AddPropertyError("IsPrenosFizicna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno fizično osebo", ErrorType.Critical);
                }
                else
                {
                    // true holds every natural-person row to the five-character name rule.
                    ValidateTable(att14a.StatementI.PrenosFizicnaDetails, ErrorType.Critical, true);
                }
            }

            //Z11
            if (att14a.StatementI.IsPrenosPravna)
            {
                if (att14a.StatementI.PrenosPravnaDetails.Count == 0)
                {
                    //Fatal 112:Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno pravno osebo
                    att14a.StatementI.AddPropertyError("IsPrenosPravna", "Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno pravno osebo", ErrorType.Critical);
                }
                else
                {
                    // false gives legal-person rows the label Naziv and no minimum name length.
                    ValidateTable(att14a.StatementI.PrenosPravnaDetails, ErrorType.Critical, false);
                }
            }



            //Z12
            if(att14a.StatementII == StatementIIEnum.Yes)
            {
                // ZaPrenosDejavnostiVDanak cannot be combined with IsIzbrisPodjetja or with
                // NiStatusnoPreoblikovanje.
                if (att14a.StatementI.IsIzbrisPodjetja || att14a.StatementI.NiStatusnoPreoblikovanje)
                {
                    att14a.AddPropertyError("StatementII", "Če je izbrana prva ali tretja podizjava Izjave I(izbris iz PRS ali statusno preoblikovanje, ki ni po ZGD), izbira izjave II ni možna.", ErrorType.Critical);
                }
            }
            //Z13
            if(att14a.StatementII == StatementIIEnum.Yes && 
               att14a.StatementI.IsPrenosFizicna == false && att14a.StatementI.IsPrenosPravna == true)
            {
                // Fires when legal-person transfer is chosen without natural-person transfer. The
                // condition does not look at the first-group flags, so it also fires when, for
                // example, IsPrenosZGD is set as well.
                att14a.AddPropertyError("StatementII", "Če je izbrana izključno šesta podizjava Izjave I(prenos podjetja na druge pravne osebe), izbira izjave II ni možna.", ErrorType.Critical);
            }



            //Z15
            if(att14a.StatementII == StatementIIEnum.No)
            {
                // For IzjavaII, table A must be complete while tables B and C have no entry at
                // all.
                if (!TableAFilled(att14a.TableA) || !TableBEmpty(att14a.TableB) || !TableCEmpty(att14a.TableC))
                {
                    att14a.AddObjectError("Če Izjava II ni izbrana, morajo biti izpolnjena VSA polja v Tabeli A, Tabeli B in C pa morata biti prazni", ErrorType.Critical);
                }
            }
            //Z16
            else if (att14a.StatementII == StatementIIEnum.Yes && att14a.StatementI.IsPrenosZGD)
            {
                // Only the first matching branch of this chain runs. For example,
                // ZaPrenosDejavnostiVDanak with both IsPrenosZGD and IsStatusnoPreoblikovanje set
                // takes this branch, so table C must be empty rather than filled. When none of the
                // four conditions holds, no table rule applies.
                if (!TableAFilled(att14a.TableA) || !TableBFilled(att14a.TableB) || !TableCEmpty(att14a.TableC))
                {
                    att14a.AddObjectError("Če je izbrana četrta podizjava Izjave I (prenos podjetja na podjetnika prevzemnika) in je hkrati izbrana tudi Izjava II, " +
                        "morajo biti izpolnjena VSA polja v Tabelah A in B, tabela C pa mora biti prazna", ErrorType.Critical);
                }
            }
            //Z17
            else if ((att14a.StatementII == StatementIIEnum.Yes) && (att14a.StatementI.IsPrenosFizicna))
            {
                // Same table rule as the IsPrenosZGD branch; it is reached only when IsPrenosZGD
                // is not set.
                if (!TableAFilled(att14a.TableA) || !TableBFilled(att14a.TableB) || !TableCEmpty(att14a.TableC))
                {
                    att14a.AddObjectError("Če je izbrana peta podizjava Izjave I (prenos podjetja na druge FO) in je hkrati izbrana tudi Izjava II, " +
                        "morajo biti izpolnjena VSA polja v Tabelah A in B, tabela C pa mora biti prazna", ErrorType.Critical);
                }
            }
            //Z18
            else if (att14a.StatementII == StatementIIEnum.Yes && att14a.StatementI.IsStatusnoPreoblikovanje)
            {
                // The only branch that requires table C to be filled.
                if (!TableAFilled(att14a.TableA) || !TableBFilled(att14a.TableB) || !TableCFilled(att14a.TableC))
                {
                    att14a.AddObjectError("Če je izbrana druga podizjava Izjave I (statusno preoblikovanje po ZGD) in je hkrati izbrana tudi Izjava II, " +
                        "morajo biti izpolnjena VSA polja v Tabelah A, B in C", ErrorType.Critical);
                }
            }






            //GENERIČNI 
            CheckNegativity(
                att14a.TableA.E10,
                att14a.TableA.E20,
                att14a.TableA.E30,
                att14a.TableA.E40,
                att14a.TableA.E50,
                att14a.TableA.E60,
                att14a.TableA.E70,
                att14a.TableA.E90,
                att14a.TableA.E100,
                att14a.TableA.E130,
                att14a.TableA.E140,
                att14a.TableA.E150,
                att14a.TableA.E160
            );


            // Rows with a fair value and a tax value go through the first overload. Table B's
            // single amounts E31 to E34 need the name-based overload below.
            CheckNegativity(
                att14a.TableB.E10,
                att14a.TableB.E20,
                att14a.TableB.E30,
                att14a.TableB.E40,
                att14a.TableB.E50,
                att14a.TableB.E60,
                att14a.TableB.E70
            );

            // Names and values are matched by position, so the list order E31, E32, E34, E33 must
            // follow the argument order exactly. A name list shorter than the value list would
            // throw when indexed.
            CheckNegativity(att14a.TableB, new List<string>() { "E31", "E32", "E34", "E33" }, 
                att14a.TableB.E31,
                att14a.TableB.E32,
                att14a.TableB.E34,
                att14a.TableB.E33);

            CheckNegativity(att14a.TableC, new List<string>() { "E10" },
                att14a.TableC.E10);
                
        }

        /// <summary>
        /// Checks both amounts of every row passed in. NullToZero turns an empty amount into zero,
        /// so an empty field never counts as negative. Errors go on the row object under FairValue
        /// or TaxValue, so one row can get two errors.
        /// </summary>
        private void CheckNegativity(params Att14aValues[] propertyEList)
        {
            foreach (Att14aValues att14aValues in propertyEList)
            {
                if (NullToZero(att14aValues.FairValue) < 0)
                {
                    att14aValues.AddPropertyError("FairValue", "Znesek ne sme biti negativen", ErrorType.Critical);
                }
                if (NullToZero(att14aValues.TaxValue) < 0)
                {
                    att14aValues.AddPropertyError("TaxValue", "Znesek ne sme biti negativen", ErrorType.Critical);
                }
            }
        }
        /// <summary>
        /// For tables whose amounts are bare nullable decimals. propNames[i] names the property for
        /// propValues[i], and the error is attached to the table under that name. Example: E33 = -5
        /// at index 3 puts the error on property E33.
        /// </summary>
        private void CheckNegativity(BaseClass table, List<string> propNames, params Nullable<decimal>[] propValues)
        {
            for (int i = 0; i < propValues.Length; i++)
            {
                if (NullToZero(propValues[i]) < 0)
                {
                    table.AddPropertyError(propNames[i], "Znesek ne sme biti negativen", ErrorType.Critical);
                }
            }
        }

        /// <summary>
        /// True only if both FairValue and TaxValue are set on every row named here. Zero counts as
        /// filled, since only null is tested. Rows not named here, such as E80, play no part.
        /// </summary>
        private bool TableAFilled(Table14aAData tableA)
        {
            return (tableA.E10.FairValue != null && tableA.E10.TaxValue != null &&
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
                tableA.E160.FairValue != null && tableA.E160.TaxValue != null);
        }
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
        /// Requires both values of rows E10 to E70 and all four single amounts E31 to E34. One
        /// missing entry makes the table count as not filled.
        /// </summary>
        private bool TableBFilled(Table14aBData tableB)
        {
            return (tableB.E10.FairValue != null && tableB.E10.TaxValue != null &&
                tableB.E20.FairValue != null && tableB.E20.TaxValue != null &&
                tableB.E30.FairValue != null && tableB.E30.TaxValue != null &&
                tableB.E40.FairValue != null && tableB.E40.TaxValue != null &&
                tableB.E50.FairValue != null && tableB.E50.TaxValue != null &&
                tableB.E60.FairValue != null && tableB.E60.TaxValue != null &&
                tableB.E70.FairValue != null && tableB.E70.TaxValue != null &&
                tableB.E31 != null && tableB.E32 != null &&
                tableB.E34 != null && tableB.E33 != null);
        }

        /// <summary>
        /// Mirror of TableBFilled: every one of the same entries must be null, so a single zero
        /// already makes the table count as not empty.
        /// </summary>
        private bool TableBEmpty(Table14aBData tableB)
        {
            return (tableB.E10.FairValue == null && tableB.E10.TaxValue == null &&
                tableB.E20.FairValue == null && tableB.E20.TaxValue == null &&
                tableB.E30.FairValue == null && tableB.E30.TaxValue == null &&
                tableB.E40.FairValue == null && tableB.E40.TaxValue == null &&
                tableB.E50.FairValue == null && tableB.E50.TaxValue == null &&
                tableB.E60.FairValue == null && tableB.E60.TaxValue == null &&
                tableB.E70.FairValue == null && tableB.E70.TaxValue == null &&
                tableB.E31 == null && tableB.E32 == null &&
                tableB.E34 == null && tableB.E33 == null);
        }

        /// <summary>
        /// Table C holds one amount, so filled and empty are exact opposites here.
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
            return (NullToZero(tableA.E80.FairValue) > 0) ||
                    (NullToZero(tableA.E80.TaxValue) > 0) ||
                    (NullToZero(tableA.E120.FairValue) > 0) ||
                    (NullToZero(tableA.E120.TaxValue) > 0) ||
                    (NullToZero(tableA.E170.FairValue) > 0) ||
                    (NullToZero(tableA.E170.TaxValue) > 0);
        }

        private bool HasTableBData(Table14aBData tableB)
        {
            return (NullToZero(tableB.E80.FairValue) > 0) ||
                    (NullToZero(tableB.E80.TaxValue) > 0) ||
                    (NullToZero(tableB.E31) > 0) ||
                    (NullToZero(tableB.E32) > 0) ||
                    (NullToZero(tableB.E34) > 0) ||
                    (NullToZero(tableB.E33) > 0);
        }

        private bool HasTableCData(Table14aCData tableC)
        {
            return (NullToZero(tableC.E10) > 0);
        }

        /// <summary>
        /// Checks each successor row. A name is required, and when isImePriimek is set it must have
        /// at least five characters. An address is required. The tax number must be present, have
        /// at least eight characters, pass NumberValidator.ValidateDS and differ from the filing
        /// taxpayer's number.
        /// </summary>
        private void ValidateTable(TableTransferData table, ErrorType errorType, bool isImePriimek)
        {
            string imeNovegaPodjetja;
            foreach (TransferData row in table)
            {
                // The label only prefixes the missing-name message: Ime in priimek for persons,
                // Naziv otherwise.
                imeNovegaPodjetja = "Naziv";

                if (isImePriimek)
                {
                    imeNovegaPodjetja = "Ime in priimek";
                }

                // A null name reports the missing label. Otherwise, for persons only, a
                // four-character name such as Anna fails the length rule.
                if (row.Name == null)
                {
                    row.AddPropertyError("Name", imeNovegaPodjetja + " obvezen podatek", errorType);
                }
                else if (isImePriimek && row.Name.Length < 5)
                {
                    row.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
                }

                if (row.Address == null)
                {
                    row.AddPropertyError("Address", "obvezen podatek", errorType);
                }

                if (row.TaxNumber == null)
                {
                    row.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
                    // Skips the remaining tax-number checks for this row, which would read Length
                    // on a null value. The next row is still checked.
                    continue;
                }

                // A short number can collect both the length error and the checksum error below,
                // since neither check stops the other.
                if (row.TaxNumber.Length < 8)
                {
                    row.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
                }

                if (!NumberValidator.ValidateDS(row.TaxNumber))
                {
                    row.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
                }

                // Exact string comparison with the Item of the taxpayer returned by the root. A
                // number written with spaces or other formatting does not match.
                if (row.TaxNumber == ((Root)this.Root).GetEdpTaxPayer().Item)
                {
                    row.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
                }
            }
        }

        /// <summary>
        /// Applies the same rules as one pass of ValidateTable's loop, but to a single row. Here
        /// return takes the place of continue when the tax number is missing.
        /// </summary>
        private void ValidateRow(TransferData row, ErrorType errorType, bool isImePriimek)
        {
            string imeNovegaPodjetja = "Naziv";

            if (isImePriimek)
            {
                imeNovegaPodjetja = "Ime in priimek";
            }

            if (row.Name == null)
            {
                row.AddPropertyError("Name", imeNovegaPodjetja + " obvezen podatek", errorType);
            }
            else if (isImePriimek && row.Name.Length < 5)
            {
                row.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
            }

            if (row.Address == null)
            {
                row.AddPropertyError("Address", "obvezen podatek", errorType);
            }

            if (row.TaxNumber == null)
            {
                row.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
                return;
            }

            if (row.TaxNumber.Length < 8)
            {
                row.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);
            }

            if (!NumberValidator.ValidateDS(row.TaxNumber))
            {
                row.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
            }

            if (row.TaxNumber == ((Root)this.Root).GetEdpTaxPayer().Item)
            {
                row.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
            }
        }

        /// <summary>
        /// Wraps one row in a new single-element table so that it goes through ValidateTable. The
        /// rules applied match those of ValidateRow.
        /// </summary>
        private void ValidateTransferData(TransferData trData, ErrorType errorType, bool isImePriimek)
        {
            TableTransferData tableTransfer = new TableTransferData();
            tableTransfer.Add(trData);
            ValidateTable(tableTransfer, errorType, isImePriimek);
        }
    }
}
