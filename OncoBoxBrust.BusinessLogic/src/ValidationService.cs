/*
 * Runs an allowed-value check on the coded fields of each case that passes the first-validation
 * filter. For each such case it gathers field tag, recorded value and allowed list into one list
 * for KB and one for EQ, and hands each entry to ValidationHelper. The fixed Fall fields come
 * first, followed by entries for each child row, so the number of checks grows with the case's
 * Tumorkonferenz, therapy and follow-up rows. DoValidations reads ApplicationDataDTO.DSPatients,
 * so the export must be loaded into it before the call.
 */
using MyResources.Messages;
using MyResources.TagNames;
using OncoBoxBrust.Entities;
using System.Collections.Generic;
using System.Linq;
using static OncoBoxBrust.BusinessLogic.Constants;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Plausibility checks of the cases that passed the first validation: KB errors for the fields the indicators read,
    /// EQ errors for the fields the matrix and Kaplan-Meier read. Findings are listed only; the case stays in the evaluation.
    /// </summary>
    public class ValidationService
    {
        public void DoValidations()
        {
            // Cases that fail IsFallGoodAtFirstValidationForKBAndEQ are skipped entirely, so
            // neither list is built or checked for them.
            ApplicationDataDTO.DSPatients.Fall.Where(f => CommonService.IsFallGoodAtFirstValidationForKBAndEQ(f)).ForEach(f =>
            {
                // Each tuple holds the tag name used in the finding, the value read from the case
                // and its allowed list. The 17 fixed entries cover the case's own fields; reading
                // them goes through the row getters, so each must hold a string and not DBNull.
                var kb = new List<(string, string, List<string>)>
                {
                    (TagNamesResource.Diagnosesicherheit, f.Diagnosesicherheit, ValueLists.Diagnosesicherheit),
                    (TagNamesResource.RezeptorStatus, f.RezeptorStatus, ValueLists.Status),
                    (TagNamesResource.Her2Status, f.Her2Status, ValueLists.Status),
                    (TagNamesResource.PraeT, f.praeT, ValueLists.TList),
                    (TagNamesResource.PraeN, f.praeN, ValueLists.NList),
                    (TagNamesResource.PraeM, f.praeM, ValueLists.MList),
                    (TagNamesResource.OPArt, f.OPArt, ValueLists.OPArt),
                    (TagNamesResource.DrathmarkierungPrae, f.DrathmarkierungPrae, ValueLists.DrathmarkierungPrae),
                    (TagNamesResource.DrathmarkierungIntra, f.DrathmarkierungIntra, ValueLists.DrathmarkierungIntra),
                    (TagNamesResource.Komplikationen, f.Komplikationen, ValueLists.Komplikationen),
                    (TagNamesResource.Revisionseingriff, f.Revisionseingriff, ValueLists.Revisionoperation),
                    (TagNamesResource.Sentinel, f.Sentinel, ValueLists.Sentinel),
                    (TagNamesResource.Axilla, f.Axilla, ValueLists.Axilladissektion),
                    (TagNamesResource.PT, f.pT, ValueLists.TList),
                    (TagNamesResource.PN, f.pN, ValueLists.NList),
                    (TagNamesResource.PM, f.pM, ValueLists.MList),
                    (TagNamesResource.BeratungSozialdienst, f.BeratungSozialdienst, ValueLists.BeratungSozialdienst),
                };
                // One entry per Tumorkonferenz row, two per Strahlentherapie row and three per
                // SystemischeTherapie row. For example, 2 Tumorkonferenz rows, 1 Strahlentherapie
                // row and no SystemischeTherapie rows give 17 + 2 + 2 = 21 KB checks.
                kb.AddRange(f.GetTumorkonferenzRows().Select(t => (TagNamesResource.TumorkonferenzZeitpunkt, t.ZeitpunktTK, ValueLists.TumorkonferenzZeitpunkt)));
                kb.AddRange(f.GetStrahlentherapieRows().SelectMany(s => new[]
                {
                    (TagNamesResource.EmpfehlungStrahlentherapie, s.EmpfehlungStrahlentherapie, ValueLists.Empfehlung),
                    (TagNamesResource.TherapiezeitpunktStrahlentherapie, s.TherapiezeitpunktStrahlentherapie, ValueLists.Therapiezeitpunkt),
                }));
                kb.AddRange(f.GetSystemischeTherapieRows().SelectMany(s => new[]
                {
                    (TagNamesResource.EmpfehlungSystemischeTherapie, s.EmpfehlungTherapie, ValueLists.Empfehlung),
                    (TagNamesResource.TherapieArtSystemischeTherapie, s.TherapieArt, ValueLists.TherapieArt),
                    (TagNamesResource.TherapiezeitpunktSystemischeTherapie, s.Therapiezeitpunkt, ValueLists.Therapiezeitpunkt),
                }));
                // All KB checks of a case run before its EQ checks.
                Verify(ErrorType.KBError, f, kb);

                // The EQ list starts with PSRLokalNachAllenOPs and adds seven entries for each row
                // that GetFollowUpRowsWhichAreNotEmpty returns; three such rows give 1 + 21 = 22
                // EQ checks.
                var eq = new List<(string, string, List<string>)> { (TagNamesResource.PSRLokalNachAllenOPs, f.PSRLokalNachAllenOPs, ValueLists.PSRLokalNachAllenOPs) };
                eq.AddRange(f.GetFollowUpRowsWhichAreNotEmpty().SelectMany(u => new[]
                {
                    (TagNamesResource.Vitalstatus, u.Vitalstatus, ValueLists.Vitalstatus),
                    (TagNamesResource.TumorstatusLokal, u.TumorstatusLokal, ValueLists.TumorstatusLokal),
                    (TagNamesResource.LymphknotenRezidiv, u.LymphknotenRezidiv, ValueLists.LymphknotenRezidiv),
                    (TagNamesResource.Fernmetastasen, u.Fernmetastasen, ValueLists.Fernmetastasen),
                    (TagNamesResource.TumorstatusGesamt, u.TumorstatusGesamt, ValueLists.TumorstatusGesamt),
                    (TagNamesResource.Zweittumor, u.Zweittumor, ValueLists.Zweittumor),
                    (TagNamesResource.QuelleFollowUp, u.QuelleFollowUp, ValueLists.QuelleFollowUp),
                }));
                Verify(ErrorType.EQError, f, eq);
            });
        }

        /// <summary>
        /// The tuple element names are labels only. The unnamed lists above convert to this type by
        /// position, so each entry must keep the order tag name, value, allowed list.
        /// </summary>
        private static void Verify(ErrorType errorType, DSPatientBrust.FallRow f, List<(string FeldName, string Wert, List<string> Liste)> felder)
        {
            // Every entry is passed with the same UngueltigeAuspraegungMSG message; only the
            // errorType argument tells KB findings from EQ findings.
            foreach (var (feldName, wert, liste) in felder)
                ValidationHelper.VerifyUngueltigeAuspraegung(errorType, f, feldName, wert, MessagesResource.UngueltigeAuspraegungMSG, liste);
        }
    }
}
