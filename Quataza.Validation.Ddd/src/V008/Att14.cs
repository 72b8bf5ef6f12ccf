using System.Collections.Generic;

namespace Quataza.Validation.Ddd.V008
{
	/// <summary>
	/// Keeps no state of its own; every helper works on the same Root, cast to the V008 model, so
	/// Root must be of that type or the cast throws.
	/// </summary>
	class Att14aValidator : Quataza.Validations.Common.Validator
	{

		/// <summary>
		/// No rule returns early, so an attachment with nothing ticked still gets the statement,
		/// table and negativity messages in one pass.
		/// </summary>
		public override void ValidateInternal()
		{

			// Root is cast once here; the successor helpers cast it again when they need the
			// filer's tax number.
			var ddd = (Quataza.Classes.Ddd.V008.Root) Root;
			var att14a = ddd.Envelope.Body.DDD_DDD.Att14a;
			var docDdd_DDD = ddd.Envelope.Body.DDD_DDD;
			
			/**************** PRVA IZJAVA ****************/
			if (!att14a.StatementI.Statement1Att14a)
			{
				att14a.StatementI.AddObjectError("Označitev izjave I. je obvezna.", Quataza.Common.ErrorType.Critical);
			}

			// The first four sub-statements exclude one another and are counted together, while
			// the two transfers to other persons are counted apart because they may be ticked
			// together. Example: IsPrenosFizicna plus IsPrenosPravna gives 0 and 2, which passes;
			// IsPrenosZGD plus IsPrenosFizicna gives 1 and 1, which trips the third check below.
			var statementICount = 0;
			var statementITransferCount = 0;

			if (att14a.StatementI.IsIzbrisPodjetja) statementICount++;
			if (att14a.StatementI.IsStatusnoPreoblikovanje) statementICount++;
			if (att14a.StatementI.NiStatusnoPreoblikovanje) statementICount++;
			if (att14a.StatementI.IsPrenosZGD) statementICount++;
			if (att14a.StatementI.IsPrenosFizicna) statementITransferCount++;
			if (att14a.StatementI.IsPrenosPravna) statementITransferCount++;

			if (statementICount == 0 && statementITransferCount == 0)
			{
				att14a.AddPropertyError("StatementI", "Izbrana mora biti vsaj ena podizjava.");
			}
			// Example: IsIzbrisPodjetja plus IsPrenosZGD gives statementICount 2 and this message.
			if (statementICount > 1)
			{
				att14a.AddPropertyError("StatementI", "Izbrana mora biti le ena podizjava, razen pri prenosu na drugo fizično ali pravno osebo.");
			}
			if (statementICount > 0 && statementITransferCount > 0)
			{
				att14a.AddPropertyError("StatementI", "Izbrana mora biti le ena podizjava, razen pri prenosu na drugo fizično ali pravno osebo.");
			}

			// Because of the else, the details of NiStatusnoPreoblikovanje are checked only when
			// IsStatusnoPreoblikovanje is not ticked. Both paths pass false, so the name is
			// labelled Naziv and has no minimum length.
			if (att14a.StatementI.IsStatusnoPreoblikovanje)
			{
				ValidateTransferData(att14a.StatementI.StatusnoPreoblikovanjeDetails, Quataza.Common.ErrorType.Critical, false);
			}
				
			else if (att14a.StatementI.NiStatusnoPreoblikovanje)
			{
				ValidateTransferData(att14a.StatementI.NiStatusnoPreoblikovanjeDetails, Quataza.Common.ErrorType.Critical, false);
			}

			if (att14a.StatementI.IsPrenosZGD)
			{
				// The ZGD successor is a single row, checked as a person, so its name needs at
				// least 5 characters.
				ValidateRow(att14a.StatementI.PrenosZGDDetails, Quataza.Common.ErrorType.Critical, true);
			}

			if (att14a.StatementI.IsPrenosFizicna)
			{
				// An empty list is reported on the tick itself; otherwise every row is checked as
				// a person. Only one of the two kinds of message can come from this branch.
				if (att14a.StatementI.PrenosFizicnaDetails.Count == 0)
					att14a.StatementI.AddPropertyError("IsPrenosFizicna",
						"Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno fizično osebo");
				else
					ValidateTable(att14a.StatementI.PrenosFizicnaDetails, Quataza.Common.ErrorType.Critical, true);
			}

			if (att14a.StatementI.IsPrenosPravna)
			{
				// Legal persons are passed false, which gives the Naziv label and no name-length
				// rule.
				if (att14a.StatementI.PrenosPravnaDetails.Count == 0)
					att14a.StatementI.AddPropertyError("IsPrenosPravna",
						"Pri prenosu podjetja morajo biti vpisani podatki za vsaj eno pravno osebo");
				else
					ValidateTable(att14a.StatementI.PrenosPravnaDetails, Quataza.Common.ErrorType.Critical, false);
			}

			// Choosing Statement II (Y) is refused together with IsIzbrisPodjetja or
			// NiStatusnoPreoblikovanje.
			if (att14a.StatementII == Quataza.Classes.Ddd.V008.Att14a.StatementIIEnum.Yes)
			{
				if (att14a.StatementI.IsIzbrisPodjetja || att14a.StatementI.NiStatusnoPreoblikovanje)
				{
					att14a.AddPropertyError("StatementII", 
						"Če je izbrana prva ali tretja podizjava Izjave I(izbris iz PRS ali statusno preoblikovanje, ki ni po ZGD), izbira izjave II ni možna.");
				}
			}

			if (att14a.StatementII == Quataza.Classes.Ddd.V008.Att14a.StatementIIEnum.Yes)
			{
				// Fires only when the legal-person transfer is ticked without the natural-person
				// one; ticking both keeps Statement II allowed.
				if (!att14a.StatementI.IsPrenosFizicna && att14a.StatementI.IsPrenosPravna)
				{
					att14a.AddPropertyError("StatementII", 
						"Če je izbrana izključno šesta podizjava Izjave I(prenos podjetja na druge pravne osebe), izbira izjave II ni možna.");
				}
			}


			/**************** DRUGA IZJAVA ****************/
			if (att14a.StatementII == Quataza.Classes.Ddd.V008.Att14a.StatementIIEnum.No)
			{
				// With Statement II set to N, Table A must be complete and Tables B and C must be
				// empty. Any other value of StatementII skips this branch.
				if (!TableAFilled(att14a.TableA) || !TableBEmpty(att14a.TableB) || !TableCEmpty(att14a.TableC))
				{
					att14a.AddObjectError("Če Izjava II ni izbrana, morajo biti izpolnjena VSA polja v Tabeli A, Tabeli B in C pa morata biti prazni");
				}

			}

			else if (att14a.StatementII == Quataza.Classes.Ddd.V008.Att14a.StatementIIEnum.Yes 
				&& att14a.StatementI.IsPrenosZGD)
			{
				// The else-if chain stops at the first match: with Statement II Y, IsPrenosZGD is
				// tested before IsPrenosFizicna and IsStatusnoPreoblikovanje, so at most one table
				// message appears. If Statement II is Y and none of the three is ticked, no
				// table-completeness rule applies.
				if (!TableAFilled(att14a.TableA) || !TableBFilled(att14a.TableB) || !TableCEmpty(att14a.TableC))
				{
					att14a.AddObjectError("Če je izbrana četrta podizjava Izjave I (prenos podjetja na podjetnika prevzemnika) in je hkrati izbrana tudi Izjava II, morajo biti izpolnjena VSA polja v Tabelah A in B, tabela C pa mora biti prazna");
				}
			}

			else if (att14a.StatementII == Quataza.Classes.Ddd.V008.Att14a.StatementIIEnum.Yes
			         && att14a.StatementI.IsPrenosFizicna)
			{
				if (!TableAFilled(att14a.TableA) || !TableBFilled(att14a.TableB) || !TableCEmpty(att14a.TableC))
				{
					att14a.AddObjectError("Če je izbrana peta podizjava Izjave I (prenos podjetja na druge FO) in je hkrati izbrana tudi Izjava II, morajo biti izpolnjena VSA polja v Tabelah A in B, tabela C pa mora biti prazna");
				}
			}

			else if (att14a.StatementII == Quataza.Classes.Ddd.V008.Att14a.StatementIIEnum.Yes 
				&& att14a.StatementI.IsStatusnoPreoblikovanje)
			{
				// This is the only case that also requires Table C to hold a value.
				if (!TableAFilled(att14a.TableA) || !TableBFilled(att14a.TableB) || !TableCFilled(att14a.TableC))
				{
					att14a.AddObjectError("Če je izbrana druga podizjava Izjave I (statusno preoblikovanje po ZGD) in je hkrati izbrana tudi Izjava II, morajo biti izpolnjena VSA polja v Tabelah A, B in C");
				}
			}



			/**************** TABELA A ****************/

			/* NEGATIVE VALUES ARE NOT ALLOWED */
			CheckNegativity(att14a.TableA.E10,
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



			/**************** TABELA B ****************/

			/* NEGATIVE VALUES ARE NOT ALLOWED */
			CheckNegativity(att14a.TableB.E10,
				att14a.TableB.E20,
				att14a.TableB.E30,
				att14a.TableB.E40,
				att14a.TableB.E50,
				att14a.TableB.E60,
				att14a.TableB.E70
				);
			
			// The four single-value rows of Table B are plain nullable decimals, so the overload
			// taking names is used. The names must follow the order of the values, here E31, E32,
			// E34, E33, because each error is attached by index.
			CheckNegativity(att14a.TableB, new List<string>{"E31", "E32", "E34", "E33"},
				att14a.TableB.E31,
				att14a.TableB.E32,
				att14a.TableB.E34,
				att14a.TableB.E33
				);



			/**************** TABELA C ****************/
			
			CheckNegativity(att14a.TableC, new List<string>{"E10"}, att14a.TableC.E10);
			


		}
			/* CHECKS IF NUMBER IS NEGATIVE */
		private void CheckNegativity(params Quataza.Classes.Ddd.V008.Att14a.Att14aValues[] propertyEList)
		{
			// Each row carries a fair value and a tax value, tested separately, so one row can
			// receive two errors, each on its own property.
			foreach (var e in propertyEList)
			{
				if (NullToZero(e.FairValue) < 0)
					e.AddPropertyError("FairValue", "Znesek ne sme biti negativen");

				if (NullToZero(e.TaxValue) < 0)
					e.AddPropertyError("TaxValue", "Znesek ne sme biti negativen");
			}
		}

		/// <summary>
		/// propNames[i] names the property that holds propValues[i]. propNames must be at least as
		/// long as propValues, or the list indexer throws. Errors go on the table object under that
		/// name, not on a row object.
		/// </summary>
		private void CheckNegativity(Quataza.Common.BaseClass table, List<string> propNames, params decimal?[] propValues)
		{
			for (int i = 0; i < propValues.Length; i++)
			{
				if (NullToZero(propValues[i]) < 0)
					table.AddPropertyError(propNames[i], "Znesek ne sme biti negativen");
			}
		}

		/// <summary>
		/// Complete means both the fair and the tax value are non-null in each of the thirteen rows
		/// that CheckNegativity also covers. A zero counts as filled; only null counts as missing.
		/// Other rows of the table are not looked at.
		/// </summary>
		private bool TableAFilled(Quataza.Classes.Ddd.V008.Att14a.Table14aAData tableA)
		{
			return tableA.E10.FairValue != null && tableA.E10.TaxValue != null && tableA.E20.FairValue != null
			                                    && tableA.E20.TaxValue != null
			                                    && tableA.E30.FairValue != null && tableA.E30.TaxValue != null
			                                    && tableA.E40.FairValue != null
			                                    && tableA.E40.TaxValue != null && tableA.E50.FairValue != null
			                                    && tableA.E50.TaxValue != null && tableA.E60.FairValue != null
			                                    && tableA.E60.TaxValue != null && tableA.E70.FairValue != null
			                                    && tableA.E70.TaxValue != null && tableA.E90.FairValue != null
			                                    && tableA.E90.TaxValue != null && tableA.E100.FairValue != null
			                                    && tableA.E100.TaxValue != null && tableA.E130.FairValue != null
			                                    && tableA.E130.TaxValue != null && tableA.E140.FairValue != null
			                                    && tableA.E140.TaxValue != null && tableA.E150.FairValue != null
			                                    && tableA.E150.TaxValue != null && tableA.E160.FairValue != null
			                                    && tableA.E160.TaxValue != null;
		}

		private bool TableAEmpty(Quataza.Classes.Ddd.V008.Att14a.Table14aAData tableA)
		{
			return tableA.E10.FairValue == null && tableA.E10.TaxValue == null && tableA.E20.FairValue == null
			                                    && tableA.E20.TaxValue == null
			                                    && tableA.E30.FairValue == null && tableA.E30.TaxValue == null
			                                    && tableA.E40.FairValue == null
			                                    && tableA.E40.TaxValue == null && tableA.E50.FairValue == null
			                                    && tableA.E50.TaxValue == null && tableA.E60.FairValue == null
			                                    && tableA.E60.TaxValue == null && tableA.E70.FairValue == null
			                                    && tableA.E70.TaxValue == null && tableA.E90.FairValue == null
			                                    && tableA.E90.TaxValue == null && tableA.E100.FairValue == null
			                                    && tableA.E100.TaxValue == null && tableA.E130.FairValue == null
			                                    && tableA.E130.TaxValue == null && tableA.E140.FairValue == null
			                                    && tableA.E140.TaxValue == null && tableA.E150.FairValue == null
			                                    && tableA.E150.TaxValue == null && tableA.E160.FairValue == null
			                                    && tableA.E160.TaxValue == null;
		}

		/// <summary>
		/// Requires both values in rows E10 to E70 plus the four single values E31 to E34; one null
		/// anywhere makes the table incomplete.
		/// </summary>
		private bool TableBFilled(Quataza.Classes.Ddd.V008.Att14a.Table14aBData tableB)
		{
			return tableB.E10.FairValue != null && tableB.E10.TaxValue != null && tableB.E20.FairValue != null
			                                    && tableB.E20.TaxValue != null
			                                    && tableB.E30.FairValue != null && tableB.E30.TaxValue != null
			                                    && tableB.E40.FairValue != null
			                                    && tableB.E40.TaxValue != null && tableB.E50.FairValue != null
			                                    && tableB.E50.TaxValue != null && tableB.E60.FairValue != null
			                                    && tableB.E60.TaxValue != null && tableB.E70.FairValue != null
			                                    && tableB.E70.TaxValue != null && tableB.E31 != null
			                                    && tableB.E32 != null && tableB.E34 != null && tableB.E33 != null;
		}

		/// <summary>
		/// Tests the same fields as TableBFilled but requires every one to be null, so a single
		/// entered zero makes the table non-empty and breaks the Statement II N rule.
		/// </summary>
		private bool TableBEmpty(Quataza.Classes.Ddd.V008.Att14a.Table14aBData tableB)
		{
			return tableB.E10.FairValue == null && tableB.E10.TaxValue == null && tableB.E20.FairValue == null
			                                    && tableB.E20.TaxValue == null
			                                    && tableB.E30.FairValue == null && tableB.E30.TaxValue == null
			                                    && tableB.E40.FairValue == null
			                                    && tableB.E40.TaxValue == null && tableB.E50.FairValue == null
			                                    && tableB.E50.TaxValue == null && tableB.E60.FairValue == null
			                                    && tableB.E60.TaxValue == null && tableB.E70.FairValue == null
			                                    && tableB.E70.TaxValue == null && tableB.E31 == null
			                                    && tableB.E32 == null && tableB.E34 == null && tableB.E33 == null;
		}

		/// <summary>
		/// Table C has one field, so both filled and empty are plain null tests on E10.
		/// </summary>
		private bool TableCFilled(Quataza.Classes.Ddd.V008.Att14a.Table14aCData tableC)
		{
			return tableC.E10 != null;
		}

		private bool TableCEmpty(Quataza.Classes.Ddd.V008.Att14a.Table14aCData tableC)
		{
			return tableC.E10 == null;
		}


			private bool HasTableAData(Quataza.Classes.Ddd.V008.Att14a.Table14aAData tableA)
		{
			return NullToZero(tableA.E80.FairValue) > 0 || NullToZero(tableA.E80.TaxValue) > 0 || NullToZero(tableA.E120.FairValue) > 0 || NullToZero(tableA.E120.TaxValue) > 0 || NullToZero(tableA.E170.FairValue) > 0 || NullToZero(tableA.E170.TaxValue) > 0;
		}

		private bool HasTableBData(Quataza.Classes.Ddd.V008.Att14a.Table14aBData tableB)
		{
			return NullToZero(tableB.E80.FairValue) > 0 || NullToZero(tableB.E80.TaxValue) > 0 || NullToZero(tableB.E31) > 0 || NullToZero(tableB.E32) > 0 || NullToZero(tableB.E34) > 0 || NullToZero(tableB.E33) > 0;
		}

		private bool HasTableCData(Quataza.Classes.Ddd.V008.Att14a.Table14aCData tableC)
		{
			return NullToZero(tableC.E10) > 0;
		}


			/// <summary>
			/// Applies the successor rules to every row. isImePriimek chooses between a person's
			/// name (label Ime in priimek, at least 5 characters) and an entity's name (label
			/// Naziv, no length rule); every message uses the errorType passed in.
			/// </summary>
			private void ValidateTable(Quataza.Classes.Ddd.V008.Att14a.TableTransferData table, Quataza.Common.ErrorType errorType,
			bool isImePriimek)
		{
			// An empty table adds no errors here; the callers report the empty case before
			// calling.
			foreach (var row in table)
			{
				var name = "Naziv";
				if (isImePriimek) name = "Ime in priimek";

				// The null test and the length test are joined by else, so a missing name produces
				// only the required-field message.
				if (row.Name == null) row.AddPropertyError("Name", name + " obvezen podatek", errorType);
				else if (isImePriimek && row.Name.Length < 5)
					row.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
				// Address is only tested for null; its content is not checked.
				if (row.Address == null) row.AddPropertyError("Address", "obvezen podatek", errorType);
				if (row.TaxNumber == null) row.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
				else
				{
					// A present tax number goes through three independent checks, so a 7-character
					// number can collect both the length message and the ValidateDS message.
					if (row.TaxNumber.Length < 8)
						row.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);


					if (!Quataza.Validations.Common.NumberValidator.ValidateDS(row.TaxNumber))
						row.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)",
							errorType);

					var ddd = (Quataza.Classes.Ddd.V008.Root) Root;
					// The successor's tax number must differ from GetEdpTaxPayer().Item on the
					// same Root, which the message treats as the number of the party handing the
					// business over.
					if (row.TaxNumber == ddd.GetEdpTaxPayer().Item)
						row.AddPropertyError("TaxNumber",
							"DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
				}
			}
		}

