/*
 * Holds string constants and nested enums whose Description attributes carry the text labels for
 * indicator numbers, indicator kinds, categories and the Nenner/Zaehler/Prozent columns. The
 * enums' integer values are separate from these labels, so mapping between a member and its text
 * has to read the attribute rather than derive it from the number.
 */
using System.ComponentModel;


namespace OncoBoxBrust.BusinessLogic
{
    public class ConstantsKB
    {
        public const string NichtDefiniert = "n.d.";
        public const string NichtImZaehler = "Nicht im Zähler";
        /// <summary>
        /// The class has only constants and nested types, so an instance created here carries no
        /// state.
        /// </summary>
        public ConstantsKB()
        {
        }
        /// <summary>
        /// Values start at 0 while labels start at 1, so Nr05 is 4 and shows "5". Value plus one
        /// matches the label only through Nr12; Nr13a is 12 with label "13a", and from Nr14 on the
        /// value equals the label (Nr14 is 14, "14").
        /// </summary>
        public enum KennzahlNr
        {
            [Description("1")]
            Nr01 = 0,
            [Description("2")]
            Nr02 = 1,
            [Description("3")]
            Nr03 = 2,
            [Description("4")]
            Nr04 = 3,
            [Description("5")]
            Nr05 = 4,
            [Description("6")]
            Nr06 = 5,
            [Description("7")]
            Nr07 = 6,
            [Description("8")]
            Nr08 = 7,
            [Description("9")]
            Nr09 = 8,
            [Description("10")]
            Nr10 = 9,
            [Description("11")]
            Nr11 = 10,
            [Description("12")]
            Nr12 = 11,
            [Description("13a")]
            Nr13a = 12,
            [Description("13b")]
            Nr13b = 13,
            [Description("14")]
            Nr14 = 14,
            [Description("15")]
            Nr15 = 15,
            [Description("16")]
            Nr16 = 16,
            [Description("17")]
            Nr17 = 17,
            [Description("18")]
            Nr18 = 18,
            [Description("19")]
            Nr19 = 19,
            [Description("20")]
            Nr20 = 20,
            /// <summary>
            /// The "b)" variants take values 21 to 23, after Nr20, so ordering by value puts "10
            /// b)" after "20" rather than beside "10".
            /// </summary>
            [Description("10 b)")]
            Nr10B = 21,
            [Description("11 b)")]
            Nr11B = 22,
            [Description("18 b)")]
            Nr18B = 23,

        }
        public enum KennzahlType
        {
            [Description("NotComputed")]
            NotComputed = 0,
            [Description("Optional")]
            Optional = 1,
            [Description("Normal")]
            Normal = 2,
            [Description("OnlyAnzahl")]
            OnlyAnzahl = 3,
        }
        /// <summary>
        /// The labels spell "ae" where the member names use "a", so a label cannot be matched to
        /// its member by name.
        /// </summary>
        public enum KennzahlCategory
        {
            [Description("BeschraenktAufPrimaerfaelle")]
            BeschranktAufPrimaerfaelle = 0,
            [Description("NichtBeschraenktAufPrimaerfaelle")]
            NichtBeschranktAufPrimaerfaelle = 1,
        }
        public enum NennerZaehlerProzent
        {
            [Description("Nenner")]
            Nenner = 0,
            [Description("Zaehler")]
            Zaehler = 1,
            [Description("Prozent")]
            Prozent = 2,
        }
    }
}
