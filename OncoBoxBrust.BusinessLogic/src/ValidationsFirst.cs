using MyResources.GesamtbetrachtungXMLForm;
using MyResources.Messages;
using MyResources.TagNames;
using OncoBoxBrust.Entities;
using System.Collections.Generic;
using static OncoBoxBrust.BusinessLogic.Constants;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// First validation of every case (the categories UV, KMCa, W, NZF, KPF that GesamtbetrachtungService counts) and the
    /// computations built on it. Every finding of a case is recorded; the category of the last one is the case's.
    /// </summary>
    public class ValidationsFirst
    {
        public void DoFirstValidationsAndComputations()
        {
            var berechnungen = new Berechnungen();
            ApplicationDataDTO.DSPatients.Fall.ForEach(f =>
            {
                DoFirstValidation(f);
                berechnungen.ComputeCategorizationPrimaerFaelle(f);
                // A usable case that fits none of NO, ONV, ONN is excluded as KPF before its KJ/EQ status is set.
                if (CommonService.IsFallGoodAtFirstValidationForKBAndEQ(f) && !CommonService.IsPrimaerFallZuzuordnen(f))
                    ValidationHelper.AddVerifizierungErrorsRow(GesamtbetrachtungFallart.KeinerPrimaerfallartZuzuordnen, ErrorType.FirstValidation_Error, f, string.Empty, string.Empty, GesamtbetrachtungXMLResource.row_FalldatensaetzeKeinerPrimaerfallartZuzuordnen.Trim());
                berechnungen.ComputeKategorisierungInnerhalbAusserhalbKJAndEQ(f);
                berechnungen.DoComputationsForResearch(f);
            });
        }

        private void DoFirstValidation(DSPatientBrust.FallRow f)
        {
            const ErrorType err = ErrorType.FirstValidation_Error;
            const GesamtbetrachtungFallart uv = GesamtbetrachtungFallart.UnvollstaendigFalldatensatz;
            const GesamtbetrachtungFallart kmca = GesamtbetrachtungFallart.KeineInvasivenMammakarzinom;
            var ungueltig = MessagesResource.UngueltigeAuspraegungMSG;
            var p = f.PatientRow;

            // Elementary fields: required ones must be filled, listed ones must hold a value of their list.
            var felder = new List<(string FeldName, string Wert, bool Pflicht, List<string> Liste)>
            {
                (TagNamesResource.Alter, p.Alter, true, null),
                (TagNamesResource.Geschlecht, p.Geschlecht, true, ValueLists.Geschlecht),
                (TagNamesResource.Synchron, p.Synchron, false, ValueLists.NJList),
                (TagNamesResource.Zentrumsfall, f.Zentrumsfall, true, ValueLists.Zentrumsfall),
                (TagNamesResource.Primaertumor, f.Primaertumor, true, ValueLists.Primaertumor),
                (TagNamesResource.Krebsvorerkrankungen, f.Krebsvorerkrankungen, false, ValueLists.NJXList),
                (TagNamesResource.Organ, f.Organ, true, ValueLists.Organ),
                (TagNamesResource.RegNr, f.RegNr, true, null),
                (TagNamesResource.FallNummer, f.FallNummer, true, null),
                (TagNamesResource.Seitenlokalisation, f.Seitenlokalisation, true, ValueLists.Seitenlokalisation),
            };
            foreach (var (feldName, wert, pflicht, liste) in felder)
            {
                if (pflicht)
                    ValidationHelper.VerifyGiveErrorIfValueIsEmpty(uv, err, f, feldName, wert, GesamtbetrachtungXMLResource.row_elementarePflichtangaben);
                if (liste != null)
                    ValidationHelper.VerifyUngueltigeAuspraegung(uv, err, f, feldName, wert, ungueltig, liste);
            }
            ValidationHelper.VerifyUngueltigeAuspraegungForNumericValues(uv, err, f, TagNamesResource.Alter, p.Alter, ungueltig);
            ValidationHelper.VerifyGiveErrorIfValueIsEmpty(uv, err, f, TagNamesResource.DatumDiagnose, f.DatumDiagnose, GesamtbetrachtungXMLResource.row_elementarePflichtangaben);

            // Only invasive breast cancer and DCIS are evaluated; an empty ICD-10 code or histology passes here.
            if (!Utils.IsGoodTumordiagnoseICD10TypeWhenValueIsNotEmpty(f.TumordiagnoseICD10))
                ValidationHelper.AddVerifizierungErrorsRow(kmca, err, f, TagNamesResource.TumordiagnoseICD10, f.TumordiagnoseICD10, ungueltig);
            ValidationHelper.VerifyUngueltigeAuspraegung(kmca, err, f, TagNamesResource.HistologiePrae, f.HistologiePrae, ungueltig, ValueLists.Histologie);
            ValidationHelper.VerifyUngueltigeAuspraegung(kmca, err, f, TagNamesResource.HistologiePost, f.HistologiePost, ungueltig, ValueLists.Histologie);

            if (f.Primaertumor == "R")
                ValidationHelper.AddVerifizierungErrorsRow(GesamtbetrachtungFallart.Wiedererkrankung, err, f, TagNamesResource.Primaertumor, f.Primaertumor, GesamtbetrachtungXMLResource.row_Eswerdenin);
            if (f.Zentrumsfall == "NZF")
                ValidationHelper.AddVerifizierungErrorsRow(GesamtbetrachtungFallart.KeinZentrumsfall, err, f, TagNamesResource.Zentrumsfall, f.Zentrumsfall, GesamtbetrachtungXMLResource.row_Fallerfullt);
        }
    }
}
