using System;
using System.Collections.Generic;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V006;

namespace Quataza.Validation.Ddd.V006
{
    internal class Att14bValidator : Validator
    {
        #region metode

        /// <summary>
        /// Returns nothing; the outcome is the set of errors attached to myD, its statements and
        /// tables. Almost all use the severity WarningForBackEndAndErrorForOther.
        /// </summary>
        public override void ValidateInternal()
        {
            Body body = ((Root)this.Root).Envelope.Body;
            Att14b myD = body.DDD_DDD.Att14b;
            DDD_DDD mainForm = body.DDD_DDD;

            #region STATEMENT I VALIDATIONS
            if (!myD.StatementI.Statement1Att14b)
            {
                myD.StatementI.AddObjectError("Označitev izjave I. je obvezna.", WarningForBackEndAndErrorForOther);
            }
            if (myD.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.None)
            {
                myD.StatementI.AddObjectError("Znotraj Izjave I. je obvezna označitev ene od podizjav.", WarningForBackEndAndErrorForOther);
            }
            //ne smejo biti prazne vrednosti v Izjavi 1
            if (myD.StatementI.Statement1Att14b)
            {
                // Reports once on the whole predecessor block if any of the three fields is null.
                // The block below then adds a separate error on each missing field, so one gap
                // yields two errors.
                if (myD.StatementI.TransferDataAcquiring.Address == null || myD.StatementI.TransferDataAcquiring.Name == null || myD.StatementI.TransferDataAcquiring.TaxNumber == null)
                {
                    myD.StatementI.TransferDataAcquiring.AddObjectError("Obvezna je izpolnitev vseh podatkov o davčnem zavezancu, od katerega se prevzema dejavnost.", WarningForBackEndAndErrorForOther);
                }
            }
            //posamezna polja morajo biti izpolnjena
            if (myD.StatementI.Statement1Att14b)
            {
                if (myD.StatementI.TransferDataAcquiring.Name == null)
                {
                    myD.StatementI.TransferDataAcquiring.AddPropertyError("Name", "obvezen podatek", WarningForBackEndAndErrorForOther);
                }
                if (myD.StatementI.TransferDataAcquiring.Address == null)
                {
                    myD.StatementI.TransferDataAcquiring.AddPropertyError("Address", "obvezen podatek", WarningForBackEndAndErrorForOther);
                }
                if (myD.StatementI.TransferDataAcquiring.TaxNumber == null)
                {
                    myD.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "obvezen podatek", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    // The length test comes first, and the else-if means ValidateDS only runs on
                    // numbers of at least 8 characters. A short number therefore gets only the
                    // length error.
                    if (myD.StatementI.TransferDataAcquiring.TaxNumber.Length < 8)
                    {
                        myD.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", WarningForBackEndAndErrorForOther);
                    }
                    else if (!NumberValidator.ValidateDS(myD.StatementI.TransferDataAcquiring.TaxNumber))
                    {
                        myD.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther);
                    }
                }

            }


            if (myD.StatementI.TransferDataAcquiring.TaxNumber == ((Root)this.Root).GetEdpTaxPayer().Item)
            {
                myD.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!", WarningForBackEndAndErrorForOther);
            }

            if (myD.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Death)
            {
                // DateOfDeath is only required when the takeover type is Death.
                if (!myD.StatementI.DateOfDeath.HasValue)
                {
                    myD.StatementI.AddPropertyError("DateOfDeath", "obvezen podatek.", WarningForBackEndAndErrorForOther);
                }
                // A lifted nullable comparison is false when either date is null. A missing date
                // therefore gets only the required error above, not this one as well.
                if (myD.StatementI.DateOfDeath > mainForm.PeriodEnd)
                {
                    myD.StatementI.AddPropertyError("DateOfDeath", "Datum smrti ne sme biti starejši od zaključka datuma obračuna.", WarningForBackEndAndErrorForOther);
                }
            }

            #endregion

            #region STATEMENT II VALIDATIONS

