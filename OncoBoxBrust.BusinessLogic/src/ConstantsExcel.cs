/*
 * Collects constants for Excel export: literal cell values, a date format string, 1-based column
 * numbers, and enums whose Description attributes give display text for export choices.
 */
using System.ComponentModel;

namespace OncoBoxBrust.BusinessLogic
{
    public static class ConstantsExcel
    {
        public const string X_VALUE = "X";
        /// <summary>
        /// The pattern gives a two-digit day and month and a four-digit year, separated by dots.
        /// </summary>
        public const string DateFormat = "dd.MM.yyyy";
        public const string JA_VALUE = "Ja";
        public const string kbOfficial = "KBOfficial";
        public const string NotListedFormatedRegNr = "Nicht gelistet Not listed";
        public const string SlashCharacter = "/";
        /// <summary>
        /// Column numbers are 1-based and follow spreadsheet letters: A is 1, Z is 26, and the
        /// two-letter columns continue from AA at 27 to AI at 35. They run contiguously, so any
        /// column's number is A_COL plus its offset.
        /// </summary>
        public const int A_COL = 1;
        public const int B_COL = 2;
        public const int C_COL = 3;
        public const int D_COL = 4;
        public const int E_COL = 5;
        public const int F_COL = 6;
        public const int G_COL = 7;
        public const int H_COL = 8;
        public const int I_COL = 9;
        public const int J_COL = 10;
        public const int K_COL = 11;
        public const int L_COL = 12;
        public const int M_COL = 13;
        public const int N_COL = 14;
        public const int O_COL = 15;
        public const int P_COL = 16;
        public const int Q_COL = 17;
        public const int R_COL = 18;
        public const int S_COL = 19;
        public const int T_COL = 20;
        public const int U_COL = 21;
        public const int V_COL = 22;
        public const int W_COL = 23;
        public const int X_COL = 24;
        public const int Y_COL = 25;
        public const int Z_COL = 26;
        public const int AA_COL = 27;
        public const int AB_COL = 28;
        public const int AC_COL = 29;
        public const int AD_COL = 30;
        public const int AE_COL = 31;
        public const int AF_COL = 32;
        public const int AG_COL = 33;
        public const int AH_COL = 34;
        public const int AI_COL = 35;
        /// <summary>
        /// Export variants crossing KB and EQ with official and filtered; each Description holds
        /// the label text.
        /// </summary>
        public enum ExportType
        {
            [Description("KB Official")]
            KBOfficial,
            [Description("KB Filtered")]
            KBFiltered,
            [Description("EQ Official")]
            EQOfficial,
            [Description("EQ Filtered")]
            EQFiltered
        }
        /// <summary>
        /// Standard, or a filtered export that the description says includes a bottom table.
        /// </summary>
        public enum KennzahlenExportType
        {
            [Description("Standard")]
            Standard,
            [Description("Gefiltert Kennzahlenbogen Exportieren mit Bottom Table")]
            FilteredWithBottomTable,
        }
        /// <summary>
        /// Chooses whether a certification export includes the EQ matrix; the descriptions hold the
        /// German labels.
        /// </summary>
        public enum ZertExportType
        {
            [Description("Matrix Ergebnisqualität exportieren")]
            MatrixEQExportieren,
            [Description("Matrix Ergebnisqualität nicht exportieren")]
            MatrixEQNichtExportieren,
        }
    }
}
