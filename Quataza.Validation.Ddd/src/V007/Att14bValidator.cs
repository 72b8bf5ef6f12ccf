using System.Collections.Generic;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;



namespace Quataza.Validation.Ddd.V007
{
    class Att14bValidator : Validator
    {
		public override void ValidateInternal()
		{
			 Root root = (Root)this.Root;
			 Quataza.Classes.Ddd.V007.Att14b att14b = root.Envelope.Body.DDD_DDD.Att14b;
			Quataza.Classes.Ddd.V007.DDD_DDD DDD = root.Envelope.Body.DDD_DDD;

			#region Izjava I
			if (!att14b.StatementI.Statement1Att14b)
			{
				att14b.StatementI.AddObjectError("Označitev izjave I. je obvezna.",WarningForBackEndAndErrorForOther);
			}

			if (att14b.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.None)
			{
				att14b.StatementI.AddObjectError("Znotraj Izjave I. je obvezna označitev ene od podizjav.",WarningForBackEndAndErrorForOther);
			}

			if (att14b.StatementI.Statement1Att14b)
			{
				// Object-level summary for any missing predecessor field. The per-field checks
				// that follow also fire, so one missing name yields both this error and a property
				// error.
				if (att14b.StatementI.TransferDataAcquiring.Address == null || att14b.StatementI.TransferDataAcquiring.Name == null || att14b.StatementI.TransferDataAcquiring.TaxNumber == null)
				{
					att14b.StatementI.TransferDataAcquiring.AddObjectError("Obvezna je izpolnitev vseh podatkov o davčnem zavezancu, od katerega se prevzema dejavnost.", WarningForBackEndAndErrorForOther);
				}
			}

			if (att14b.StatementI.Statement1Att14b)
			{
				if (att14b.StatementI.TransferDataAcquiring.Name == null)
				{
					att14b.StatementI.TransferDataAcquiring.AddPropertyError(NameOf(() => att14b.StatementI.TransferDataAcquiring.Name), "obvezen podatek", WarningForBackEndAndErrorForOther);
				}
				if (att14b.StatementI.TransferDataAcquiring.Address == null)
				{
					att14b.StatementI.TransferDataAcquiring.AddPropertyError(NameOf(() => att14b.StatementI.TransferDataAcquiring.Address), "obvezen podatek", WarningForBackEndAndErrorForOther);
				}
				if (att14b.StatementI.TransferDataAcquiring.TaxNumber == null)
				{
					att14b.StatementI.TransferDataAcquiring.AddPropertyError(NameOf(() => att14b.StatementI.TransferDataAcquiring.TaxNumber), "obvezen podatek", WarningForBackEndAndErrorForOther);
				}
				else if (att14b.StatementI.TransferDataAcquiring.TaxNumber.Length < 8)
				{
					att14b.StatementI.TransferDataAcquiring.AddPropertyError(NameOf(() => att14b.StatementI.TransferDataAcquiring.TaxNumber), "Davčna številka ne sme biti krajša od 8 znakov", WarningForBackEndAndErrorForOther);
				}
				else if (!NumberValidator.ValidateDS(att14b.StatementI.TransferDataAcquiring.TaxNumber))
				{
					att14b.StatementI.TransferDataAcquiring.AddPropertyError(NameOf(() => att14b.StatementI.TransferDataAcquiring.TaxNumber), "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther);
				}
			}

			if (att14b.StatementI.TransferDataAcquiring.TaxNumber == root.GetEdpTaxPayer().Item)
			{
				att14b.StatementI.TransferDataAcquiring.AddPropertyError(NameOf(() => att14b.StatementI.TransferDataAcquiring.TaxNumber), "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!", WarningForBackEndAndErrorForOther);
			}

			if (att14b.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Death)
			{
				if (!att14b.StatementI.DateOfDeath.HasValue)
				{
					att14b.StatementI.AddPropertyError(NameOf(() => att14b.StatementI.DateOfDeath), "obvezen podatek.", WarningForBackEndAndErrorForOther);
				}
				// A lifted comparison on nullable dates is false when either side is null, so a
				// missing date of death gets only the required-field error above.
				if (att14b.StatementI.DateOfDeath > DDD.PeriodEnd)
				{
					att14b.StatementI.AddPropertyError(NameOf(() => att14b.StatementI.DateOfDeath), "Datum smrti ne sme biti starejši od zaključka datuma obračuna.", WarningForBackEndAndErrorForOther);
				}
			}
			#endregion Izjava I

			#region Izjava II
			if (att14b.StatementII == Att14b.StatementIIEnum.No)
			{
				if (!TableIEmpty(att14b.TableI) || !TableIIFilled(att14b.TableII))
				{
					att14b.AddObjectError("Če v Izjava II ni označena priglasitev, mora biti tabela I prazna in v Tabeli II izpolnjena VSA polja.", WarningForBackEndAndErrorForOther);
				}
			}
			else if (att14b.StatementII == Att14b.StatementIIEnum.Yes)
			{
				if (!TableIFilled(att14b.TableI) || !TableIIFilled(att14b.TableII))
				{
					att14b.AddObjectError("Če je v Izjavi II označena priglasitev, morajo biti izpolnjena VSA polja v tabelah I in II.", WarningForBackEndAndErrorForOther);
				}
			}


			if (DDD.PeriodStart.Value.Year > 2011)
			{
				// For periods starting in 2012 or later, any positive E10 is rejected. Null or
				// zero passes, because the lifted comparison is false for null.
				if (att14b.TableI.E10 > 0 && att14b.TableI.E10.HasValue)
				{
					att14b.TableI.AddPropertyError(NameOf(() => att14b.TableI.E10), "Olajšava po 47. člen ZDoh-1 za prevzeta sredstva se je lahko uveljavljala le v času 1.1.2005 do 31.12.2006, neizkoriščen del pa je bilo možno prenesti na naslednika še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2011.", WarningForBackEndAndErrorForOther);
				}
			}

			// Names and values are paired by position, so the name list and the value arguments
			// must stay in the same E10 to E50 order.
			CheckNegativity(att14b.TableI, new List<string>() { NameOf(() => att14b.TableI.E10), NameOf(() => att14b.TableI.E20), NameOf(() => att14b.TableI.E30), NameOf(() => att14b.TableI.E40), NameOf(() => att14b.TableI.E50) },
				att14b.TableI.E10, att14b.TableI.E20, att14b.TableI.E30, att14b.TableI.E40, att14b.TableI.E50);

			CheckNegativity(att14b.TableII, new List<string>() { NameOf(() => att14b.TableII.E10), NameOf(() => att14b.TableII.E20), NameOf(() => att14b.TableII.E30), NameOf(() => att14b.TableII.E40), NameOf(() => att14b.TableII.E50) },
				att14b.TableII.E10, att14b.TableII.E20, att14b.TableII.E30, att14b.TableII.E40, att14b.TableII.E50);


			if (att14b.StatementII == Att14b.StatementIIEnum.Yes)
			{
				if (NullToZero(att14b.TableI.E20) > NullToZero(root.Envelope.Body.DDD_DDD.Att08a.E40Sum))
				{
					att14b.TableI.AddPropertyError(NameOf(() => att14b.TableI.E20), "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 8a, stolpec 5, vrstica Skupaj.", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero(att14b.TableI.E30) > NullToZero(root.Envelope.Body.DDD_DDD.Att08b.E40Sum))
				{
					att14b.TableI.AddPropertyError(NameOf(() => att14b.TableI.E30), "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 8b, stolpec 4, vrstica Skupaj.", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero(att14b.TableI.E40) > NullToZero(root.Envelope.Body.DDD_DDD.Att10.TableB.E30Sum))
				{
					att14b.TableI.AddPropertyError(NameOf(() => att14b.TableI.E40), "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 10, tabela B, stolpec 5, vrstica Skupaj.", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero(att14b.TableI.E50) > NullToZero(root.Envelope.Body.DDD_DDD.Att07a.E70Sum))
				{
					att14b.TableI.AddPropertyError(NameOf(() => att14b.TableI.E50), "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 7a, stolpec 6, vrstica Skupaj.", WarningForBackEndAndErrorForOther);
				}
			}

			// Row 1 of Table II must be at least row 2, with nulls counting as zero. Both fields
			// get an error, so each is highlighted.
			if (NullToZero(att14b.TableII.E10) < NullToZero(att14b.TableII.E20))
			{
				att14b.TableII.AddPropertyError(NameOf(() => att14b.TableII.E10), "Podatek o številu delavcev mora biti večji ali enak kot v tabeli II, vrstica 2.", WarningForBackEndAndErrorForOther);
				att14b.TableII.AddPropertyError(NameOf(() => att14b.TableII.E20), "Podatek o številu delavcev mora biti manjši kot v tabeli II, vrstica 1.", WarningForBackEndAndErrorForOther);
			}

			// Each month count is capped at 24 months per taken-over worker: with E20 = 3 workers,
			// E30 and E40 may each be at most 72.
			if (NullToZero(att14b.TableII.E30) > NullToZero(att14b.TableII.E20) * 24)
			{
				att14b.TableII.AddPropertyError(NameOf(() => att14b.TableII.E30), "Skupno število mesecev ne more preseči zmnožka prevzetih delavcev in maksimalnega števila mesecev za vsakega delavca.", WarningForBackEndAndErrorForOther);
			}
			if (NullToZero(att14b.TableII.E40) > NullToZero(att14b.TableII.E20) * 24)
			{
				att14b.TableII.AddPropertyError(NameOf(() => att14b.TableII.E40), "Skupno število mesecev ne more preseči zmnožka prevzetih delavcev in maksimalnega števila mesecev za vsakega delavca.", WarningForBackEndAndErrorForOther);
			}
			// The two month counts should add up to exactly E20 × 24. With 3 workers, 40 + 32 = 72
			// passes, while 40 + 20 = 60 raises only a plain warning.
			if (NullToZero(att14b.TableII.E30) + NullToZero(att14b.TableII.E40) != NullToZero(att14b.TableII.E20) * 24)
			{
				att14b.TableII.AddObjectError("Ujemanje navedenih podatkov pod zap. 3. in 4. II. dela priloge 14b je vprašljivo glede na podatek naveden pod tabelo II, vrstica 2.", ErrorType.NonCritical);
			}

			#endregion Izjava II
		}

		/// <summary>
		/// Adds a property error for each negative value, using the name at the same index. Null
		/// counts as zero and is never reported as negative.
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
		/// True only when SumI is positive; a null or zero SumI counts as no data.
		/// </summary>
		private bool HasTableIData(Att14b.Table14bIData tableI)
		{
			return NullToZero(tableI.SumI) > 0;
		}

		/// <summary>
		/// Only HasValue matters, so zero counts as filled, and a table with some but not all
		/// values is neither filled nor empty.
		/// </summary>
		private bool TableIFilled(Att14b.Table14bIData tableI)
		{
			return tableI.E10.HasValue && tableI.E20.HasValue && tableI.E30.HasValue && tableI.E40.HasValue && tableI.E50.HasValue;
		}

		private bool TableIEmpty(Att14b.Table14bIData tableI)
		{
			return !tableI.E10.HasValue && !tableI.E20.HasValue && !tableI.E30.HasValue && !tableI.E40.HasValue && !tableI.E50.HasValue;
		}

		/// <summary>
		/// True when any of the five Table II fields is positive, treating null as zero.
		/// </summary>
		private bool HasTableIIData(Att14b.Table14bIIData tableII)
		{
			return NullToZero(tableII.E10) > 0 || NullToZero(tableII.E20) > 0 || NullToZero(tableII.E30) > 0 || NullToZero(tableII.E40) > 0 || NullToZero(tableII.E50) > 0;
		}

		/// <summary>
		/// Same filled-or-empty rule as Table I, applied to the five Table II fields.
		/// </summary>
		private bool TableIIFilled(Att14b.Table14bIIData tableII)
		{
			return tableII.E10.HasValue && tableII.E20.HasValue && tableII.E30.HasValue && tableII.E40.HasValue && tableII.E50.HasValue;
		}

		private bool TableIIEmpty(Att14b.Table14bIIData tableII)
		{
			return !tableII.E10.HasValue && !tableII.E20.HasValue && !tableII.E30.HasValue && !tableII.E40.HasValue && !tableII.E50.HasValue;
		}
	}
}
