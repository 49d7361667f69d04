/*
 * Shared constants for the business logic: marker and culture strings, indentation strings,
 * comparison operator text, and enums. Several enums attach a string through DescriptionAttribute,
 * so a member can carry a code or symbol that differs from its identifier. ErrorType carries no
 * such attribute, so its members have only their names and implicit values.
 */
using System.ComponentModel;
namespace OncoBoxBrust.BusinessLogic
{
    public static class Constants
    {
        public const string ApplicationEB = "N1.1";
        public const string FOUR_LINES = "----";
        public const string BLANK_LINE = "-";

        public static string DE_DE_Culture = @"de-DE";
        public static string EN_GB_Culture = @"en-GB";

        public static string SpaceX4 = @"    ";
        /// <summary>
        /// These are static fields rather than const, so they are built in declaration order;
        /// SpaceX8 needs SpaceX4 to be set first, or the interpolation would treat the null as
        /// empty. Traced: 4+4 gives 8 spaces, 4+8 gives 12, 8+8 gives 16.
        /// </summary>
        public static string SpaceX8 = $"{SpaceX4}{SpaceX4}";
        public static string SpaceX12 = $"{SpaceX4}{SpaceX8}";
        public static string SpaceX16 = $"{SpaceX8}{SpaceX8}";

        public enum  InnerAusserStatus
        {
            [Description(@"PFIK")] InKennzahlenJahr,

            [Description(@"PFAK")] AusserKennzahlenJahr,

            [Description(@"PFIEQ")] InEQ,

            [Description(@"PFAEQ")] AusserEQ,
        }

        /// <summary>
        /// Characters run from superscript zero to nine and then the closing parenthesis, so a
        /// digit d sits at index d, matching the order of the SuperScript members.
        /// </summary>
        public const string SUPERSCRIPT_ALL_NUMBERS = @"⁰¹²³⁴⁵⁶⁷⁸⁹⁾";

        public enum SuperScript
        {
            [Description(@"⁰")] SUPERSCRIPT_0,
            [Description(@"¹")] SUPERSCRIPT_1,
            [Description(@"²")] SUPERSCRIPT_2,
            [Description(@"³")] SUPERSCRIPT_3,
            [Description(@"⁴")] SUPERSCRIPT_4,
            [Description(@"⁵")] SUPERSCRIPT_5,
            [Description(@"⁶")] SUPERSCRIPT_6,
            [Description(@"⁷")] SUPERSCRIPT_7,
            [Description(@"⁸")] SUPERSCRIPT_8,
            [Description(@"⁹")] SUPERSCRIPT_9,
            /// <summary>
            /// Unlike every other member, this description is two characters long, so it cannot be
            /// treated as a single char.
            /// </summary>
            [Description(@"¹⁰")] SUPERSCRIPT_10,
            [Description(@"⁾")] SUPERSCRIPT_PARANTHESIS_RIGHT,
        }

        public enum CatPrimaerFallart
        {
            [Description(@"NO")] NO,
            [Description(@"ONV")] ONV,
            [Description(@"ONN")] ONN,
            [Description(@"UNKLAR")] UNKLAR,
        }

        public enum GesamtbetrachtungFallart
        {
            [Description(@"")] EmptyFallart,
            [Description(@"UV")] UnvollstaendigFalldatensatz,
            [Description(@"KPF")] KeinerPrimaerfallartZuzuordnen,
            [Description(@"KMCa")] KeineInvasivenMammakarzinom,
            [Description(@"W")] Wiedererkrankung,
            [Description(@"NZF")] KeinZentrumsfall,
        }

        public enum ErrorType
        {
            /// <summary>
            /// No explicit values are given, so ErrorFree is 0 and is what a default-initialised
            /// ErrorType holds.
            /// </summary>
            ErrorFree,
            FirstValidation_Error,
            KBError,
            EQError
        }

        /// <summary>
        /// Operator text kept as plain strings, with the two-character forms written as two
        /// separate symbols.
        /// </summary>
        public const string Equal = @"=";
        public const string GreaterOrEqual = @">=";
        public const string LowerOrEqual = @"<=";
        public const string Lower = @"<";
        public const string Greater = @">";

        public enum CommandLineParameterSource
        {
            [Description(@"FromCommandLine")]FromCommandLine,
            [Description(@"AsCOMObject")]AsCOMObject
        }

    }
}
