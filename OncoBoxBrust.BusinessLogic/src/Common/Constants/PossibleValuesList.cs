/*
 * Holds two shared lists of N codes; NListPN is NListPraeN plus an empty string.
 */
using System.Collections.Generic;

namespace OncoBoxBrust.BusinessLogic.Common.Constants
{
    public class PossibleValuesList
    {
        public static List<string> NListPraeN = new List<string>() { "N0", "N0(SN)" };
        public static List<string> NListPN = new List<string>() { "N0", "N0(SN)", string.Empty };
    }
}