            #region izpolnjenost posameznih tabel glede na izjavo II
            if (myD.StatementII == Att14b.StatementIIEnum.No)
            {
                if (!this.TableIEmpty(myD.TableI) || !this.TableIIFilled(myD.TableII))
                {
                    myD.AddObjectError("Če v Izjava II ni označena priglasitev, mora biti tabela I prazna in v Tabeli II izpolnjena VSA polja.", WarningForBackEndAndErrorForOther);
                }
            }
            else if (myD.StatementII == Att14b.StatementIIEnum.Yes)
            {
                // Filled requires every column in both tables to be non-null. Zero counts as
                // filled, null does not.
                if (!this.TableIFilled(myD.TableI) || !this.TableIIFilled(myD.TableII))
                {
                    myD.AddObjectError("Če je v Izjavi II označena priglasitev, morajo biti izpolnjena VSA polja v tabelah I in II.", WarningForBackEndAndErrorForOther);
                }
            }
            #endregion

            #region tabela I

            // PeriodStart must hold a value, because .Value is read. The E10 relief is rejected
            // for periods starting after 2011. Example: a period starting in 2012 with E10 = 100
            // gets the error, while E10 = 0 or null passes.
            if (mainForm.PeriodStart.Value.Year > 2011 && myD.TableI.E10 > 0 && myD.TableI.E10 != null)
            {
                myD.TableI.AddPropertyError("E10", "Olajšava po 47. člen ZDoh-1 za prevzeta sredstva se je lahko uveljavljala le v času 1.1.2005 do 31.12.2006, neizkoriščen del pa je bilo možno prenesti na naslednika še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2011.", WarningForBackEndAndErrorForOther);
            }


            // The names list must match the values passed to CheckNegativity in length and order,
            // because the names are paired with the values by index.
            Att14b.Table14bIData v1 = myD.TableI;
            List<string> v2 = new List<string>()
            {
                "E10",
                "E20",
                "E30",
                "E40",
                "E50"
            };
            CheckNegativity(v1, v2, myD.TableI.E10, myD.TableI.E20, myD.TableI.E30, myD.TableI.E40, myD.TableI.E50);
            #endregion

            #region tabela II
            Att14b.Table14bIIData v3 = myD.TableII;
            List<string> v4 = new List<string>()
            {
                "E10",
                "E20",
                "E30",
                "E40",
                "E50"
            };
            CheckNegativity(v3, v4, myD.TableII.E10, myD.TableII.E20, myD.TableII.E30, myD.TableII.E40, myD.TableII.E50);
            #endregion

            #endregion

