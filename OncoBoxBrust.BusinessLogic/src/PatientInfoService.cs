/*
 * Turns a list of case rows (FallRow) into display rows for a data grid. The public method walks
 * the list in order, builds one PatientInfoModel per case, and fills each column through a private
 * helper. Most helpers map a short stored code such as "J", "N", "X" or "P" to a localized text
 * from PatientenInfoResource, and give an empty string for any code they do not know. Therapy
 * columns join up to four parts with " | " from the case's radiotherapy or systemic-therapy rows.
 * Recurrence columns take the date of the first follow-up row that carries a flag. The helpers
 * only read the case and share no state, so their call order does not matter.
 */
using MyResources.PatientInfoForm;
using static OncoBoxBrust.Entities.DSPatientBrust;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls; each call returns a new
    /// list.
    /// </summary>
    public class PatientInfoService
    {
        /// <summary>
        /// Retreives all the high level information for each case in order to be displayed in the 
        /// DataGridView for the UC `tabPatienteninfo` 
        /// </summary>
        public BindingList<PatientInfoModel> GetAllPatientsInformationBindinglist(List<FallRow> faelleList)
        {
            // One row is added per input case, in input order, so duplicate cases give duplicate
            // rows; a null list throws as soon as ForEach is called.
            var res = new BindingList<PatientInfoModel>();
            faelleList.ForEach(f =>
            {
                var p = new PatientInfoModel();
                p.PatientID = f.PatientRow.PatientID;
                p.Fallnummer = f.FallNummer;
                p.Fallart = GetFallart(f);
                p.Age = f.PatientRow.Alter;
                p.Geschlecht = GetGeschlecht(f);
                // The first-diagnosis column reads DatumDiagnoseOriginal, while the
                // synchronous-treatment text below reads DatumDiagnose.
                p.DatumErstdiagnose = Utils.FormatDateEvenIfItIsMinValue(f.DatumDiagnoseOriginal);
                p.SynchroneBehandlung = GetSynchroneBehandlung(f);
                p.Seitenlokalisation = GetSeitenlokalisation(f);
                p.Studienpatientin = GetStudienpatientin(f);
                p.PraeTNM = GetPraeTNM(f);
                p.HormonrezeptorStatus = GetHormonrezeptorStatus(f);
                p.Her2Status = GetHer2Status(f);
                p.OperationsdatumBET = Utils.FormatDateEvenIfItIsMinValue(f.DatumBET);
                p.OperationsdatumAblatio = Utils.FormatDateEvenIfItIsMinValue(f.DatumMas);
                p.Revisionsoperation = GetRevisionsoperation(f);
                p.Brustrekonstruktion = GetBrustrekonstruktion(f);
                p.SentinellymphknotenEntfernung = GetSentinellymphknotenEntfernung(f);
                p.Axilladissektion = GetAxilladissektion(f);
                p.PathologischesTNM = GetPathologischesTNM(f);
                p.Resektionsrand = GetResektionsrand(f);
                p.Strahlentherapie = GetStrahlentherapieText(f);
                p.Chemotherapie = GetChemotherapie(f);
                p.EndokrineThreapie = GetEndokrineThreapie(f);
                p.Trastuzumabtherapie = GetTrastuzumabtherapie(f);
                p.Lokalrezidiv = GetLokalrezidiv(f);
                p.Lymphknotenrezidiv = GetLymphknotenrezidiv(f);
                p.Fernmetastasen = GetFernmetastasen(f);
                p.Zweittumor = GetZweittumor(f);
                p.Todesdatum = GetTodesdatum(f);
                res.Add(p);
            });
            return res;
        }
        #region Private Methods
        /// <summary>
        /// Tests the case kinds in the order IsNO, IsONV, IsONN and keeps the first that holds;
        /// when none holds, the column stays empty.
        /// </summary>
        private string GetFallart(FallRow f)
        {
            var res = "";
            if (CommonService.IsNO(f))
                res = PatientenInfoResource.row_NichtOperiert;
            else if (CommonService.IsONV(f))
                res = PatientenInfoResource.row_OperiertNeoadjuvant;
            else if (CommonService.IsONN(f))
                res = PatientenInfoResource.row_OperiertNicht;
            return res;
        }

        private string GetGeschlecht(FallRow f)
        {
            var res = "";
            // Comparison is exact and case-sensitive, so "m", null or any code other than M, W, U
            // and D gives an empty cell.
            if (f.PatientRow.Geschlecht == "M")
                res = PatientenInfoResource.row_Maennlich;
            else if (f.PatientRow.Geschlecht == "W")
                res = PatientenInfoResource.row_Weiblich;
            else if (f.PatientRow.Geschlecht == "U")
                res = PatientenInfoResource.row_Unbekannt;
            else if (f.PatientRow.Geschlecht == "D")
                res = PatientenInfoResource.row_Divers;
            return res;
        }

        private string GetSynchroneBehandlung(FallRow f)
        {
            var res = "";
            // Only "J" carries a date: the yes text, then in parentheses the assignment-date label
            // and DatumDiagnose. An empty code counts as no, and any other code leaves the cell
            // empty.
            if (f.PatientRow.Synchron == "J")
                res = string.Format("{0} ({1}: {2})", PatientenInfoResource.row_Ja, PatientenInfoResource.datumPrimaerfallzuordnungKey, Utils.FormatDateEvenIfItIsMinValue(f.DatumDiagnose));
            else if (f.PatientRow.Synchron == "N" || f.PatientRow.Synchron == string.Empty)
                res = PatientenInfoResource.row_Nein;
            return res;
        }

        private string GetSeitenlokalisation(FallRow f)
        {
            var res = "";
            // Only "R" and "L" are mapped; any other side code gives an empty cell.
            if (f.Seitenlokalisation == "R")
                res = PatientenInfoResource.row_Rechts;
            else if (f.Seitenlokalisation == "L")
                res = PatientenInfoResource.row_Links;
            return res;
        }

        private string GetStudienpatientin(FallRow f)
        {
            var res = "";
            // The query is deferred, so each Count() below runs the filter over the process rows
            // again.
            var prozessRowsOfValidDatums =
            from r in f.GetProzessRows()
            where Utils.isValueEmpty(r.DatumStudie) == false
            select r;

            if (prozessRowsOfValidDatums.Count() > 0)
                res = PatientenInfoResource.row_Ja;
            else if (prozessRowsOfValidDatums.Count() == 0)
                res = PatientenInfoResource.row_Nein;
            return res;
        }

        private string GetPraeTNM(FallRow f)
        {
            // The joined string is built first and dropped only when all three raw values are
            // empty, so a partly filled set keeps both ", " separators.
            var res = string.Format("{0}, {1}, {2}", Utils.FormatTNMForDisplayingOnInterface(f.praeT), Utils.FormatTNMForDisplayingOnInterface(f.praeN), Utils.FormatTNMForDisplayingOnInterface(f.praeM));
            if (Utils.isValueEmpty(f.praeT) && Utils.isValueEmpty(f.praeN) && Utils.isValueEmpty(f.praeM))
                res = "";
            return res;
        }

        private string GetHormonrezeptorStatus(FallRow f)
        {
            var res = "";
            // "NB", "X" and the empty string all read as unknown; null or any other code gives an
            // empty cell.
            if (f.RezeptorStatus == "P")
                res = PatientenInfoResource.row_Positiv;
            else if (f.RezeptorStatus == "N")
                res = PatientenInfoResource.row_Negativ;
            else if (f.RezeptorStatus == "NB" || f.RezeptorStatus == "X" || f.RezeptorStatus == "")
                res = PatientenInfoResource.row_Unbekannt;

            return res;
        }

        private string GetHer2Status(FallRow f)
        {
            var res = "";
            // Same mapping as the hormone receptor status, applied to the Her2 code.
            if (f.Her2Status == "P")
                res = PatientenInfoResource.row_Positiv;
            else if (f.Her2Status == "N")
                res = PatientenInfoResource.row_Negativ;
            else if (f.Her2Status == "NB" || f.Her2Status == "X" || f.Her2Status == "")
                res = PatientenInfoResource.row_Unbekannt;

            return res;
        }
        private string GetRevisionsoperation(FallRow f)
        {
            var res = "";
            // Here an empty code gives an empty cell, unlike the receptor status helpers, where it
            // reads as unknown.
            if (f.Revisionseingriff == "J")
                res = PatientenInfoResource.row_Ja;
            else if (f.Revisionseingriff == "N")
                res = PatientenInfoResource.row_Nein;
            else if (f.Revisionseingriff == "X")
                res = PatientenInfoResource.row_Unbekannt;
            return res;
        }

        private string GetBrustrekonstruktion(FallRow f)
        {
            var res = "";
            // Adds "G" (planned) to the usual J/N/X codes.
            if (f.Rekonstruktion == "J")
                res = PatientenInfoResource.row_Ja;
            else if (f.Rekonstruktion == "N")
                res = PatientenInfoResource.row_Nein;
            else if (f.Rekonstruktion == "G")
                res = PatientenInfoResource.row_Geplant;
            else if (f.Rekonstruktion == "X")
                res = PatientenInfoResource.row_Unbekannt;
            return res;
        }

        private string GetSentinellymphknotenEntfernung(FallRow f)
        {
            var res = "";
            // Same J/N/X mapping as the revision operation.
            if (f.Sentinel == "J")
                res = PatientenInfoResource.row_Ja;
            else if (f.Sentinel == "N")
                res = PatientenInfoResource.row_Nein;
            else if (f.Sentinel == "X")
                res = PatientenInfoResource.row_Unbekannt;
            return res;
        }

        private string GetAxilladissektion(FallRow f)
        {
            var res = "";
            // Same J/N/X mapping, read from the Axilla field.
            if (f.Axilla == "J")
                res = PatientenInfoResource.row_Ja;
            else if (f.Axilla == "N")
                res = PatientenInfoResource.row_Nein;
            else if (f.Axilla == "X")
                res = PatientenInfoResource.row_Unbekannt;
            return res;
        }

        private string GetPathologischesTNM(FallRow f)
        {
            // Same construction as GetPraeTNM, but from the pathological pT, pN and pM fields.
            var res = string.Format("{0}, {1}, {2}", Utils.FormatTNMForDisplayingOnInterface(f.pT), Utils.FormatTNMForDisplayingOnInterface(f.pN), Utils.FormatTNMForDisplayingOnInterface(f.pM));
            if (Utils.isValueEmpty(f.pT) && Utils.isValueEmpty(f.pN) && Utils.isValueEmpty(f.pM))
                res = "";
            return res;
        }

        private string GetResektionsrand(FallRow f)
        {
            // Passes the stored value through with no mapping or formatting.
            var res = f.PSRLokalNachAllenOPs;
            return res;
        }

        /// <summary>
        /// Builds the radiotherapy cell in a fixed order: recommended, neoadjuvant, adjuvant,
        /// other. Each part appears at most once. For example, an undated "J" row with timing "A"
        /// plus a dated "O" row recommended "N" gives the recommended text, then " | ", then the
        /// start-date label with that row's date.
        /// </summary>
        private string GetStrahlentherapieText(FallRow f)
        {
            var res = new StringBuilder("");
            // A case with no radiotherapy rows gives an empty string; GetStrahlentherapieRows is
            // called again for each query below.
            if (f.GetStrahlentherapieRows().Count() > 0)
            {
                // The empty string lets rows with no timing count toward the recommendation. "I"
                // appears only in this list, so a dated "I" row shows in no part.
                var neoadjuvantAdjuvantAndOther = new List<string>() { "O", "A", "N", "I", "S", string.Empty };
                // Matches rows with a listed timing, no start date and recommendation "J"; the
                // text is added once however many rows match.
                var noDate = from s in f.GetStrahlentherapieRows()
                             where neoadjuvantAdjuvantAndOther.Contains(s.TherapiezeitpunktStrahlentherapie)
                                && Utils.IsDateMinValue(s.DatumBeginnStrahlentherapie)
                                && s.EmpfehlungStrahlentherapie == "J"
                             select s;
                if (noDate != null && noDate.Count() > 0)
                {
                    res.Append(PatientenInfoResource.row_Empfohlen);
                }

                // Takes the first row with timing "N", a real start date and recommendation "J" or
                // "N". Later rows with the same timing are ignored, as are rows with any other
                // recommendation code.
                var neoadjuvant = f.GetStrahlentherapieRows().Where(s => s.TherapiezeitpunktStrahlentherapie == "N" && Utils.IsDateMinValue(s.DatumBeginnStrahlentherapie) == false && (s.EmpfehlungStrahlentherapie == "J" || s.EmpfehlungStrahlentherapie == "N")).FirstOrDefault();
                if (neoadjuvant != null)
                {
                    // The separator goes in only when text is already present, so the cell never
                    // starts with " | ".
                    if (Utils.isValueEmpty(res.ToString()) == false)
                        res.Append(" | ");
                    res.AppendFormat("{0}: {1})", PatientenInfoResource.row_Neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(neoadjuvant.DatumBeginnStrahlentherapie));
                }
                // Same rules as the neoadjuvant part, with timing "A".
                var adjuvant = f.GetStrahlentherapieRows().Where(s => s.TherapiezeitpunktStrahlentherapie == "A" && Utils.IsDateMinValue(s.DatumBeginnStrahlentherapie) == false && (s.EmpfehlungStrahlentherapie == "J" || s.EmpfehlungStrahlentherapie == "N")).FirstOrDefault();
                if (adjuvant != null)
                {
                    if (Utils.isValueEmpty(res.ToString()) == false)
                        res.Append(" | ");
                    res.AppendFormat("{0}: {1})", PatientenInfoResource.row_Adjuvant, Utils.FormatDateEvenIfItIsMinValue(adjuvant.DatumBeginnStrahlentherapie));
                }
                // Timings "O" and "S" share one slot labelled with the start-date text, and only
                // the first matching row is shown.
                var other = f.GetStrahlentherapieRows().Where(s => new List<string>() { "O", "S" }.Contains(s.TherapiezeitpunktStrahlentherapie) && Utils.IsDateMinValue(s.DatumBeginnStrahlentherapie) == false && (s.EmpfehlungStrahlentherapie == "J" || s.EmpfehlungStrahlentherapie == "N")).FirstOrDefault();
                if (other != null)
                {
                    if (Utils.isValueEmpty(res.ToString()) == false)
                        res.Append(" | ");
                    res.AppendFormat("{0}: {1}", PatientenInfoResource.row_Beginndatum, Utils.FormatDateEvenIfItIsMinValue(other.DatumBeginnStrahlentherapie));
                }
            }
            return res.ToString();
        }

        /// <summary>
        /// The three therapy columns differ only in the TherapieArt code each passes to the shared
        /// builder.
        /// </summary>
        private string GetChemotherapie(FallRow f)
        {
            var res = GetSystThreapieTextBasedOnTherapieArt(f, "CHE");

            return res;

        }

        private string GetEndokrineThreapie(FallRow f)
        {
            var res = GetSystThreapieTextBasedOnTherapieArt(f, "ETH");

            return res;
        }

        private string GetTrastuzumabtherapie(FallRow f)
        {
            var res = GetSystThreapieTextBasedOnTherapieArt(f, "TRA");

            return res;
        }

        /// <summary>
        /// Same four-part construction as the radiotherapy text, but over systemic-therapy rows
        /// limited to one TherapieArt; every query below repeats that filter.
        /// </summary>
        private string GetSystThreapieTextBasedOnTherapieArt(FallRow f, string therapieArt)
        {
            var res = new StringBuilder("");
            // The count covers systemic rows of all kinds. A case whose rows are all of other
            // kinds passes this check, then matches nothing, and gives an empty string.
            if (f.GetSystemischeTherapieRows().Count() > 0)
            {
                // As with radiotherapy, "I" and the empty timing count only toward the recommended
                // text.
                var neoadjuvantAdjuvantAndOther = new List<string>() { "O", "A", "N", "I", "S", string.Empty };
                var noDate = from s in f.GetSystemischeTherapieRows()
                             where s.TherapieArt == therapieArt 
                             && neoadjuvantAdjuvantAndOther.Contains(s.Therapiezeitpunkt)
                                && Utils.IsDateMinValue(s.DatumBeginnTherapie)
                                && s.EmpfehlungTherapie == "J"
                             select s;
                if (noDate != null && noDate.Count() > 0)
                {
                    res.Append(PatientenInfoResource.row_Empfohlen);
                }

                // First row of this kind with timing "N", a real start date and recommendation "J"
                // or "N"; later matches are dropped.
                var neoadjuvant = f.GetSystemischeTherapieRows().Where(s => s.TherapieArt == therapieArt
                && s.Therapiezeitpunkt == "N" &&
                Utils.IsDateMinValue(s.DatumBeginnTherapie) == false && (s.EmpfehlungTherapie == "J" || s.EmpfehlungTherapie == "N")).FirstOrDefault();
                if (neoadjuvant != null)
                {
                    if (Utils.isValueEmpty(res.ToString()) == false)
                        res.Append(" | ");
                    res.AppendFormat("{0}: {1})", PatientenInfoResource.row_Neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(neoadjuvant.DatumBeginnTherapie));
                }
                // Same rules as the neoadjuvant part, with timing "A".
                var adjuvant = f.GetSystemischeTherapieRows().Where(s => s.TherapieArt == therapieArt && s.Therapiezeitpunkt == "A" && Utils.IsDateMinValue(s.DatumBeginnTherapie) == false && (s.EmpfehlungTherapie == "J" || s.EmpfehlungTherapie == "N")).FirstOrDefault();
                if (adjuvant != null)
                {
                    if (Utils.isValueEmpty(res.ToString()) == false)
                        res.Append(" | ");
                    res.AppendFormat("{0}: {1})", PatientenInfoResource.row_Adjuvant, Utils.FormatDateEvenIfItIsMinValue(adjuvant.DatumBeginnTherapie));
                }
                // Timings "O" and "S" share one slot; only the first dated row is shown.
                var other = f.GetSystemischeTherapieRows().Where(s => s.TherapieArt == therapieArt && new List<string>() { "O", "S" }.Contains(s.Therapiezeitpunkt) && Utils.IsDateMinValue(s.DatumBeginnTherapie) == false && (s.EmpfehlungTherapie == "J" || s.EmpfehlungTherapie == "N")).FirstOrDefault();
                if (other != null)
                {
                    if (Utils.isValueEmpty(res.ToString()) == false)
                        res.Append(" | ");
                    res.AppendFormat("{0}: {1}", PatientenInfoResource.row_Beginndatum, Utils.FormatDateEvenIfItIsMinValue(other.DatumBeginnTherapie));
                }
            }
            return res.ToString();
        }

        /// <summary>
        /// Shows the date of the first follow-up row, in row order, whose local tumour status is
        /// "R". Dates are not compared, so an earlier-dated row further down the list is not
        /// preferred.
        /// </summary>
        private string GetLokalrezidiv(FallRow f)
        {
            var res = "";
            // This check only skips the search; FirstOrDefault over no rows would also give null
            // and leave the cell empty.
            if (f.GetFollowUpRows().Count() > 0)
            {
                var r = f.GetFollowUpRows().FirstOrDefault(fup => fup.TumorstatusLokal == "R");
                if (r != null)
                    res = Utils.FormatDateEvenIfItIsMinValue(r.DatumFollowUp);
            }
            return res;
        }

        /// <summary>
        /// Same rule as the local recurrence, read from the LymphknotenRezidiv flag.
        /// </summary>
        private string GetLymphknotenrezidiv(FallRow f)
        {
            var res = "";
            if (f.GetFollowUpRows().Count() > 0)
            {
                var r = f.GetFollowUpRows().FirstOrDefault(fup => fup.LymphknotenRezidiv == "R");
                if (r != null)
                    res = Utils.FormatDateEvenIfItIsMinValue(r.DatumFollowUp);
            }
            return res;
        }

        /// <summary>
        /// Same rule, read from the Fernmetastasen flag.
        /// </summary>
        private string GetFernmetastasen(FallRow f)
        {
            var res = "";
            if (f.GetFollowUpRows().Count() > 0)
            {
                var r = f.GetFollowUpRows().FirstOrDefault(fup => fup.Fernmetastasen == "R");
                if (r != null)
                    res = Utils.FormatDateEvenIfItIsMinValue(r.DatumFollowUp);
            }
            return res;
        }

        /// <summary>
        /// Same first-row rule, but this flag is set by "J" rather than "R".
        /// </summary>
        private string GetZweittumor(FallRow f)
        {
            var res = "";
            if (f.GetFollowUpRows().Count() > 0)
            {
                var r = f.GetFollowUpRows().FirstOrDefault(fup => fup.Zweittumor == "J");
                if (r != null)
                    res = Utils.FormatDateEvenIfItIsMinValue(r.DatumFollowUp);
            }
            return res;
        }

        /// <summary>
        /// Nothing is checked here; the formatting helper alone decides what an unset Sterbedatum
        /// shows.
        /// </summary>
        private string GetTodesdatum(FallRow f)
        {
            var res = "";
            res = Utils.FormatDateEvenIfItIsMinValue(f.Sterbedatum);
            return res;
        }
        #endregion
    }
}
