/*
 * Checks the CbCR attachment of a V009 form and records each problem as a property error on the
 * object that holds the bad value: the group, reporter, reporter role or taxpayer. It does not
 * stop at the first problem. The checks run in one pass: required names and country codes, then
 * the reporter role, then rules that depend on whether the reporter's country code is "705". Most
 * errors use the default severity, while the two taxpayer hints use ErrorType.NonCritical.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009;

internal class AttCbCRValidator : Validator
{
    public override void ValidateInternal()
    {
        var root = (Root)Root;
        // Assumes the attachment is present; if AttCbCR is null, reading its members throws a
        // NullReferenceException.
        var att = root.Envelope.Body.DOD_DDPO.AttCbCR!;

        // A name counts as missing only when it is null or empty; a string of spaces passes.
        if (att.CbCRGroup.GroupName == null || att.CbCRGroup.GroupName.Length < 1)
        {
            att!.CbCRGroup.AddPropertyError("GroupName", "Vpis naziva mednarodne skupine podjetij je obvezen.");
        }

        if (att.CbCRGroup.ParentCompanyName == null || att.CbCRGroup.ParentCompanyName.Length < 1)
        {
            att!.CbCRGroup.AddPropertyError("ParentCompanyName", "Vpis naziva krovnega matičnega podjetja mednarodne skupine podjetij je obvezen.");
        }

        // Country codes are checked against the register for this form's version and application
        // type, so a code's validity depends on both.
        if ( !Registers.IsCountryCodeValid(att.CbCRGroup.ParentCompanyCountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
        {
            att!.CbCRGroup.AddPropertyError("ParentCompanyCountryCode", "Izbor države krovnega matičnega podjetja je obvezen.");
        }

        if (att.CbCRReporter.ReporterName == null || att.CbCRReporter.ReporterName.Length < 1)
        {
            att!.CbCRReporter.AddPropertyError("ReporterName", "Vpis naziva poročevalca je obvezen.");
        }

        if ( !Registers.IsCountryCodeValid(att.CbCRReporter.ReporterCountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
        {
            att!.CbCRReporter.AddPropertyError("ReporterCountryCode", "Izbor države davčnega rezidentstva poročevalca je obvezen.");
        }



        // Counts the four role flags so that exactly one must be set; none, or two or more, give
        // the same single error on HoldingParentEntity.
        var choices = 0;
        if (att.CbCRReporter.CbCRReporterRole.HoldingParentEntity)
        {
            choices++;
        }
        if (att.CbCRReporter.CbCRReporterRole.SurrogateParentEntity)
        {
            choices++;
        }
        if (att.CbCRReporter.CbCRReporterRole.DesignatedEntity)
        {
            choices++;
        }
        if (att.CbCRReporter.CbCRReporterRole.ObligatedEntity)
        {
            choices++;
        }
        if (choices != 1)
        {
            att!.CbCRReporter.CbCRReporterRole.AddPropertyError("HoldingParentEntity", "Izbrati morate eno izmed navedenih štirih možnosti, ki opredeljuje vlogo poročevalca.");
        }

        // ObligatedEntity is allowed only with reporter country code "705"; the error goes on both
        // the role and the country field.
        if (att.CbCRReporter.CbCRReporterRole.ObligatedEntity && att.CbCRReporter.ReporterCountryCode != "705")
        {
            att!.CbCRReporter.CbCRReporterRole.AddPropertyError("ObligatedEntity", "Ta vloga poročevalca je lahko določena le v primeru, da je država davčnega rezidentstva poročevalca Slovenija.");
            att!.CbCRReporter.AddPropertyError("ReporterCountryCode", "Ta vloga poročevalca je lahko določena le v primeru, da je država davčnega rezidentstva poročevalca Slovenija.");
        }

        if (att.CbCRReporter.CbCRReporterRole.ObligatedEntity)
        {
            // CanObtainInformations is nullable, so an explicit false answer passes and only an
            // unanswered question fails.
            if ( !att.CbCRReporter.CbCRReporterRole.CanObtainInformations.HasValue)
            {
                att!.CbCRReporter.CbCRReporterRole.AddPropertyError("ObligatedEntity", "Označiti morate, ali lahko pridobite informacije za pripravo CbCR poročila od krovnega matičnega podjetja.");
            }
        }

        if (att.CbCRReporter.ReporterCountryCode == "705")
        {
            // When the reporter's country is "705", a marked taxpayer role gives only a
            // non-critical hint; if both flags are set, only ResidentSLO gets it.
            if (att.CbCRTaxPayer.ResidentSLO || att.CbCRTaxPayer.NonResidentBranch)
            {
                if (att.CbCRTaxPayer.ResidentSLO)
                {
                    att!.CbCRTaxPayer.AddPropertyError("ResidentSLO", "Če ste navedeni kot poročevalec, se tu ne opredeljujete dodatno.", ErrorType.NonCritical);
                }
                else
                {
                    att!.CbCRTaxPayer.AddPropertyError("NonResidentBranch", "Če ste navedeni kot poročevalec, se tu ne opredeljujete dodatno.", ErrorType.NonCritical);
                }
            }
        }

        int choicesSloCountries = 0;
        if (att.CbCRTaxPayer.ResidentSLO)
        {
            choicesSloCountries++;
        }
        if (att.CbCRTaxPayer.NonResidentBranch)
        {
            choicesSloCountries++;
        }

        // Two marked roles are always an error, but no marked role is an error only when the
        // reporter's country is not "705". For example, "705" with neither flag passes, another
        // country with neither fails, and both flags fail for any country.
        if (choicesSloCountries > 1 || (att.CbCRReporter.ReporterCountryCode != "705" && choicesSloCountries < 1))
        {
            att!.CbCRTaxPayer.AddPropertyError("ResidentSLO", "Označiti morate svojo vlogo v mednarodni skupini podjetij.");
        }

    }
}
