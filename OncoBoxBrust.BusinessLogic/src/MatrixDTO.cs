/*
 * Carries groups of case rows as settable lists, one property per category, with no logic of its
 * own. Every list starts as null because the class has no constructor or initializers, so code
 * must assign a property before reading it. FallRow is resolved through the static import of
 * DSPatientBrust.
 */
using OncoBoxBrust.Entities;
using static OncoBoxBrust.Entities.DSPatientBrust;
using System.Collections.Generic;

namespace OncoBoxBrust.BusinessLogic
{
    public class MatrixDTO
    {

        /// <summary>
        /// The class keeps no link between its lists, so the same row may sit in several of them or
        /// in none.
        /// </summary>
        public List<FallRow> AnzahlPrimaerFaelle { get; set; }
        public List<FallRow> TisFaelle { get; set; }
        public List<FallRow> T1Faelle { get; set; }
        public List<FallRow> T2Faelle { get; set; }
        public List<FallRow> T3Faelle { get; set; }
        public List<FallRow> T4Faelle { get; set; }
        public List<FallRow> NplusFaelle { get; set; }
        public List<FallRow> M1Faelle { get; set; }
        public List<FallRow> NichtZuzuordnenFaelle { get; set; }
        public List<FallRow> PosttherapeutischNichtTumorfreiFaelle { get; set; }
        public List<FallRow> GrundgesamtheitFollowUpFaelle { get; set; }
        public List<FallRow> FollowUpVomKrebsregisterFaelle { get; set; }
        public List<FallRow> FollowUpVomZentrumFaelle { get; set; }
        public List<FallRow> FollowUpKeineRueckmeldungFaelle { get; set; }
        public List<FallRow> KeinEreignisProFallFaelle { get; set; }
        /// <summary>
        /// The Lebend and Verstorben lists pair up by name, but each is a separate list that must
        /// be assigned on its own.
        /// </summary>
        public List<FallRow> EinEregnisInSpaltenLebendFaelle { get; set; }
        public List<FallRow> LokalrezidivLebendFaelle { get; set; }
        public List<FallRow> LymphknotenrezidivLebendFaelle { get; set; }
        public List<FallRow> FernmetastasenLebendFaelle { get; set; }
        public List<FallRow> DiagnoseZweitmalignomLebendFaelle { get; set; }
        public List<FallRow> EinEregnisInSpaltenVerstorbenFaelle { get; set; }
        public List<FallRow> LokalrezidivVerstorbenFaelle { get; set; }
        public List<FallRow> LymphknotenrezidivVerstorbenFaelle { get; set; }
        public List<FallRow> FernmetastasenVerstorbenFaelle { get; set; }
        public List<FallRow> DiagnoseZweitmalignomVerstorbenFaelle { get; set; }
        public List<FallRow> VerstorbenOhneEreignisFollowUpFaelle { get; set; }

    }
}