            #region TABLE I AND TABLE II COMPARISON VALIDATIONS
            if (myD.StatementII == Att14b.StatementIIEnum.Yes)
            {
                //Prevzeta olajšava iz Tabela I. v zgornjem delu OP. ne more biti večja od zneskov, ki jih je prenosnik dejavnosti v svojih DO porabil za izračun olajšav po 47/49. členu ZDDPO-2 oz. 47/49. členu ZDoh-1, pri tem pa upošteva prevzete dele, glede na dejanski datum prevzema.
                if (this.NullToZero(myD.TableI.E10) > this.NullToZero(body.DDD_DDD.Att07.E50Sum))
                {
                    myD.TableI.AddPropertyError("E10", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 7, stolpec 5, vrstica Skupaj.", WarningForBackEndAndErrorForOther);
                }
                if (this.NullToZero(myD.TableI.E20) > this.NullToZero(body.DDD_DDD.Att08a.E40Sum))
                {
                    myD.TableI.AddPropertyError("E20", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 8a, stolpec 5, vrstica Skupaj.", WarningForBackEndAndErrorForOther);
                }
                if (this.NullToZero(myD.TableI.E30) > this.NullToZero(body.DDD_DDD.Att08b.E40Sum))
                {
                    myD.TableI.AddPropertyError("E30", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 8b, stolpec 5, vrstica Skupaj.", WarningForBackEndAndErrorForOther);
                }
                if (this.NullToZero(myD.TableI.E40) > this.NullToZero(body.DDD_DDD.Att10.TableB.E30Sum))
                {
                    myD.TableI.AddPropertyError("E40", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 10, tabela B, stolpec 5, vrstica Skupaj.", WarningForBackEndAndErrorForOther);
                }
                if (this.NullToZero(myD.TableI.E50) > this.NullToZero(body.DDD_DDD.Att07a.E70Sum))
                {
                    myD.TableI.AddPropertyError("E50", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 7a, stolpec 6, vrstica Skupaj.", WarningForBackEndAndErrorForOther);
                }
            }
            #endregion

            #region TABLE II VALIDATIONS
            // E10 must be at least E20. When it is not, both fields are flagged so the error
            // appears on each side of the comparison.
            if (this.NullToZero(myD.TableII.E10) < this.NullToZero(myD.TableII.E20))
            {
                myD.TableII.AddPropertyError("E10", "Podatek o številu delavcev mora biti večji ali enak kot v tabeli II, vrstica 2.", WarningForBackEndAndErrorForOther);
                myD.TableII.AddPropertyError("E20", "Podatek o številu delavcev mora biti manjši kot v tabeli II, vrstica 1.", WarningForBackEndAndErrorForOther);
            }
            // Each month total is capped at E20 × 24. Example: E20 = 3 gives a cap of 72, so E30 =
            // 80 is flagged. If E20 is null the cap is 0, and any positive E30 fails.
            if (this.NullToZero(myD.TableII.E30) > this.NullToZero(myD.TableII.E20) * 24)
            {
                myD.TableII.AddPropertyError("E30", "Skupno število mesecev ne more preseči zmnožka prevzetih delavcev in maksimalnega števila mesecev za vsakega delavca.", WarningForBackEndAndErrorForOther);
            }
            if (this.NullToZero(myD.TableII.E40) > this.NullToZero(myD.TableII.E20) * 24)
            {
                myD.TableII.AddPropertyError("E40", "Skupno število mesecev ne more preseči zmnožka prevzetih delavcev in maksimalnega števila mesecev za vsakega delavca.", WarningForBackEndAndErrorForOther);
            }
            // The two month totals must add up exactly to E20 × 24. Example: E20 = 3 needs E30 +
            // E40 = 72, so 40 + 32 passes and 50 + 30 = 80 fails. This uses ErrorType.Critical
            // directly instead of the back-end dependent severity.
            if (this.NullToZero(myD.TableII.E30) + this.NullToZero(myD.TableII.E40) != this.NullToZero(myD.TableII.E20) * 24)
            {
                myD.TableII.AddObjectError("Ujemanje navedenih podatkov pod zap. 3. in 4. II. dela priloge 14b je vprašljivo glede na podatek naveden pod tabelo II, vrstica 2.", ErrorType.Critical);
            }

            #endregion
        }

        /// <summary>
        /// Flags each value below zero on the property of the same index in propNames. Nulls are
        /// read as zero, so they never fail. propNames must have at least as many entries as
        /// propValues, or indexing throws.
        /// </summary>
        private void CheckNegativity(Quataza.Common.BaseClass table, List<string> propNames, params decimal?[] propValues)
        {
            for (int i = 0; i < propValues.Length; i++)
            {
                if (NullToZero(propValues[i]) < 0)
                {
                    table.AddPropertyError(propNames[i], "Znesek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }

        #region Table I methods
        private bool HasTableIData(Att14b.Table14bIData tableI)
        {
            // True only when SumI is set and strictly positive. A zero or null sum counts as no
            // data.
            return this.NullToZero(tableI.SumI) > Decimal.Zero;
        }

        private bool TableIFilled(Att14b.Table14bIData tableI)
        {
            // Checks only the five E columns for null, not their values, so a table of zeros
            // counts as filled.
            return tableI.E10 != null && tableI.E20 != null && tableI.E30 != null && tableI.E40 != null && tableI.E50 != null;
        }

        private bool TableIEmpty(Att14b.Table14bIData tableI)
        {
            // True only when all five columns are null. A single zero makes the table non-empty.
            return tableI.E10 == null && tableI.E20 == null && tableI.E30 == null && tableI.E40 == null && tableI.E50 == null;
        }
        #endregion

        #region Table II methods
        private bool HasTableIIData(Att14b.Table14bIIData tableII)
        {
            // True when any of the five columns is strictly positive. Nulls and zeros count as
            // absent.
            return this.NullToZero(tableII.E10) > Decimal.Zero || this.NullToZero(tableII.E20) > Decimal.Zero || this.NullToZero(tableII.E30) > Decimal.Zero || this.NullToZero(tableII.E40) > Decimal.Zero || this.NullToZero(tableII.E50) > Decimal.Zero;
        }

        private bool TableIIFilled(Att14b.Table14bIIData tableII)
        {
            // Mirrors TableIFilled for Table II's five columns.
            return tableII.E10 != null && tableII.E20 != null && tableII.E30 != null && tableII.E40 != null && tableII.E50 != null;
        }

        private bool TableIIEmpty(Att14b.Table14bIIData tableII)
        {
            // Mirrors TableIEmpty for Table II's five columns.
            return tableII.E10 == null && tableII.E20 == null && tableII.E30 == null && tableII.E40 == null && tableII.E50 == null;
        }
        #endregion

        #endregion
    }
}
