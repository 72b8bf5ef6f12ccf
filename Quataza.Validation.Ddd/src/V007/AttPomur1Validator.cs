/*
 * Validates the Pomurje employment-relief attachment. It first checks the taxpayer-level
 * conditions: registered community, settlement and community pair, and activity code. It then
 * checks each employee row's name, tax number, EMŠO, criteria and employment date, and looks for
 * duplicates across rows. Finally it checks the relief total against the calculated 70% total and
 * against E752 of the return. Several row checks call the two-argument AddPropertyError, so their
 * severity is whatever that overload sets.
 */
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V007;
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;



namespace Quataza.Validation.Ddd.V007
{
    class AttPomur1Validator : Validator
    {
		public override void ValidateInternal()
		{
			Root root = (Root)this.Root;
			AttPomur1 att = root.Envelope.Body.DDD_DDD.AttPomur1;

			if (!CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode))
			{
				att.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za podjetnika možno le, če ima sedež osnovne dejavnosti v območju Pomurske regije po ZRPPR1015", ErrorType.NonCritical);
			}

			if (!SettlementLoader.IsInSettlements(att.Settlement, att.Community))
			{
				att.AddPropertyError(
					NameOf(() => att.Settlement),
					"Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje",
					WarningForBackEndAndErrorForOther
				);
			}

			// Activity codes starting with 05 raise only a plain warning, not a blocking error.
			if (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode != null && root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.StartsWith("05"))
			{
				att.AddObjectError("Delodajalci iz dejavnosti v sektorju premogovništva ter družbe v težavah, kot jih opredeljuje ZPRPGDT in Uredba 800/2008/ES, ne morejo uveljavljati olajšave za zaposlovanje v Pomurju!", ErrorType.NonCritical);
			}

			foreach (AttPomur1.RowData row in att.Table)
			{
				#region preverjanje posamezne vrstice
				if (row.NameSurname == null)
				{
					row.AddPropertyError(NameOf(() => row.NameSurname), "Ime in priimek mora biti vnešeno");
				}
				else
				{
					if (row.NameSurname.Length < 5)
					{
						row.AddPropertyError(NameOf(() => row.NameSurname), "V polju Ime in priimek mora biti vsaj 5 znakov");
					}
				}

				if (row.TaxNo == null)
				{
					row.AddPropertyError(NameOf(() => row.TaxNo), "Davčna številka mora biti vpisana");
				}
				else
				{
					// These three tax-number checks are independent, so a short, invalid number
					// can collect several errors on the same field.
					if (row.TaxNo.Length < 8)
					{
						row.AddPropertyError(NameOf(() => row.TaxNo), "Davčna številka ne sme biti krajša od 8 znakov");
					}
					if (!NumberValidator.ValidateDS(row.TaxNo))
					{
						row.AddPropertyError(NameOf(() => row.TaxNo), "Davčna številka ni formalno pravilna (po modulu 11)");
					}
					if (row.TaxNo == root.GetEdpTaxPayer().Item)
					{
						row.AddPropertyError(NameOf(() => row.TaxNo), "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", WarningForBackEndAndErrorForOther);
					}
				}

				if (row.Emso == null)
				{
					row.AddPropertyError(NameOf(() => row.Emso), "EMŠO mora biti vpisan");
				}
				else
				{
					if (row.Emso.Length < 13)
					{
						row.AddPropertyError(NameOf(() => row.Emso), "EMŠO ne sme biti krajši od 13 znakov");
					}

					if (!NumberValidator.ValidateEmso(row.Emso))
					{
						row.AddPropertyError(NameOf(() => row.Emso), "EMŠO ni formalno pravilen");
					}
				}

				if (row.CriterionA == false && row.CriterionB == false && row.CriterionC == false && row.CriterionD == false && row.CriterionE == false && row.CriterionF == false)
				{
					row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", WarningForBackEndAndErrorForOther);
				}

				if (!row.EmploymentDate.HasValue)
				{
					row.AddPropertyError(NameOf(() => row.EmploymentDate), "Datum sklenitve delovnega razmerja mora biti vpisan", WarningForBackEndAndErrorForOther);
				}
				else
				{
					if (row.EmploymentDate.Value > root.Envelope.Body.DDD_DDD.PeriodEnd.Value)
					{
						row.AddPropertyError(NameOf(() => row.EmploymentDate), "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", WarningForBackEndAndErrorForOther);
					}
					if (row.EmploymentDate.Value.Year < 2010)
					{
						row.AddPropertyError(NameOf(() => row.EmploymentDate), "Datum sklenitve delovnega razmerja mora biti v letu 2010 ali kasneje", WarningForBackEndAndErrorForOther);
					}
					// The relief covers the first 12 months of employment. That window ends the
					// day before the 12-month anniversary, and a row whose window ends before
					// PeriodStart is rejected. Someone hired 18 months before the period start is
					// flagged; someone hired 6 months before is not.
					if (row.EmploymentDate.Value.AddMonths(12).AddDays(-1) < root.Envelope.Body.DDD_DDD.PeriodStart.Value)
					{
						row.AddPropertyError(NameOf(() => row.EmploymentDate), "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve", WarningForBackEndAndErrorForOther);
					}
				}
				#endregion

				#region preverjanje preko celote
				// Each row counts matching tax numbers across the whole table, itself included. A
				// count above 1 therefore means a duplicate, and every copy gets the error. Rows
				// with no tax number are not counted.
				int countSameTaxNo = 0;
				foreach (AttPomur1.RowData rowFE in att.Table)
				{
					if (row.TaxNo != null && row.TaxNo == rowFE.TaxNo)
					{
						countSameTaxNo++;
					}
				}
				if (countSameTaxNo > 1)
				{
					row.AddPropertyError(NameOf(() => row.TaxNo), "Ista davčna številka je vpisana v več kot eni vrstici", WarningForBackEndAndErrorForOther);
				}
				#endregion

			}

			#region zadnja preverjanja
			// SeventyPerSalarySum is the total that AttPomur1Calculator writes, and the claimed
			// relief may not exceed it.
			if (NullToZero(att.ReliefSum) > NullToZero(att.SeventyPerSalarySum))
			{
				att.AddPropertyError(NameOf(() => att.ReliefSum), "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)", WarningForBackEndAndErrorForOther);
			}

			// The claimed relief must match E752 of the main return exactly, with nulls counting
			// as zero.
			if (NullToZero(att.ReliefSum) != NullToZero(root.Envelope.Body.DDD_DDD.E752))
			{
				att.AddPropertyError(NameOf(() => att.ReliefSum), "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.15 obračuna", WarningForBackEndAndErrorForOther);
			}

			// An empty table allows only a zero or missing relief total.
			if (att.Table.Count == 0 && NullToZero(att.ReliefSum) != 0)
			{
				att.AddPropertyError(NameOf(() => att.ReliefSum), "ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", WarningForBackEndAndErrorForOther);
			}
			#endregion
		}
	}
}
