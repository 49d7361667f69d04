/*
 * Defines row label enums whose Description attributes hold the displayed German text, including
 * leading spaces and superscript digits.
 */
using System.ComponentModel;

namespace OncoBoxBrust.BusinessLogic
{
    public static class ConstantsBasisdaten
    {
        public enum PrimaerfaelleMammakarzinomText
        {
            [Description("Primärfälle ⁴")]
            Primaerfaelle,
            [Description("Operierte Primärfälle")]
            OperiertePrimaerfaelle,
            /// <summary>
            /// The leading spaces are part of the label string itself.
            /// </summary>
            [Description("   Mit BET ³")]
            MitBet,
            [Description("   Mit Mastektomien ³")]
            MitMastektomien,
            [Description("      neoadjuvant vorbehandelte Primärfälle")]
            NeoadjuvantVorbehandeltePrimaerfaelle
        }

        public enum ErkrankungText
        {
            [Description("einseitig ⁵")]
            Einseitig,
            [Description("beidseitig (synchron) ⁶")]
            Beidseitig,
            /// <summary>
            /// EmptyRow carries an empty description, giving a blank label.
            /// </summary>
            [Description("")]
            EmptyRow,
            [Description("Gesamt")]
            Gesamt,
        }
    }
}
