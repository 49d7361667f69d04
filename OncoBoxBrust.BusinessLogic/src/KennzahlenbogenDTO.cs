/*
 * Groups two lists of indicator rows, one named as the filled source and one as the empty one,
 * with a KennzahlenDTO. Each row keeps every column, counts included, as a string. BindingList
 * raises ListChanged when rows are added or removed.
 */
using System.ComponentModel;


namespace OncoBoxBrust.BusinessLogic
{
    public class KennzahlenbogenDTO
    {
        public BindingList<KennzahlenbogenModel> KennzahlenbogenDataSource { get; set; }
        public BindingList<KennzahlenbogenModel> KennzahlenbogenDataSourceEmpty { get; set; }
        public KennzahlenDTO KennzahlenDTO { get; set; }
    }
    public class KennzahlenbogenModel
    {
        public string Nr { get; set; }
        public string Kennzahldefinition { get; set; }
        public string Sollvorgabe { get; set; }
        public string Plausibilitaetsgrenzen { get; set; }
        /// <summary>
        /// Counts and percent are text here, so any arithmetic on them needs parsing first.
        /// </summary>
        public string Zaehler { get; set; }
        public string Nenner { get; set; }
        public string Prozent { get; set; }
        public string Datenqualitaet { get; set; }
        public string ZaehlerText { get; set; }
        public string NennerText { get; set; }
        public string KennzahlType { get; set; }
        public string KennzahlCategory { get; set; }
    }
}
