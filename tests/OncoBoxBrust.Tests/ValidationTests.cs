/*
 * Checks the category, the flags and the error rows that loading the test file gives single cases.
 * Load reruns the whole TestDataLoader pipeline before each lookup. Each case is therefore judged
 * on freshly computed ApplicationDataDTO state, not on state another test changed. CategoryList
 * maps a Gesamtbetrachtung category code to the case list the Gesamtbetrachtung keeps for it, so
 * one theory can check every category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MyResources.TagNames;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.Entities;
using Xunit;

namespace OncoBoxBrust.Tests
{
    /// <summary>
    /// Loads Data/Brust_Test.xml as the selection window does (indicator year 2024) and checks the category, flags and
    /// error rows the first validation and the KB/EQ checks give a case.
    /// </summary>
    [Collection("Windows")]
    public class ValidationTests
    {
        private static DSPatientBrust.FallRow Load(string fallNummer)
        {
            TestDataLoader.Load();
            // Single throws if the file holds no case, or more than one case, with that number.
            return ApplicationDataDTO.DSPatients.Fall.Single(f => f.FallNummer == fallNummer);
        }

        private static List<DSPatientBrust.FallRow> CategoryList(string fallart)
        {
            var g = ApplicationDataDTO.Gesamtbetrachtung;
            // The code "" stands for the valid cases within the indicator year. An unknown code
            // throws KeyNotFoundException.
            return new Dictionary<string, List<DSPatientBrust.FallRow>>
            {
                { "", g.FaelleInnerhalbKennzahlenJahr }, { "UV", g.UnvollstaendigFaelle }, { "KMCa", g.KeineInvasivenMammakarzinom },
                { "W", g.WiedererkrankungFaelle }, { "NZF", g.KeineZentrumsFaelle }, { "KPF", g.KeinerPrimaerfallZuzuordnenFaelle },
            }[fallart];
        }

        [Theory]
        [InlineData("F1009", "", null, null)]
        [InlineData("F1011", "UV", "Geschlecht", "")]
        [InlineData("F1016", "UV", "Seitenlokalisation", "B")]
        [InlineData("F1012", "KMCa", "TumordiagnoseICD10", "C18.0")]
        [InlineData("F1013", "W", "Primaertumor", "R")]
        [InlineData("F1014", "NZF", "Zentrumsfall", "NZF")]
        [InlineData("F1017", "KPF", null, "")]
        public void FirstValidationGivesTheCaseItsCategoryFlagsAndErrorRows(string fallNummer, string fallart, string feldKey, string eintrag)
        {
            var f = Load(fallNummer);
            // Only the first properties row of the case is examined.
            var p = f.GetPropertiesRows().First();
            var errors = f.GetVerifizierungErrorsRows();
            // An empty category code means the case passed the first validation; any other code
            // means it failed.
            bool bad = fallart != "";

            Assert.Equal(fallart, p.GesamtbetrachtungFallart);
            // Failing the first validation also marks the case bad for KB and for EQ, and passing
            // leaves all three flags false.
            Assert.Equal(new[] { bad, bad, bad }, new[] { p.IsFallBadAtFirstValidation, p.IsFallBadForKB, p.IsFallBadForEQ });
            Assert.Contains(f, CategoryList(fallart));
            // A valid case appears exactly once among the usable cases, and a failed case does not
            // appear at all.
            Assert.Equal(bad ? 0 : 1, ApplicationDataDTO.Gesamtbetrachtung.AnzahlVerwertbareFaelle.Count(v => v == f));
            if (bad)
            {
                Assert.Equal("", p.FallKJInnerAusserStatus);
                // A null key (F1017) expects an empty field name; otherwise the expected name is
                // the text TagNamesResource holds for the key.
                var feldName = feldKey == null ? "" : TagNamesResource.ResourceManager.GetString(feldKey);
                // The row must also carry the case's category, the offending XML entry, a
                // non-empty comment and the year 2024 that TestDataLoader set.
                Assert.Contains(errors, e => e.ErrorType == "FirstValidation_Error" && e.GesamtbetrachtungFallart == fallart && e.FeldName == feldName && e.EintragImXML == eintrag && e.Kommentar != "" && e.Kennzahlenjahr == 2024);
            }
            else
            {
                Assert.Empty(errors);
                Assert.Equal("ONV", p.PrimaerFallart);
                Assert.Equal("PFIK", p.FallKJInnerAusserStatus);
            }
        }

        [Fact]
        public void AnOperatedCaseWithNoRadiotherapyRowsIsOperatedWithoutNeoadjuvantTherapy()
        {
            // Compared with F1009 in the theory above, only the primary category code differs: ONN
            // instead of ONV.
            var p = Load("F1015").GetPropertiesRows().First();
            Assert.Equal(new[] { "ONN", "PFIK" }, new[] { p.PrimaerFallart, p.FallKJInnerAusserStatus });
        }

        [Theory]
        [InlineData("F1008", "KBError", "Komplikationen", "X")]
        [InlineData("F1007", "EQError", "Zweittumor", "U")]
        public void KBAndEQChecksListTheInvalidValueAndKeepTheCaseInTheEvaluation(string fallNummer, string errorType, string feldKey, string eintrag)
        {
            var f = Load(fallNummer);
            var p = f.GetPropertiesRows().First();
            // Single requires exactly one error row for the case.
            var error = f.GetVerifizierungErrorsRows().Single();

            Assert.Equal(new[] { errorType, "", TagNamesResource.ResourceManager.GetString(feldKey), eintrag }, new[] { error.ErrorType, error.GesamtbetrachtungFallart, error.FeldName, error.EintragImXML });
            // A KB error flags only KB, and an EQ error flags only EQ; the case still passes the
            // first validation.
            Assert.Equal(new[] { false, errorType == "KBError", errorType == "EQError" }, new[] { p.IsFallBadAtFirstValidation, p.IsFallBadForKB, p.IsFallBadForEQ });
            Assert.True(CommonService.IsPrimaerFallZuzuordnen(f));
            var listed = errorType == "KBError" ? ApplicationDataDTO.AuffaeligkeitenKBStandardDTO.KBErrorsList : ApplicationDataDTO.AuffaeligkeitenEQStandardDTO.EQErrorsList;
            // Comparing whole sequences also requires that the file yields no other KB error, or
            // no other EQ error, than this row.
            Assert.Equal(new[] { error }, listed);
        }
    }
}
