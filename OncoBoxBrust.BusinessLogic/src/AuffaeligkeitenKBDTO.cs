/*
 * Pairs a list of case rows with a list of KB verification error rows.
 */
using System.Collections.Generic;
using OncoBoxBrust.Entities;

namespace OncoBoxBrust.BusinessLogic {
    public class AuffaeligkeitenKBDTO  {
        public List<DSPatientBrust.FallRow> FaelleWithKBErrorsList { get; set; }
        public List<DSPatientBrust.VerifizierungErrorsRow> KBErrorsList { get; set; }
    }
}