		/// <summary>
		/// Runs the same checks as ValidateTable on one TransferData row and is used for the ZGD
		/// successor.
		/// </summary>
		private void ValidateRow(Quataza.Classes.Ddd.V008.Att14a.TransferData row, Quataza.Common.ErrorType errorType,
			bool isImePriimek)
		{
			var name = "Naziv";
			if (isImePriimek) name = "Ime in priimek";

			if (row.Name == null) row.AddPropertyError("Name", name + " obvezen podatek", errorType);
			else if (isImePriimek && row.Name.Length < 5)
				row.AddPropertyError("Name", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
			if (row.Address == null) row.AddPropertyError("Address", "obvezen podatek", errorType);
			if (row.TaxNumber == null) row.AddPropertyError("TaxNumber", "obvezen podatek", errorType);
			else
			{
				if (row.TaxNumber.Length < 8)
					row.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov", errorType);


				if (!Quataza.Validations.Common.NumberValidator.ValidateDS(row.TaxNumber))
					row.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)",
						errorType);

				var ddd = (Quataza.Classes.Ddd.V008.Root) Root;
				if (row.TaxNumber == ddd.GetEdpTaxPayer().Item)
					row.AddPropertyError("TaxNumber",
						"DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!", errorType);
			}

		}
		

		/// <summary>
		/// Wraps one row in a new, temporary table so the loop in ValidateTable can check it. The
		/// wrapper serves only as a container for that call.
		/// </summary>
		private void ValidateTransferData(Quataza.Classes.Ddd.V008.Att14a.TransferData trData,
			Quataza.Common.ErrorType errorType, bool isImePriimek)
		{
			var temp = new Quataza.Classes.Ddd.V008.Att14a.TableTransferData();
			temp.Add(trData);
			ValidateTable(temp, errorType, isImePriimek);
		}
	}
}
namespace Quataza.Validation.Ddd.V008
{
	class Att14bCalculator : Quataza.Validations.Common.Calculator
	{

		protected override void CalculateInternal()
		{
			Quataza.Classes.Ddd.V008.Root ddd = (Quataza.Classes.Ddd.V008.Root) base.Root;
			Quataza.Classes.Ddd.V008.Att14b att14b = ddd.Envelope.Body.DDD_DDD.Att14b;

			// SumI is always overwritten, whatever value was entered. Example: rows of 100, 50, 0,
			// 25 and 10 give SumI 185.
			att14b.TableI.SumI = NullToZero(att14b.TableI.E10) + NullToZero(att14b.TableI.E20) 
				+ NullToZero(att14b.TableI.E30) + NullToZero(att14b.TableI.E40) + NullToZero(att14b.TableI.E50);
		}
	}
}
