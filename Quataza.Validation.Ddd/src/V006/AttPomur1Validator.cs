/*
 * Checks the regional employment-relief attachment against its return in three stages. First it
 * checks the whole attachment: the return's community, the attachment's settlement and community,
 * and the activity code. Then it checks each employee row for name, tax number, EMŠO, criteria and
 * hire date. Last it checks the totals against each other and against the return's relief line.
 * Each finding is added to the attachment or row object instead of being thrown, so one pass
 * collects every problem. Severity is either a plain warning or the
 * WarningForBackEndAndErrorForOther level.
 */
namespace Quataza.Validation.Ddd.V006
{
	#region


	using Quataza.Classes.Ddd.V006;
	using Quataza.Common;
	using Quataza.Common.Registers;
	using Quataza.Validations.Common;

	#endregion

	/// <summary>
	/// Validira prilogo AttPomur1.
	/// </summary>
	internal class AttPomur1Validator : Validator
	{
		#region Public Methods /////////////////////////////////////////////////////////////

		/// <summary>
		/// Reads the return's PeriodStart and PeriodEnd through .Value whenever a row has a hire
		/// date, so both must be set on the return by then.
		/// </summary>
		public override void ValidateInternal()
		{
			var root = (Root) this.Root;
			var attPomur1 = root.Envelope.Body.DDD_DDD.AttPomur1;

			// Region membership is judged by the return's own community code, not the
			// attachment's, and only produces a warning.
			if (!CommunityLoader.IsPomurje(root.Envelope.Body.DDD_DDD.CommunityCode))
			{
				attPomur1.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za podjetnika možno le, če ima sedež osnovne dejavnosti v območju Pomurske regije po ZRPPR1015", ErrorType.NonCritical);
			}

			// The settlement must be registered together with the community entered on the
			// attachment, so both are passed to the lookup as a pair.
			if (!SettlementLoader.IsInSettlements(attPomur1.Settlement, attPomur1.Community))
			{
				attPomur1.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", this.WarningForBackEndAndErrorForOther);
			}

			// Only the first two characters of the activity code are compared, and a null code
			// skips the check.
			if (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode != null && root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.StartsWith("05"))
			{
				attPomur1.AddObjectError("Delodajalci iz dejavnosti v sektorju premogovništva ter družbe v težavah, kot jih opredeljuje ZPRPGDT in Uredba 800/2008/ES, ne morejo uveljavljati olajšave za zaposlovanje v Pomurju!", ErrorType.NonCritical);
			}

			foreach (AttPomur1.RowData rowData in attPomur1.Table)
			{
				// A null name gets only the "must be entered" error. Otherwise a name shorter than
				// 5 characters is rejected: "Ana B" passes, "Ana" fails.
				if (rowData.NameSurname == null)
				{
					rowData.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno");
				}
				else if (rowData.NameSurname.Length < 5)
				{
					rowData.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov");
				}

				// The length, mod-11 and own-number checks run independently, so one number can
				// collect several errors.
				if (rowData.TaxNo == null)
				{
					rowData.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana");
				}
				else
				{
					if (rowData.TaxNo.Length < 8)
					{
						rowData.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov");
					}

					if (!NumberValidator.ValidateDS(rowData.TaxNo))
					{
						rowData.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
					}

					// A row may not carry the filing taxpayer's own tax number, since the taxpayer
					// cannot claim the relief for employing itself.
					if (rowData.TaxNo == root.GetEdpTaxPayer().Item)
					{
						rowData.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", this.WarningForBackEndAndErrorForOther);
					}
				}

				// EMŠO follows the same pattern as the tax number: a 13-character minimum and a
				// formal check, each reported separately.
				if (rowData.Emso == null)
				{
					rowData.AddPropertyError("Emso", "EMŠO mora biti vpisan");
				}
				else
				{
					if (rowData.Emso.Length < 13)
					{
						rowData.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov");
					}

					if (!NumberValidator.ValidateEmso(rowData.Emso))
					{
						rowData.AddPropertyError("Emso", "EMŠO ni formalno pravilen");
					}
				}

				// At least one of the six criterion flags A to F must be set on each row.
				if (!rowData.CriterionA && !rowData.CriterionB && !rowData.CriterionC && !rowData.CriterionD && !rowData.CriterionE && !rowData.CriterionF)
				{
					rowData.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", this.WarningForBackEndAndErrorForOther);
				}

				if (!rowData.EmploymentDate.HasValue)
				{
					rowData.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan", this.WarningForBackEndAndErrorForOther);
				}
				else
				{
					if (rowData.EmploymentDate.Value > root.Envelope.Body.DDD_DDD.PeriodEnd.Value)
					{
						rowData.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", this.WarningForBackEndAndErrorForOther);
					}

					if (rowData.EmploymentDate.Value.Year < 2010)
					{
						rowData.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti v letu 2010 ali kasneje", this.WarningForBackEndAndErrorForOther);
					}

					// Only the first 12 months of employment qualify. The last covered day is the
					// hire date plus 12 months minus one day, and it must not fall before the
					// period start. Example: hired 15 March 2010, the last covered day is 14 March
					// 2011, so a period starting 1 January 2011 passes and one starting 1 April
					// 2011 fails.
					if ((rowData.EmploymentDate.Value.AddMonths(12).AddDays(-1)) < root.Envelope.Body.DDD_DDD.PeriodStart.Value)
					{
						rowData.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve", this.WarningForBackEndAndErrorForOther);
					}
				}
			}

			// In all three total checks a missing amount counts as zero, so an empty ReliefSum
			// never exceeds the possible relief.
			if (this.NullToZero(attPomur1.ReliefSum) > this.NullToZero(attPomur1.SeventyPerSalarySum))
			{
				attPomur1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)", this.WarningForBackEndAndErrorForOther);
			}

			// The claimed total must equal the return's E752 line exactly, with null on either
			// side treated as zero.
			if (this.NullToZero(attPomur1.ReliefSum) != this.NullToZero(root.Envelope.Body.DDD_DDD.E752))
			{
				attPomur1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.15 obračuna", this.WarningForBackEndAndErrorForOther);
			}

			// A nonzero claimed total with no employee rows gets its own error, in addition to any
			// mismatch reported above.
			if (attPomur1.Table.Count == 0 && this.NullToZero(attPomur1.ReliefSum) != 0)
			{
				attPomur1.AddPropertyError("ReliefSum", "ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", this.WarningForBackEndAndErrorForOther);
			}
		}

		#endregion
	}
}
