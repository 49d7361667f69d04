/*
 * Mutable data carrier with five settable properties and no logic or validation.
 */
using System;

namespace OncoBoxBrust.Entities
{
    public class ZentrumInfoDTO
    {
        public string RegNr { get; set; }
        public string NameZentrum { get; set; }
        public string NameStandort { get; set; }
        /// <summary>
        /// As a non-nullable DateTime, an unset value stays DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DatumErstzertifizierung { get; set; }
        public int Pseudonym { get; set; }
    }
}
