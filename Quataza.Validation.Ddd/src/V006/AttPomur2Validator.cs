/*
 * Checks the regional investment-relief attachment. It warns when the return's community lies
 * outside the region and flags a settlement that is not registered for the attachment's community.
 * It also warns for excluded activity sectors. Finally it checks the claimed total E40Sum against
 * the possible relief E30Sum, the total that AttPomur2Calculator fills in, and against the
 * return's E753 line. All findings are recorded on the attachment, not thrown.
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
	/// Validira prilogo AttPomur2.
	/// </summary>
	internal class AttPomur2Validator : Validator
	{
		#region Public Methods /////////////////////////////////////////////////////////////

		public override void ValidateInternal()
		{
			var root = (Root) this.Root;
			var attPomur2 = root.Envelope.Body.DDD_DDD.AttPomur2;

			if (!CommunityLoader.IsPomurje(root.Envelope.Body.DDD_DDD.CommunityCode))
			{
				attPomur2.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za podjetnika možno le, če ima sedež osnovne dejavnosti v območju Pomurske regije po ZRPPR1015", ErrorType.NonCritical);
			}

			if (!SettlementLoader.IsInSettlements(attPomur2.Settlement, attPomur2.Community))
			{
				attPomur2.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", this.WarningForBackEndAndErrorForOther);
			}

			// Codes are matched by prefix, some on three characters and some on two. Any match
			// gives the same single warning, and a null code skips the whole check.
			if (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode != null && root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Length >= 3)
			{
				if (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0, 3) == "011" || root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0, 3) == "012" ||
				    root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0, 3) == "031" || root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0, 2) == "05" ||
				    root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0, 3) == "206" || root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0, 2) == "24")
				{
					attPomur2.AddObjectError("Zavezanci z dejavnostjo iz sektorjev premogovništva jeklarstva, sintetičnih vlaken," +
					                         " pridelave kmetijskih proizvodov in ribištva ter družbe v težavah, kot jih opredeljuje ZPRPGDT in Uredba 800/2008/ES ne morejo" + " uveljavljati olajšave za investiranje v Pomurju", ErrorType.NonCritical);
				}
			}

			// Missing amounts count as zero. With E40Sum of 800 and E30Sum of 700 the cap error is
			// raised, and the line check below still runs on its own.
			if (this.NullToZero(attPomur2.E40Sum) > this.NullToZero(attPomur2.E30Sum))
			{
				attPomur2.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", this.WarningForBackEndAndErrorForOther);
			}

			// Requires exact equality with the return's E753 line, with null treated as zero on
			// both sides.
			if (this.NullToZero(attPomur2.E40Sum) != this.NullToZero(root.Envelope.Body.DDD_DDD.E753))
			{
				attPomur2.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave mora biti enak vrstici 15.16 obračuna", this.WarningForBackEndAndErrorForOther);
			}
		}

		#endregion
	}
}
