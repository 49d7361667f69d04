/*
 * Builds the data behind a matrix of cases by year of diagnosis, and answers drill-down requests
 * for the cases behind a single cell. FillMatrixDTO sorts cases into many category lists on a
 * MatrixDTO, using a chain of follow-up row predicates whose date bounds come from
 * ApplicationDataDTO.GeneralInformation. GetFilteredMatrixDTO narrows each list held in
 * ApplicationDataDTO.MatrixStandardDTO by a filter selection. GetMatrixDataSource and
 * GetPatientIDAndFallnummerList read the lists in ApplicationDataDTO.MatrixFilteredDTO and count
 * or list the cases per diagnosis year. The class keeps no fields: the lists, filter dates and
 * cut-off years all come from the static ApplicationDataDTO, which must be populated before these
 * methods run.
 */
using MyResources.KaplanMeierForm;
using OncoBoxBrust.BusinessLogic.Common;
using OncoBoxBrust.BusinessLogic.Common.DTO;
using static OncoBoxBrust.Entities.DSPatientBrust;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Holds no state of its own, so each result depends only on the arguments and on what
    /// ApplicationDataDTO holds at the moment of the call.
    /// </summary>
    public class MatrixService
    {
        /// <summary>
        /// Produces the grid rows: one row per diagnosis year from the selected start year to the
        /// selected end year inclusive, then one blank row, then a row carrying only the averaged
        /// follow-up quote. Each count cell is the number of cases in the matching
        /// MatrixFilteredDTO list whose DatumDiagnose falls in that year, stored as a string. For a
        /// range of 2016 to 2020 the list holds five year rows plus the two trailing rows, seven in
        /// all.
        /// </summary>
        public BindingList<MatrixModel> GetMatrixDataSource()
        {
            BindingList<MatrixModel> bindingList = new BindingList<MatrixModel>();
            // Only the Year parts of the two filter dates are used, so the day and month inside
            // the boundary years make no difference.
            int startYear = ApplicationDataDTO.FilterEQSelectionDTO.SelectedKennzahlenJahrVon.Year;
            int aEndYear = ApplicationDataDTO.FilterEQSelectionDTO.SelectedKennzahlenJahrBis.Year;

            // Collects the unformatted follow-up quotes of the years that qualify for the average;
            // AddRelevanteFollowUpsToFollowUpListe decides which go in, and
            // GetFollowUpQuoteDurchnittStr turns them into the last row.
            List<decimal> followUPsList = new List<decimal>();

            // If the start year is later than the end year, the loop body never runs and the
            // result holds only the blank row and an average row showing zero.
            for (int aYear = startYear; aYear <= aEndYear; aYear++)
            {
                // The lambda captures the loop variable aYear, which a for loop shares across all
                // iterations; this works only because every Where below is consumed by Count
                // inside the same iteration. A query kept unevaluated past the loop would see
                // aEndYear + 1 instead.
                Func<FallRow, bool> isFallInSelectedYear = (f) => f.DatumDiagnose.Year == aYear;

                // Columns up to NichtZuzuordnen are filled for every year; AnzahlPrimaerfaelle is
                // counted from its own list rather than added up from the columns beside it.
                MatrixModel row = new MatrixModel
                {
                    RelevanteNachsorgejahre = SetRelevanteNachsorgejahre(aYear),
                    JahrErstdiagnose = aYear.ToString(),
                    AnzahlPrimaerfaelle = ApplicationDataDTO.MatrixFilteredDTO.AnzahlPrimaerFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString(),
                    Tis = ApplicationDataDTO.MatrixFilteredDTO.TisFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString(),
                    T1 = ApplicationDataDTO.MatrixFilteredDTO.T1Faelle.Where(f => isFallInSelectedYear((f))).Count().ToString(),
                    T2 = ApplicationDataDTO.MatrixFilteredDTO.T2Faelle.Where(f => isFallInSelectedYear((f))).Count().ToString(),
                    T3 = ApplicationDataDTO.MatrixFilteredDTO.T3Faelle.Where(f => isFallInSelectedYear((f))).Count().ToString(),
                    T4 = ApplicationDataDTO.MatrixFilteredDTO.T4Faelle.Where(f => isFallInSelectedYear((f))).Count().ToString(),
                    Nplus = ApplicationDataDTO.MatrixFilteredDTO.NplusFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString(),
                    M1 = ApplicationDataDTO.MatrixFilteredDTO.M1Faelle.Where(f => isFallInSelectedYear((f))).Count().ToString(),
                    NichtZuzuordnen = ApplicationDataDTO.MatrixFilteredDTO.NichtZuzuordnenFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString()
                };

                // The end year and the year before it get no follow-up or event values, so those
                // cells keep what a new MatrixModel holds. With an end year of 2020, only rows up
                // to 2018 are filled here, and those two recent years never contribute a quote to
                // the average.
                if (aYear != aEndYear && aYear != (aEndYear - 1))
                {
                    // Counts in this block come from lists that FillMatrixDTO derives from the
                    // follow-up base, so they relate to the primary count only through that
                    // derivation.
                    row.PosttherapeutischNichtTumorfrei = ApplicationDataDTO.MatrixFilteredDTO.PosttherapeutischNichtTumorfreiFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.GrundgesamtheitFollowUp = ApplicationDataDTO.MatrixFilteredDTO.GrundgesamtheitFollowUpFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    // The register, centre and no-response counts of a year split the follow-up
                    // base count of the same year when the lists are derived as in FillMatrixDTO.
                    row.FollowUpVomKrebsregister = ApplicationDataDTO.MatrixFilteredDTO.FollowUpVomKrebsregisterFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.FollowUpVomZentrum = ApplicationDataDTO.MatrixFilteredDTO.FollowUpVomZentrumFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.FollowUpKeineRueckmeldung = ApplicationDataDTO.MatrixFilteredDTO.FollowUpKeineRueckmeldungFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();

                    // The quote is computed from the string counts just assigned to the row, so
                    // the assignments of GrundgesamtheitFollowUp, FollowUpVomKrebsregister and
                    // FollowUpVomZentrum must stay before this call.
                    decimal followUpQuoteDec = ComputeFollowUpQuoteDecimal(row.FollowUpVomKrebsregister, row.FollowUpVomZentrum, row.GrundgesamtheitFollowUp);
                    // FormatFollowUpQuote uses the N2 format, so the decimal and group separators
                    // follow the current culture.
                    string followUpQuote = FormatFollowUpQuote(followUpQuoteDec);
                    row.FollowUpQuote = followUpQuote;
                    // Passes the unformatted decimal, not the display string, so the average is
                    // taken over exact values and rounded only once when it is formatted.
                    AddRelevanteFollowUpsToFollowUpListe(followUPsList, aYear, aEndYear, followUpQuoteDec);

                    // The event and death columns are independent counts; their order among
                    // themselves does not affect any result.
                    row.KeinEreignisProFall = ApplicationDataDTO.MatrixFilteredDTO.KeinEreignisProFallFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    // This count comes from a list deduplicated by FallNummer, so it can be lower
                    // than the sum of the four living event columns that follow.
                    row.EinEregnisInSpaltenLebend = ApplicationDataDTO.MatrixFilteredDTO.EinEregnisInSpaltenLebendFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.LokalrezidivLebend = ApplicationDataDTO.MatrixFilteredDTO.LokalrezidivLebendFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.LymphknotenrezidivLebend = ApplicationDataDTO.MatrixFilteredDTO.LymphknotenrezidivLebendFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.FernmetastasenLebend = ApplicationDataDTO.MatrixFilteredDTO.FernmetastasenLebendFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.DiagnoseZweitmalignomLebend = ApplicationDataDTO.MatrixFilteredDTO.DiagnoseZweitmalignomLebendFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.EinEregnisInSpaltenVerstorben = ApplicationDataDTO.MatrixFilteredDTO.EinEregnisInSpaltenVerstorbenFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.LokalrezidivVerstorben = ApplicationDataDTO.MatrixFilteredDTO.LokalrezidivVerstorbenFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.LymphknotenrezidivVerstorben = ApplicationDataDTO.MatrixFilteredDTO.LymphknotenrezidivVerstorbenFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.FernmetastasenVerstorben = ApplicationDataDTO.MatrixFilteredDTO.FernmetastasenVerstorbenFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.DiagnoseZweitmalignomVerstorben = ApplicationDataDTO.MatrixFilteredDTO.DiagnoseZweitmalignomVerstorbenFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                    row.VerstorbenOhneEreignisFollowUp = ApplicationDataDTO.MatrixFilteredDTO.VerstorbenOhneEreignisFollowUpFaelle.Where(f => isFallInSelectedYear((f))).Count().ToString();
                }

                // Year rows are appended in ascending order, ahead of the two trailing rows added
                // below.
                bindingList.Add(row);
            }

            // A blank MatrixModel separates the year rows from the summary row; no property is
            // set, so every cell keeps the model's defaults.
            MatrixModel emptyLastRow = new MatrixModel();
            bindingList.Add(emptyLastRow);

            // Only FollowUpQuote is set on the summary row; it holds the mean of the quotes
            // gathered in followUPsList, or a formatted zero when none qualified.
            MatrixModel followUpQuoteDurchschnittRow = new MatrixModel
            {
                FollowUpQuote = GetFollowUpQuoteDurchnittStr(followUPsList)
            };
            bindingList.Add(followUpQuoteDurchschnittRow);

            return bindingList;
        }

        /// <summary>
        /// Labels a diagnosis year against the year of first certification: NR before it or when no
        /// certification date is set, EZ in the same year, R after it. With certification in 2015,
        /// the year 2014 gives NR, 2015 gives EZ and 2016 gives R. The three comparisons cover
        /// every year, so the empty default is only a starting value and is never returned.
        /// </summary>
        public string SetRelevanteNachsorgejahre(int aYear)
        {
            string relevanteNachsorgejahre = string.Empty;
            // DateTime.MinValue marks an unset certification date; without this check its Year of
            // 1 would put every year after certification and return R.
            if (aYear < ApplicationDataDTO.GeneralInformation.DatumErstzertifizierung.Year || ApplicationDataDTO.GeneralInformation.DatumErstzertifizierung == DateTime.MinValue)
                relevanteNachsorgejahre = "NR";
            else if (aYear == ApplicationDataDTO.GeneralInformation.DatumErstzertifizierung.Year)
                relevanteNachsorgejahre = "EZ";
            else if (aYear > ApplicationDataDTO.GeneralInformation.DatumErstzertifizierung.Year)
                relevanteNachsorgejahre = "R";
            return relevanteNachsorgejahre;
        }

        /// <summary>
        /// Appends a percent sign directly after two decimals, so 66.6667 becomes 66.67% under a
        /// culture that uses a dot. The value is not multiplied, so it must already be a
        /// percentage, as ComputeFollowUpQuoteDecimal returns.
        /// </summary>
        public string FormatFollowUpQuote(decimal fUpQuote)
        {
            return fUpQuote.ToString("N2") + "%";
        }

        /// <summary>
        /// Computes (register + centre) × 100 / base from three count strings, as
        /// GetMatrixDataSource puts them on a row. Example: 30 from the register and 50 from the
        /// centre out of a base of 100 gives 8000 / 100 = 80; 1 and 1 out of 3 gives 200 / 3, about
        /// 66.67.
        /// </summary>
        public decimal ComputeFollowUpQuoteDecimal(string nrPatFollowUpFromKrebsregister, string nrPatFollowUpFromZentrum, string nrPatAllFollowUp)
        {
            decimal fUpQuote = default(decimal);
            // A base that converts to zero returns 0 without dividing, so a year without a
            // follow-up base shows a zero quote and still enters the average if its year
            // qualifies.
            if (RTUtils.CInt32Err(nrPatAllFollowUp) != 0)
            {
                //FollowUpQuote = (nrPatFollowUpFromKrebsregister + nrPatFollowUpFromZentrum)/ nrPatAllFollowUp* 100
                fUpQuote = ((RTUtils.CDecErr(nrPatFollowUpFromKrebsregister) + RTUtils.CDecErr(nrPatFollowUpFromZentrum)) * 100) / RTUtils.CDecErr(nrPatAllFollowUp);
            }
            return fUpQuote;
        }

        /// <summary>
        /// Adds a year's quote to the average only when the year lies after the certification year,
        /// a certification date is set, and the year is four, three or two years before the end
        /// year. Example: an end year of 2020 and certification in 2016 make 2016 to 2018
        /// candidates; 2016 is not after the certification year, so only 2017 and 2018 contribute.
        /// </summary>
        private static void AddRelevanteFollowUpsToFollowUpListe(List<decimal> followUPsList, int aYear, int aEndYear, decimal FollowUpQuote)
        {
            // The MinValue test stops an unset certification date, whose Year is 1, from admitting
            // every year.
            if (aYear > ApplicationDataDTO.GeneralInformation.DatumErstzertifizierung.Year && ApplicationDataDTO.GeneralInformation.DatumErstzertifizierung != DateTime.MinValue)
            {
                // The window is counted back from aEndYear, not forward from the start year, so a
                // selected range that begins later than aEndYear - 4 yields fewer than three
                // contributing years.
                if (aYear == (aEndYear - 4) ||
                    aYear == (aEndYear - 3) ||
                    aYear == (aEndYear - 2)
                    )
                    followUPsList.Add(FollowUpQuote);
            }
        }

        /// <summary>
        /// Takes the plain arithmetic mean of the collected quotes and formats it, so each
        /// qualifying year weighs the same however many cases it had. Example: 80 and 90 give 170 /
        /// 2 = 85, shown as 85.00%.
        /// </summary>
        private string GetFollowUpQuoteDurchnittStr(List<decimal> followUPsList)
        {
            decimal sumFollowUP = default(decimal);
            decimal resultFollowUP = default(decimal);
            // An empty list skips the division by zero and yields a formatted zero.
            if (followUPsList.Count > 0)
            {
                foreach (decimal i in followUPsList)
                    sumFollowUP += i;

                resultFollowUP = sumFollowUP / followUPsList.Count;
            }

            string followUpQuote = FormatFollowUpQuote(resultFollowUP);
            return followUpQuote;
        }

        /// <summary>
        /// Builds the unfiltered matrix lists. The steps are chained: the follow-up base comes from
        /// the primary cases and the non-tumour-free cases, the register and centre lists from that
        /// base, and every event and death list from those two combined. Moving a step ahead of
        /// what it reads would hand it an unassigned property.
        /// </summary>
        public MatrixDTO FillMatrixDTO()
        {
            // Only cases accepted by CommonService.IsFallInnerhalbEQ are scanned, and only the
            // non-tumour-free test reads this list; the category lists below are taken as they are
            // from BasisdatenEQStandardDTO.
            List<FallRow> faelleList = ApplicationDataDTO.DSPatients.Fall.Where(r => CommonService.IsFallInnerhalbEQ(r)).ToList();
            MatrixDTO matrixDTO = new MatrixDTO();
            // The eight category lists come precomputed from BasisdatenEQStandardDTO; the primary
            // case list is built from them below, not from faelleList.
            matrixDTO.TisFaelle = ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleTis;
            matrixDTO.T1Faelle = ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleT1;
            matrixDTO.T2Faelle = ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleT2;
            matrixDTO.T3Faelle = ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleT3;
            matrixDTO.T4Faelle = ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleT4;
            matrixDTO.NplusFaelle = ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleNplus;
            matrixDTO.M1Faelle = ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleM1;
            matrixDTO.NichtZuzuordnenFaelle = ApplicationDataDTO.BasisdatenEQStandardDTO.PrimaerfaelleNichtZuzuordnen;
            // Runs IsCasePosttherapeutischNichtTumorfrei over the in-scope cases; its result is
            // needed before the follow-up base can be derived.
            matrixDTO.PosttherapeutischNichtTumorfreiFaelle = GetPosttherapeutischNichtTumorfreiFaelle(faelleList);
            // AnzahlPrimaerFaelle is assembled by CommonService.GetGesamtFaelle from the eight
            // category lists, so a case reaches it only through one of them.
            matrixDTO.AnzahlPrimaerFaelle = CommonService.GetGesamtFaelle(matrixDTO.TisFaelle, matrixDTO.T1Faelle, matrixDTO.T2Faelle, matrixDTO.T3Faelle, matrixDTO.T4Faelle, matrixDTO.NplusFaelle, matrixDTO.M1Faelle, matrixDTO.NichtZuzuordnenFaelle);
            // The follow-up base is CommonService.GetDifferenceList of the primary cases and the
            // non-tumour-free cases; every follow-up column below works only on this base.
            matrixDTO.GrundgesamtheitFollowUpFaelle = CommonService.GetDifferenceList(matrixDTO.AnzahlPrimaerFaelle, matrixDTO.PosttherapeutischNichtTumorfreiFaelle);
            // Register and centre lists apply the same classification to the same base and differ
            // only in the source codes they accept, K against Z or X; a chosen row cannot carry
            // both, so it sends its case to only one of them.
            matrixDTO.FollowUpVomKrebsregisterFaelle = GetFollowUpVomKrebsregisterFaelle(matrixDTO.GrundgesamtheitFollowUpFaelle);
            matrixDTO.FollowUpVomZentrumFaelle = GetFollowUpVomZentrumFaelle(matrixDTO.GrundgesamtheitFollowUpFaelle);
            // Needs both source lists finished first, since it combines them and passes them with
            // the base to GetDifferenceList.
            matrixDTO.FollowUpKeineRueckmeldungFaelle = GetFollowUpKeineRueckmeldungFaelle(
                matrixDTO.GrundgesamtheitFollowUpFaelle,
                matrixDTO.FollowUpVomKrebsregisterFaelle,
                matrixDTO.FollowUpVomZentrumFaelle);
            // followUpFaelle, the register and centre cases together, is the pool for every event,
            // death and no-event list below.
            List<FallRow> followUpFaelle = CommonService.GetGesamtFaelle(matrixDTO.FollowUpVomKrebsregisterFaelle, matrixDTO.FollowUpVomZentrumFaelle);
            matrixDTO.LokalrezidivLebendFaelle = GetLokalrezidivLebendFaelle(followUpFaelle);
            matrixDTO.LymphknotenrezidivLebendFaelle = GetLymphknotenrezidivLebendFaelle(followUpFaelle);
            matrixDTO.FernmetastasenLebendFaelle = GetFernmetastasenLebendFaelle(followUpFaelle);
            matrixDTO.DiagnoseZweitmalignomLebendFaelle = GetDiagnoseZweitmalignomLebendFaelle(followUpFaelle);
            // Grouping by FallNummer and keeping the first of each group leaves one entry per case
            // number, so a case with both a local and a lymph node recurrence counts once in this
            // column while still appearing in both detail columns.
            matrixDTO.EinEregnisInSpaltenLebendFaelle = (CommonService.GetGesamtFaelle(
                matrixDTO.LokalrezidivLebendFaelle,
                matrixDTO.LymphknotenrezidivLebendFaelle,
                matrixDTO.FernmetastasenLebendFaelle,
                matrixDTO.DiagnoseZweitmalignomLebendFaelle)).GroupBy(x => x.FallNummer).Select(y => y.First()).ToList();
            // The deceased event lists reuse the row tests of the living ones but are gated by
            // IsFallMitGueltigeFollowUpVerstorben instead of the living gates.
            matrixDTO.LokalrezidivVerstorbenFaelle = GetLokalrezidivVerstorbenFaelle(followUpFaelle);
            matrixDTO.LymphknotenrezidivVerstorbenFaelle = GetLymphknotenrezidivVerstorbenFaelle(followUpFaelle);
            matrixDTO.FernmetastasenVerstorbenFaelle = GetFernmetastasenVerstorbenFaelle(followUpFaelle);
            matrixDTO.DiagnoseZweitmalignomVerstorbenFaelle = GetDiagnoseZweitmalignomVerstorbenFaelle(followUpFaelle);
            matrixDTO.EinEregnisInSpaltenVerstorbenFaelle = (CommonService.GetGesamtFaelle(
                matrixDTO.LokalrezidivVerstorbenFaelle,
                matrixDTO.LymphknotenrezidivVerstorbenFaelle,
                matrixDTO.FernmetastasenVerstorbenFaelle,
                matrixDTO.DiagnoseZweitmalignomVerstorbenFaelle)).GroupBy(x => x.FallNummer).Select(y => y.First()).ToList();

            // Collects every pool case with a qualifying death row, whether or not it has an
            // event.
            List<FallRow> allVerstobenFaelle = followUpFaelle.Where(f => IsFallMitGueltigeFollowUpVerstorben(f)).ToList();
            // Sets all deceased cases against the deceased cases with an event, which is why
            // EinEregnisInSpaltenVerstorbenFaelle must be built before this line.
            matrixDTO.VerstorbenOhneEreignisFollowUpFaelle = CommonService.GetDifferenceList(allVerstobenFaelle, matrixDTO.EinEregnisInSpaltenVerstorbenFaelle);

            // Gathers every case already placed in a living event, deceased event or
            // death-without-event column, so the rest of the pool can be reported as having no
            // event.
            List<FallRow> fallesWithEreigins = CommonService.GetGesamtFaelle(
                matrixDTO.EinEregnisInSpaltenLebendFaelle,
                matrixDTO.EinEregnisInSpaltenVerstorbenFaelle,
                matrixDTO.VerstorbenOhneEreignisFollowUpFaelle);

            // Reads fallesWithEreigins and so must stay the last step.
            matrixDTO.KeinEreignisProFallFaelle = CommonService.GetDifferenceList(followUpFaelle, fallesWithEreigins);

            return matrixDTO;
        }

        /// <summary>
        /// Keeps, in input order, the cases that IsCasePosttherapeutischNichtTumorfrei accepts; an
        /// empty input gives an empty list.
        /// </summary>
        private List<FallRow> GetPosttherapeutischNichtTumorfreiFaelle(List<FallRow> faelleList)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (IsCasePosttherapeutischNichtTumorfrei(f))
                {
                    resList.Add(f);
                }
            });
            return resList;
        }

        /// <summary>
        /// Decides by case type from CommonService, tested in the order NO, ONV, ONN. NO cases
        /// return true without any field being read. ONV cases qualify with a residual code in
        /// psrList or M1 or MX in praeM or pM; ONN cases likewise, except that MX in praeM alone
        /// does not count. Other cases return false. Example: PSR R0, praeM MX and pM M0 give true
        /// for an ONV case and false for an ONN case.
        /// </summary>
        public bool IsCasePosttherapeutischNichtTumorfrei(FallRow f)
        {
            bool isPosttherapeutischNichtTumorfrei = false;
            // The empty string in the list makes a blank PSRLokalNachAllenOPs count like R1, R2 or
            // RX; a null value does not match it.
            List<string> psrList = new List<string> { "R1", "R2", "RX", string.Empty };

            if (CommonService.IsNO(f))
            {
                isPosttherapeutischNichtTumorfrei = true;
            }
            else if (CommonService.IsONV(f))
            {
                if (psrList.Contains(f.PSRLokalNachAllenOPs) || f.praeM == "M1" || f.praeM == "MX" || f.pM == "M1" || f.pM == "MX")
                {
                    isPosttherapeutischNichtTumorfrei = true;
                }
            }
            else if (CommonService.IsONN(f))
            {
                if ((psrList.Contains(f.PSRLokalNachAllenOPs) || f.praeM == "M1") || f.pM == "M1" || f.pM == "MX")
                {
                    isPosttherapeutischNichtTumorfrei = true;
                }
            }

            return isPosttherapeutischNichtTumorfrei;
        }

        /// <summary>
        /// Selects base cases whose decisive follow-up row came from the register, source K. The
        /// decisive row depends on the first branch that matches: the last death row for deceased
        /// cases, else the best living row with an event, else the last living row without an
        /// event. A case whose branch matches but whose row is null or has another source is left
        /// out and is not tried in a later branch.
        /// </summary>
        private List<FallRow> GetFollowUpVomKrebsregisterFaelle(List<FallRow> faelleList)
        {
            List<FallRow> resList = new List<FallRow>();

            faelleList.ForEach(f =>
            {
                // Death is tested first, so a case that also has living rows with events is still
                // judged by its last death row.
                if (IsFallMitGueltigeFollowUpVerstorben(f))
                {
                    FollowUpRow lastVerstorbenRow = GetLastVerstorbenFollowUp(f);
                    if (lastVerstorbenRow != null && lastVerstorbenRow.QuelleFollowUp == "K")
                    {
                        resList.Add(f);
                    }
                }
                else if (IsFallMitGueltigeFollowUpLebendMitEreignis(f))
                {
                    // Can return null when the case passed its gate through an event coded only in
                    // TumorstatusGesamt; such a case is then left out of both source lists.
                    FollowUpRow bestLebendFolloUpMitEreignis = GetBestLebendFollowUpMitEreignis(f);
                    if (bestLebendFolloUpMitEreignis != null && bestLebendFolloUpMitEreignis.QuelleFollowUp == "K")
                    {
                        resList.Add(f);
                    }
                }
                else if (IsFallMitGueltigeFollowUpsAlleLebendOhneEreignis(f) ||
                    IsFallMitGueltigeFollowUpsAlleLebendOhneEreignisUndOhneFollowUpVorVorkennzahlenjahr(f))
                {
                    // This branch also admits cases that qualify only through rows from
                    // Kennzahlenjahr on, and either kind of event-free row can be the one chosen.
                    FollowUpRow lastLebendFolloUpOhneEreignisOderOhneEregnisOhneFollowUp = GetLastLebendFollowUpOhneEreignisOderOhneEreignisOhneFollowUp(f);

                    if (lastLebendFolloUpOhneEreignisOderOhneEregnisOhneFollowUp != null && lastLebendFolloUpOhneEreignisOderOhneEregnisOhneFollowUp.QuelleFollowUp == "K")
                    {
                        resList.Add(f);
                    }
                }
            });

            return resList;
        }

        /// <summary>
        /// Uses the same branch order and row choice as GetFollowUpVomKrebsregisterFaelle but
        /// accepts source Z or X, so a row with source X counts for the centre.
        /// </summary>
        private List<FallRow> GetFollowUpVomZentrumFaelle(List<FallRow> faelleList)
        {
            List<FallRow> resList = new List<FallRow>();
            faelleList.ForEach(f =>
            {
                if (IsFallMitGueltigeFollowUpVerstorben(f))
                {
                    FollowUpRow lastVerstorbenRow = GetLastVerstorbenFollowUp(f);
                    // Z and X are checked side by side in each branch; a new source code would
                    // have to be added here and in the register method to keep the two lists
                    // apart.
                    if (lastVerstorbenRow != null && (lastVerstorbenRow.QuelleFollowUp == "Z" || lastVerstorbenRow.QuelleFollowUp == "X"))
                    {
                        resList.Add(f);
                    }
                }
                else if (IsFallMitGueltigeFollowUpLebendMitEreignis(f))
                {
                    FollowUpRow bestLebendFolloUpMitEreignis = GetBestLebendFollowUpMitEreignis(f);
                    if (bestLebendFolloUpMitEreignis != null && (bestLebendFolloUpMitEreignis.QuelleFollowUp == "Z" || bestLebendFolloUpMitEreignis.QuelleFollowUp == "X"))
                    {
                        resList.Add(f);
                    }
                }
                else if (IsFallMitGueltigeFollowUpsAlleLebendOhneEreignis(f)
                         ||
                         IsFallMitGueltigeFollowUpsAlleLebendOhneEreignisUndOhneFollowUpVorVorkennzahlenjahr(f)
                         )
                {
                    FollowUpRow lastLebendFolloUpOhneEreignisOderOhneEregnisOhneFollowUp = GetLastLebendFollowUpOhneEreignisOderOhneEreignisOhneFollowUp(f);
                    if (lastLebendFolloUpOhneEreignisOderOhneEregnisOhneFollowUp != null && (lastLebendFolloUpOhneEreignisOderOhneEregnisOhneFollowUp.QuelleFollowUp == "Z" || lastLebendFolloUpOhneEreignisOderOhneEregnisOhneFollowUp.QuelleFollowUp == "X"))
                    {
                        resList.Add(f);
                    }
                }
            });
            return resList;
        }

        /// <summary>
        /// Combines the two source lists and passes them with the base to
        /// CommonService.GetDifferenceList; that result replaces the empty list created first.
        /// </summary>
        private List<FallRow> GetFollowUpKeineRueckmeldungFaelle(List<FallRow> grundgesamtheitFollowUpFaelle, List<FallRow> followUpVomKrebsregisterFaelle, List<FallRow> followUpVomZentrumFaelle)
        {
            List<FallRow> resList = new List<FallRow>();

            List<FallRow> followUpCases = CommonService.GetGesamtFaelle(followUpVomKrebsregisterFaelle, followUpVomZentrumFaelle);
            resList = CommonService.GetDifferenceList(grundgesamtheitFollowUpFaelle, followUpCases);
            return resList;
        }

        /// <summary>
        /// Among cases that pass either living gate, keeps those with any row whose
        /// TumorstatusLokal is R and whose date is no later than VorKennzahlenjahr. Example with
        /// VorKennzahlenjahr 2019: an R row from 2018 qualifies, one from 2020 does not. The third
        /// living test, on rows from Kennzahlenjahr on, is not part of this gate.
        /// </summary>
        private List<FallRow> GetLokalrezidivLebendFaelle(List<FallRow> faelleList)
        {
            List<FallRow> resList = new List<FallRow>();
            // The year bound is inclusive and matches the upper bound the living gates use for
            // their event search.
            Func<FollowUpRow, bool> conditionIsTrue = (fup) => fup.TumorstatusLokal == "R" && fup.DatumFollowUp.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr;

            faelleList.ForEach(f =>
            {
                if (IsFallMitGueltigeFollowUpLebendMitEreignis(f) || IsFallMitGueltigeFollowUpsAlleLebendOhneEreignis(f))
                {
                    // Any single matching row is enough; how many R rows a case has does not
                    // change the count.
                    if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fup => conditionIsTrue.Invoke(fup)))
                    {
                        resList.Add(f);
                    }
                }
            });
            return resList;
        }

        private List<FallRow> GetLymphknotenrezidivLebendFaelle(List<FallRow> faelleList)
        {
            List<FallRow> resList = new List<FallRow>();

            // Same gate and date bound as the local list, testing LymphknotenRezidiv for R.
            Func<FollowUpRow, bool> conditionIsTrue = (fup) => fup.LymphknotenRezidiv == "R" && fup.DatumFollowUp.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr;

            faelleList.ForEach(f =>
            {
                if (IsFallMitGueltigeFollowUpLebendMitEreignis(f) || IsFallMitGueltigeFollowUpsAlleLebendOhneEreignis(f))
                {
                    if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fup => conditionIsTrue.Invoke(fup)))
                    {
                        resList.Add(f);
                    }
                }
            });
            return resList;
        }

        private List<FallRow> GetFernmetastasenLebendFaelle(List<FallRow> faelleList)
        {
            List<FallRow> resList = new List<FallRow>();

            // Only R counts here; a Fernmetastasen value of M, which
            // GetBestLebendFollowUpMitEreignis does treat as an event, does not put a case in this
            // column.
            Func<FollowUpRow, bool> conditionIsTrue = (fup) => fup.Fernmetastasen == "R" && fup.DatumFollowUp.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr;

            faelleList.ForEach(f =>
            {
                if (IsFallMitGueltigeFollowUpLebendMitEreignis(f) || IsFallMitGueltigeFollowUpsAlleLebendOhneEreignis(f))
                {
                    if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fup => conditionIsTrue.Invoke(fup)))
                    {
                        resList.Add(f);
                    }
                }
            });
            return resList;
        }

        private List<FallRow> GetDiagnoseZweitmalignomLebendFaelle(List<FallRow> faelleList)
        {
            List<FallRow> resList = new List<FallRow>();

            // Tests Zweittumor for J with the same gate and date bound as the lists above.
            Func<FollowUpRow, bool> conditionIsTrue = (fup) => fup.Zweittumor == "J" && fup.DatumFollowUp.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr;

            faelleList.ForEach(f =>
            {
                if (IsFallMitGueltigeFollowUpLebendMitEreignis(f) || IsFallMitGueltigeFollowUpsAlleLebendOhneEreignis(f))
                {
                    if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fup => conditionIsTrue.Invoke(fup)))
                    {
                        resList.Add(f);
                    }
                }
            });
            return resList;
        }

        /// <summary>
        /// Keeps the row test of the living local list but gates on
        /// IsFallMitGueltigeFollowUpVerstorben, so the R row may be any row dated no later than
        /// VorKennzahlenjahr, not necessarily the death row.
        /// </summary>
        private List<FallRow> GetLokalrezidivVerstorbenFaelle(List<FallRow> faelleList)
        {
            List<FallRow> resList = new List<FallRow>();

            Func<FallRow, FollowUpRow, bool> conditionIsTrue = (f, fup) => (fup.TumorstatusLokal == "R" && fup.DatumFollowUp.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr);

            faelleList.ForEach(f =>
            {
                // A case can pass this gate and a living gate at once; each list judges it on its
                // own.
                if (IsFallMitGueltigeFollowUpVerstorben(f))
                {
                    if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fup => conditionIsTrue.Invoke(f, fup)))
                    {
                        resList.Add(f);
                    }
                }
            });
            return resList;
        }

        /// <summary>
        /// Deceased counterpart of the lymph node test, with the same gate and date bound as
        /// GetLokalrezidivVerstorbenFaelle.
        /// </summary>
        private List<FallRow> GetLymphknotenrezidivVerstorbenFaelle(List<FallRow> faelleList)
        {
            List<FallRow> resList = new List<FallRow>();

            Func<FallRow, FollowUpRow, bool> conditionIsTrue = (f, fup) => (fup.LymphknotenRezidiv == "R" && fup.DatumFollowUp.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr);

            faelleList.ForEach(f =>
            {
                if (IsFallMitGueltigeFollowUpVerstorben(f))
                {
                    if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fup => conditionIsTrue.Invoke(f, fup)))
                    {
                        resList.Add(f);
                    }
                }
            });
            return resList;
        }

        /// <summary>
        /// Deceased counterpart of the distant test; as in the living list, only R qualifies, not
        /// M.
        /// </summary>
        private List<FallRow> GetFernmetastasenVerstorbenFaelle(List<FallRow> faelleList)
        {
            List<FallRow> resList = new List<FallRow>();

            Func<FallRow, FollowUpRow, bool> conditionIsTrue = (f, fup) => (fup.Fernmetastasen == "R" && fup.DatumFollowUp.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr);

            faelleList.ForEach(f =>
            {
                if (IsFallMitGueltigeFollowUpVerstorben(f))
                {
                    if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fup => conditionIsTrue.Invoke(f, fup)))
                    {
                        resList.Add(f);
                    }
                }
            });
            return resList;
        }

        /// <summary>
        /// Deceased counterpart of the Zweittumor J test.
        /// </summary>
        private List<FallRow> GetDiagnoseZweitmalignomVerstorbenFaelle(List<FallRow> faelleList)
        {
            List<FallRow> resList = new List<FallRow>();

            Func<FallRow, FollowUpRow, bool> conditionIsTrue = (f, fup) => (fup.Zweittumor == "J" && fup.DatumFollowUp.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr);

            faelleList.ForEach(f =>
            {
                if (IsFallMitGueltigeFollowUpVerstorben(f))
                {
                    if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fup => conditionIsTrue.Invoke(f, fup)))
                    {
                        resList.Add(f);
                    }
                }
            });
            return resList;
        }

        /// <summary>
        /// Picks the last row, in the order CommonService.GetFollowUpRowsWhichAreNotEmpty returns
        /// them, that shows an event in existsEreignis and also passes IsLebendFollowUpMitEreignis.
        /// Returns null when no row qualifies, including when rows carry events but none of them
        /// passes the living test.
        /// </summary>
        private FollowUpRow GetBestLebendFollowUpMitEreignis(FallRow f)
        {
            // Narrower than IsLebendFollowUpMitEreignis: a TumorstatusGesamt of TR, NC or P on its
            // own is no event here, so a row whose only event is that code is never chosen.
            Func<FollowUpRow, bool> existsEreignis = (fup) => fup.TumorstatusLokal == "R" ||
                    fup.LymphknotenRezidiv == "R" ||
                    fup.Fernmetastasen == "M" || fup.Fernmetastasen == "R" ||
                    fup.Zweittumor == "J";

            FollowUpRow resFollowUp = null;
            if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fup => existsEreignis.Invoke(fup)))
                resFollowUp =
                    CommonService.GetFollowUpRowsWhichAreNotEmpty(f).LastOrDefault(fup => existsEreignis.Invoke(fup) && IsLebendFollowUpMitEreignis(fup));

            return resFollowUp;
        }

        /// <summary>
        /// Returns the last row that passes either event-free test, or null if none does; both
        /// tests are applied in one pass, so only the rows' order in the list decides which is
        /// picked.
        /// </summary>
        private FollowUpRow GetLastLebendFollowUpOhneEreignisOderOhneEreignisOhneFollowUp(FallRow f)
        {
            FollowUpRow resFollowUp = null;
            if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Where(fup => IsLebendFollowUpOhneEreignis(fup) || IsLebendFollowUpOhneEreignisUndOhneFollowUp(fup)).Count() > 0)
                resFollowUp =
                    CommonService.GetFollowUpRowsWhichAreNotEmpty(f).LastOrDefault(fup1 => IsLebendFollowUpOhneEreignis(fup1) || IsLebendFollowUpOhneEreignisUndOhneFollowUp(fup1));
            return resFollowUp;
        }

        /// <summary>
        /// Returns the last row IsVerstorbenFollowUp accepts for this case, or null; since that
        /// test also needs the case's death date, a case without one yields no row.
        /// </summary>
        private FollowUpRow GetLastVerstorbenFollowUp(FallRow f)
        {
            FollowUpRow resFollowUp = null;
            if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Where(fup => IsVerstorbenFollowUp(fup, f)).Count() > 0)
                resFollowUp = CommonService.GetFollowUpRowsWhichAreNotEmpty(f).LastOrDefault(fup => IsVerstorbenFollowUp(fup, f));
            return resFollowUp;
        }

        /// <summary>
        /// True when the case is of type NO, ONV or ONN, has a living row with an event dated no
        /// later than VorKennzahlenjahr, and has any row accepted by
        /// IsGueltigeFollowUpLebendMitEreignis, which requires a date from VorKennzahlenjahr on.
        /// Example with VorKennzahlenjahr 2019: an event row in 2018 plus a fully coded row in 2020
        /// gives true; rows only from 2017 and 2018 give false. A single row dated 2019 can meet
        /// both conditions.
        /// </summary>
        private bool IsFallMitGueltigeFollowUpLebendMitEreignis(FallRow f)
        {
            bool res = false;

            if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f))
            {
                // Only rows up to VorKennzahlenjahr inclusive are searched for the event.
                List<FollowUpRow> folUps = CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Where(fup => fup.DatumFollowUp.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr).ToList();

                if (folUps.Count() > 0)
                {
                    if (folUps.Any(fup => IsLebendFollowUpMitEreignis(fup)))
                    {
                        // This check runs over all rows, not the restricted list, because the
                        // valid row must lie at or after VorKennzahlenjahr.
                        if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fupRow => IsGueltigeFollowUpLebendMitEreignis(fupRow)))
                        {
                            res = true;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// True when the case is of type NO, ONV or ONN, every row up to VorKennzahlenjahr is
        /// living without event, and at least one row from VorKennzahlenjahr on is strictly
        /// event-free. Early rows may carry X in their detail fields, but the later row must hold
        /// K, K, K, VR and N.
        /// </summary>
        private bool IsFallMitGueltigeFollowUpsAlleLebendOhneEreignis(FallRow f)
        {
            bool res = false;

            if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f))
            {
                List<FollowUpRow> followUpVorKennzahlenjahr = CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Where(fup => fup.DatumFollowUp.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr).ToList();

                // Without this count test, All over an empty list would be true and a case with no
                // early rows would pass.
                if (followUpVorKennzahlenjahr.Count() > 0)
                {
                    if (followUpVorKennzahlenjahr.All(fup => IsLebendFollowUpOhneEreignis(fup)))
                    {
                        // Runs over all rows; only those dated from VorKennzahlenjahr on can pass,
                        // so a row dated exactly VorKennzahlenjahr can serve both conditions.
                        if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fupRow => IsGueltigeFollowUpLebendOhneEreignis(fupRow)))
                        {
                            res = true;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Looks only at rows from Kennzahlenjahr on, not VorKennzahlenjahr, and needs every one of
        /// them to be strictly event-free with a Vitalstatus of L, T, TN or TX. Earlier rows are
        /// ignored, so their content has no effect. Example with Kennzahlenjahr 2020: a single
        /// clean row in 2021 gives true; a 2021 row with Zweittumor X gives false.
        /// </summary>
        private bool IsFallMitGueltigeFollowUpsAlleLebendOhneEreignisUndOhneFollowUpVorVorkennzahlenjahr(FallRow f)
        {
            bool res = false;

            if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f))
            {
                List<FollowUpRow> folUps = CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Where(fup => fup.DatumFollowUp.Year >= ApplicationDataDTO.GeneralInformation.Kennzahlenjahr).ToList();
                int folUpsCount = folUps.Count();
                // As above, the count test keeps All from accepting a case that has no such rows.
                if (folUpsCount > 0)
                {
                    if (folUps.All(fup => IsLebendFollowUpOhneEreignisUndOhneFollowUp(fup)))
                    {
                        res = true;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// A row with Vitalstatus L and at least one event code: local or lymph node R, distant M
        /// or R, overall TR, NC or P, or Zweittumor J; the source must be K, Z or X. If the case
        /// has a death date its year must be at least Kennzahlenjahr; with no death date this part
        /// passes. Example with Kennzahlenjahr 2021: a death in 2020 rejects the row, a death in
        /// 2021 keeps it.
        /// </summary>
        private static bool IsLebendFollowUpMitEreignis(FollowUpRow fup)
        {
            // The inner test of Sterbedatum repeats the outer one, so the last clause amounts to:
            // empty death date, or death year not below Kennzahlenjahr.
            return (fup.Vitalstatus == "L" && (new List<string>() { "R" }.Contains(fup.TumorstatusLokal) ||
                                              new List<string>() { "R" }.Contains(fup.LymphknotenRezidiv) ||
                                              new List<string>() { "M", "R" }.Contains(fup.Fernmetastasen) ||
                                              new List<string>() { "TR", "NC", "P" }.Contains(fup.TumorstatusGesamt) ||
                                              new List<string>() { "J" }.Contains(fup.Zweittumor)) &&
                                              new List<string>() { "K", "Z", "X" }.Contains(fup.QuelleFollowUp) &&
                                              (!Utils.isValueEmpty(fup.FallRow.Sterbedatum) ? (!Utils.isValueEmpty(fup.FallRow.Sterbedatum) ? (fup.FallRow.Sterbedatum.Year >= ApplicationDataDTO.GeneralInformation.Kennzahlenjahr) : false) : true)
                                              );
        }

        /// <summary>
        /// Accepts a row dated from VorKennzahlenjahr on whose every field holds one of its listed
        /// codes, with any of the four Vitalstatus values; it needs no event, so a fully event-free
        /// row passes as well.
        /// </summary>
        private static bool IsGueltigeFollowUpLebendMitEreignis(FollowUpRow fup)
        {
            return (fup.DatumFollowUp.Year >= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr &&
                                              new List<string>() { "L", "T", "TN", "TX" }.Contains(fup.Vitalstatus) &&
                                              new List<string>() { "K", "R", "X" }.Contains(fup.TumorstatusLokal) &&
                                              new List<string>() { "K", "R", "X" }.Contains(fup.LymphknotenRezidiv) &&
                                              new List<string>() { "K", "M", "R", "X" }.Contains(fup.Fernmetastasen) &&
                                              new List<string>() { "VR", "TR", "NC", "P", "X" }.Contains(fup.TumorstatusGesamt) &&
                                              new List<string>() { "J", "N", "X" }.Contains(fup.Zweittumor) &&
                                              new List<string>() { "K", "Z", "X" }.Contains(fup.QuelleFollowUp)
                                              );
        }

        /// <summary>
        /// A row with Vitalstatus L whose local, lymph node and distant fields each hold K or X,
        /// overall VR or X and Zweittumor N or X, with a K, Z or X source and the same death-date
        /// rule as IsLebendFollowUpMitEreignis. It has no date bound of its own; the callers
        /// restrict dates.
        /// </summary>
        private static bool IsLebendFollowUpOhneEreignis(FollowUpRow fup)
        {
            return (fup.Vitalstatus == "L" && (new List<string>() { "K", "X" }.Contains(fup.TumorstatusLokal) &&
                                              new List<string>() { "K", "X" }.Contains(fup.LymphknotenRezidiv) &&
                                              new List<string>() { "K", "X" }.Contains(fup.Fernmetastasen) &&
                                              new List<string>() { "VR", "X" }.Contains(fup.TumorstatusGesamt) &&
                                              new List<string>() { "N", "X" }.Contains(fup.Zweittumor)) &&
                                              new List<string>() { "K", "Z", "X" }.Contains(fup.QuelleFollowUp) &&
                                              (!Utils.isValueEmpty(fup.FallRow.Sterbedatum) ? (!Utils.isValueEmpty(fup.FallRow.Sterbedatum) ? (fup.FallRow.Sterbedatum.Year >= ApplicationDataDTO.GeneralInformation.Kennzahlenjahr) : false) : true)
                                              );
        }

        /// <summary>
        /// Dated from VorKennzahlenjahr on, with only the strict event-free codes and no X in any
        /// detail field, while the Vitalstatus may be L, T, TN or TX.
        /// </summary>
        private static bool IsGueltigeFollowUpLebendOhneEreignis(FollowUpRow fup)
        {
            return (fup.DatumFollowUp.Year >= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr &&
                                              new List<string>() { "L", "T", "TN", "TX" }.Contains(fup.Vitalstatus) &&
                                              new List<string>() { "K" }.Contains(fup.TumorstatusLokal) &&
                                              new List<string>() { "K" }.Contains(fup.LymphknotenRezidiv) &&
                                              new List<string>() { "K" }.Contains(fup.Fernmetastasen) &&
                                              new List<string>() { "VR" }.Contains(fup.TumorstatusGesamt) &&
                                              new List<string>() { "N" }.Contains(fup.Zweittumor) &&
                                              new List<string>() { "K", "Z", "X" }.Contains(fup.QuelleFollowUp)
                                              );
        }

        /// <summary>
        /// Uses the same strict codes and Vitalstatus values as
        /// IsGueltigeFollowUpLebendOhneEreignis but has no date bound and adds the death-date rule
        /// of the living tests.
        /// </summary>
        private static bool IsLebendFollowUpOhneEreignisUndOhneFollowUp(FollowUpRow fup)
        {
            return ((new List<string>() { "L", "T", "TN", "TX" }.Contains(fup.Vitalstatus) && new List<string>() { "K" }.Contains(fup.TumorstatusLokal) &&
                                              new List<string>() { "K" }.Contains(fup.LymphknotenRezidiv) &&
                                              new List<string>() { "K" }.Contains(fup.Fernmetastasen) &&
                                              new List<string>() { "VR" }.Contains(fup.TumorstatusGesamt) &&
                                              new List<string>() { "N" }.Contains(fup.Zweittumor)) &&
                                              new List<string>() { "K", "Z", "X" }.Contains(fup.QuelleFollowUp) &&
                                              (!Utils.isValueEmpty(fup.FallRow.Sterbedatum) ? (!Utils.isValueEmpty(fup.FallRow.Sterbedatum) ? (fup.FallRow.Sterbedatum.Year >= ApplicationDataDTO.GeneralInformation.Kennzahlenjahr) : false) : true)
                                              );
        }

        /// <summary>
        /// True when the case is of type NO, ONV or ONN and any row passes IsVerstorbenFollowUp; it
        /// is the first test in the source classification and the gate for all deceased lists.
        /// </summary>
        private bool IsFallMitGueltigeFollowUpVerstorben(FallRow f)
        {
            bool res = false;

            if (CommonService.IsNO(f) || CommonService.IsONV(f) || CommonService.IsONN(f))
            {
                if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Count() > 0)
                {
                    if (CommonService.GetFollowUpRowsWhichAreNotEmpty(f).Any(fup => IsVerstorbenFollowUp(fup, f)))
                    {
                        res = true;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// A death row is dated no later than VorKennzahlenjahr, has Vitalstatus T, TN or TX, holds
        /// only listed codes in every field and a K, Z or X source. The case passed in must also
        /// have a death date whose year is no later than VorKennzahlenjahr. Example with
        /// VorKennzahlenjahr 2019: a T row from 2018 is rejected when the case's death date lies in
        /// 2020.
        /// </summary>
        private static bool IsVerstorbenFollowUp(FollowUpRow fup, FallRow f)
        {
            return (fup.DatumFollowUp.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr &&
                                              (fup.Vitalstatus == "T" || fup.Vitalstatus == "TN" || fup.Vitalstatus == "TX") &&
                                              new List<string>() { "K", "R", "X" }.Contains(fup.TumorstatusLokal) &&
                                              new List<string>() { "K", "R", "X" }.Contains(fup.LymphknotenRezidiv) &&
                                              new List<string>() { "K", "M", "R", "X" }.Contains(fup.Fernmetastasen) &&
                                              new List<string>() { "VR", "TR", "NC", "P", "X" }.Contains(fup.TumorstatusGesamt) &&
                                              new List<string>() { "J", "N", "X" }.Contains(fup.Zweittumor) &&
                                              new List<string>() { "K", "Z", "X" }.Contains(fup.QuelleFollowUp) && (!Utils.isValueEmpty(f.Sterbedatum)) &&
                                              f.Sterbedatum.Year <= ApplicationDataDTO.GeneralInformation.VorKennzahlenjahr
                                              );
        }

        /// <summary>
        /// Prepares the drill-down for one matrix cell: the case list for the selected row and
        /// column, plus a fixed window title and a heading text from the resources.
        /// </summary>
        public PatientNamesDTO GetPatientNamesDTO(string selectedRowName, string selectedColumnName)
        {
            PatientNamesDTO patientNamesDTO = new PatientNamesDTO();
            patientNamesDTO.PatientIDFallnummerList = GetPatientIDAndFallnummerList(selectedRowName, selectedColumnName);
            patientNamesDTO.WindowTitle = "Matrix Ergebnisqualität";
            patientNamesDTO.TextTitle = KaplanMeierResource.textTitle_AusgewaehlteFaelle;
            return patientNamesDTO;
        }

        /// <summary>
        /// selectedRow is the row's year as text and selectedColumnName a MatrixModel property
        /// name. Each branch compares the column with a name from PropertyUtils.GetPropertyName and
        /// adds the cases of that column's MatrixFilteredDTO list diagnosed in the selected year. A
        /// column with no branch, such as JahrErstdiagnose or FollowUpQuote, leaves the list empty.
        /// </summary>
        private BindingList<PatientIDFallnummerModel> GetPatientIDAndFallnummerList(string selectedRow, string selectedColumnName)
        {
            BindingList<PatientIDFallnummerModel> resultList = new BindingList<PatientIDFallnummerModel>();
            // The year is converted with RTUtils.CInt32Err, and the filter below compares it with
            // DatumDiagnose.Year.
            int selectedYear = RTUtils.CInt32Err(selectedRow);
            Func<FallRow, bool> isFallInSelectedYear = (f) => f.DatumDiagnose.Year == selectedYear;

            if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.AnzahlPrimaerfaelle))
            {
                // Each dictionary holds one entry keyed by selectedRow itself, so the ContainsKey
                // test below finds it and the stored lambda runs; a null selectedRow makes the
                // initializer throw ArgumentNullException.
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.AnzahlPrimaerFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                // The lambda's return value is discarded; the method returns resultList, which it
                // handed to CommonService.AddSelectedFaelleToBindingList.
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.Tis))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.TisFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.T1))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.T1Faelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.T2))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.T2Faelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.T3))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.T3Faelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.T4))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.T4Faelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.Nplus))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.NplusFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.M1))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.M1Faelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.NichtZuzuordnen))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.NichtZuzuordnenFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.PosttherapeutischNichtTumorfrei))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.PosttherapeutischNichtTumorfreiFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.GrundgesamtheitFollowUp))
            {
                // Follow-up columns list from the same lists GetMatrixDataSource counts; for the
                // two most recent years those grid cells stay unfilled, yet a selection there
                // still lists whatever the list holds for that year.
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.GrundgesamtheitFollowUpFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.FollowUpVomKrebsregister))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.FollowUpVomKrebsregisterFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.FollowUpVomZentrum))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.FollowUpVomZentrumFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.FollowUpKeineRueckmeldung))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.FollowUpKeineRueckmeldungFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.KeinEreignisProFall))
            {
                // The event and death columns follow the same pattern, each over its own list in
                // MatrixFilteredDTO.
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.KeinEreignisProFallFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.EinEregnisInSpaltenLebend))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.EinEregnisInSpaltenLebendFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.LokalrezidivLebend))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.LokalrezidivLebendFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.LymphknotenrezidivLebend))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.LymphknotenrezidivLebendFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.FernmetastasenLebend))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.FernmetastasenLebendFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.DiagnoseZweitmalignomLebend))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.DiagnoseZweitmalignomLebendFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.EinEregnisInSpaltenVerstorben))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.EinEregnisInSpaltenVerstorbenFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.LokalrezidivVerstorben))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.LokalrezidivVerstorbenFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.LymphknotenrezidivVerstorben))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.LymphknotenrezidivVerstorbenFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.FernmetastasenVerstorben))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.FernmetastasenVerstorbenFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.DiagnoseZweitmalignomVerstorben))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.DiagnoseZweitmalignomVerstorbenFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }
            else if (selectedColumnName == PropertyUtils.GetPropertyName<MatrixModel>(r => r.VerstorbenOhneEreignisFollowUp))
            {
                Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> indexAndAddSelectedFaelleToBindingListDict = new Dictionary<string, Func<BindingList<PatientIDFallnummerModel>>> {
                {
                     selectedRow,
                     () => CommonService.AddSelectedFaelleToBindingList(resultList,
                                                                        ApplicationDataDTO.MatrixFilteredDTO.VerstorbenOhneEreignisFollowUpFaelle.Where(f => isFallInSelectedYear.Invoke(f)).ToList())
                }
            };
                if (indexAndAddSelectedFaelleToBindingListDict.ContainsKey(selectedRow))
                    indexAndAddSelectedFaelleToBindingListDict[selectedRow]();
            }

            // Empty when no branch matched or when no case of that column falls in the selected
            // year.
            return resultList;
        }

        /// <summary>
        /// Filters each list of ApplicationDataDTO.MatrixStandardDTO on its own with the same
        /// selection through FilterKBEQService.GetPatientsBasedOnFilter. Nothing is recomputed, so
        /// derived lists such as the follow-up base or the no-event list are filtered as stored,
        /// not rebuilt from filtered inputs.
        /// </summary>
        public MatrixDTO GetFilteredMatrixDTO(FilterKBEQSelectionDTO fSelectionEQ)
        {
            MatrixDTO matrixDTO = new MatrixDTO();
            // One filter service instance serves every call below.
            FilterKBEQService fKBQQService = new FilterKBEQService();

            matrixDTO.AnzahlPrimaerFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.AnzahlPrimaerFaelle, fSelectionEQ);
            matrixDTO.TisFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.TisFaelle, fSelectionEQ);
            matrixDTO.T1Faelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.T1Faelle, fSelectionEQ);
            matrixDTO.T2Faelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.T2Faelle, fSelectionEQ);
            matrixDTO.T3Faelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.T3Faelle, fSelectionEQ);
            matrixDTO.T4Faelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.T4Faelle, fSelectionEQ);
            matrixDTO.NplusFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.NplusFaelle, fSelectionEQ);
            matrixDTO.M1Faelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.M1Faelle, fSelectionEQ);
            matrixDTO.NichtZuzuordnenFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.NichtZuzuordnenFaelle, fSelectionEQ);
            matrixDTO.PosttherapeutischNichtTumorfreiFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.PosttherapeutischNichtTumorfreiFaelle, fSelectionEQ);
            matrixDTO.GrundgesamtheitFollowUpFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.GrundgesamtheitFollowUpFaelle, fSelectionEQ);
            matrixDTO.FollowUpVomKrebsregisterFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.FollowUpVomKrebsregisterFaelle, fSelectionEQ);
            matrixDTO.FollowUpVomZentrumFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.FollowUpVomZentrumFaelle, fSelectionEQ);
            matrixDTO.FollowUpKeineRueckmeldungFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.FollowUpKeineRueckmeldungFaelle, fSelectionEQ);
            matrixDTO.LokalrezidivLebendFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.LokalrezidivLebendFaelle, fSelectionEQ);
            matrixDTO.LymphknotenrezidivLebendFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.LymphknotenrezidivLebendFaelle, fSelectionEQ);
            matrixDTO.FernmetastasenLebendFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.FernmetastasenLebendFaelle, fSelectionEQ);
            matrixDTO.DiagnoseZweitmalignomLebendFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.DiagnoseZweitmalignomLebendFaelle, fSelectionEQ);
            matrixDTO.EinEregnisInSpaltenLebendFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.EinEregnisInSpaltenLebendFaelle, fSelectionEQ);
            matrixDTO.LokalrezidivVerstorbenFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.LokalrezidivVerstorbenFaelle, fSelectionEQ);
            matrixDTO.LymphknotenrezidivVerstorbenFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.LymphknotenrezidivVerstorbenFaelle, fSelectionEQ);
            matrixDTO.FernmetastasenVerstorbenFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.FernmetastasenVerstorbenFaelle, fSelectionEQ);
            matrixDTO.DiagnoseZweitmalignomVerstorbenFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.DiagnoseZweitmalignomVerstorbenFaelle, fSelectionEQ);
            matrixDTO.EinEregnisInSpaltenVerstorbenFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.EinEregnisInSpaltenVerstorbenFaelle, fSelectionEQ);
            matrixDTO.VerstorbenOhneEreignisFollowUpFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.VerstorbenOhneEreignisFollowUpFaelle, fSelectionEQ);
            // Every list that FillMatrixDTO sets has a counterpart here, so a list added there
            // needs a matching line in this method.
            matrixDTO.KeinEreignisProFallFaelle = fKBQQService.GetPatientsBasedOnFilter(ApplicationDataDTO.MatrixStandardDTO.KeinEreignisProFallFaelle, fSelectionEQ);

            return matrixDTO;
        }
    }
}
