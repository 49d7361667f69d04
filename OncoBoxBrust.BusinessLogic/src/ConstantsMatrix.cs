/*
 * Holds three public string constants, NR, EZ and R, for other code to share.
 */
using OncoBoxBrust.Entities;
using static OncoBoxBrust.Entities.DSPatientBrust;

namespace OncoBoxBrust.BusinessLogic
{
    public class ConstantsMatrix
    {
        public const string NICHT_RELEVANT_VALUE = "NR";

        public const string EZ_VALUE = "EZ";

        public const string RELEVANT_VALUE = "R";
    }
}
