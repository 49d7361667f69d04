/*
 * Supplies the row labels and the matching data container for an overall summary table of patients
 * and case records. The enum carries fixed label texts through Description attributes. The
 * year-dependent labels are built from resource strings and the year fields of
 * ApplicationDataDTO.GeneralInformation each time they are read. ClickRowNames lists all thirteen
 * row labels, and GesamtbetrachtungDTO holds one list of rows per label in the same order, so a
 * row's position links its label to its data.
 */
namespace OncoBoxBrust.BusinessLogic
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using MyResources.GesamtbetrachtungXMLForm;
    using OncoBoxBrust.Entities;

    /// <summary>
    /// Constants for dcoumentation.
    /// </summary>
    public static class ConstantsGesamtbetrachtung
    {
        /// <summary>
        /// Nine members, in the same order as the first nine entries of ClickRowNames and the first
        /// nine properties of GesamtbetrachtungDTO; the label text comes from each Description
        /// attribute, not from the member name.
        /// </summary>
        public enum FirstColText
        {
            [Description("Anzahl Patienten")]
            AnzahlPatienten,

            /// <summary>
            /// The trailing superscript digit is part of the label text and serves as a footnote
            /// marker.
            /// </summary>
            [Description("Anzahl Falldatens\xe4tze ¹")]
            AnzahlFalldatensaetze,

            [Description("Anzahl nicht verwertbarer Falldatens\xe4tze")]
            AnzahlNichtVerwertbarerFalldatensaetze,

            /// <summary>
            /// The four leading spaces are part of the text and indent this and the following
            /// sub-rows beneath the row above them.
            /// </summary>
            [Description("    Falldatens\xe4tze unvollst\xe4ndig ²")]
            FalldatensaetzeUnvollstaendig,

            [Description("    Falldatens\xe4tze keiner Prim\xe4rfallart zuzuordnen")]
            FalldatensaetzeKeinerPrimaerfallartZuzuordnen,

            [Description("    davon keine invasiven Mammakarzinome/DCIS ²")]
            davonKeineInvasivenMammakarzinome,

            [Description("    davon Wiedererkrankung (Rezidiv / Fernmetastasierung)")]
            davonWiedererkrankung,

            [Description("    davon keine Zentrumsf\xe4lle ²")]
            davonKeineZentrumsfaelle,

            [Description("Anzahl verwertbarer Falldatens\xe4tze ¹")]
            AnzahlVerwertbarerFalldatensaetze,
        }

        /// <summary>
        /// The labels are built from the current GeneralInformation whenever they are read.
        /// </summary>
        public static string davonInnerhalbDesGewaehltenKennzahlenjahres => string.Format("{0} {1}", MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_davonInnerhalbDesGewaehltenKennzahlenjahres, ApplicationDataDTO.GeneralInformation.Kennzahlenjahr);
        /// <summary>
        /// Same pattern as the property above: resource text, a space, then Kennzahlenjahr; since
        /// nothing is cached, a changed Kennzahlenjahr shows up on the next read.
        /// </summary>
        public static string davonAusserhalbDesGewaehltenKennzahlenjahres => string.Format("{0} {1}", MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_davonAusserhalbDesGewaehltenKennzahlenjahres, ApplicationDataDTO.GeneralInformation.Kennzahlenjahr);
        /// <summary>
        /// Formats as resource text, a space, StartYear2000, " - ", EndYearZertgrundlage and a
        /// closing parenthesis; with values S and E the tail reads "S - E)".
        /// </summary>
        public static string davonInnerhalbErgebnisqualitaet => string.Format("{0} {1} - {2})", MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_davonInnerhalbErgebnisqualitaet, ApplicationDataDTO.GeneralInformation.StartYear2000, ApplicationDataDTO.GeneralInformation.EndYearZertgrundlage);
        /// <summary>
        /// Unlike the row above, no space is inserted between the resource text and StartYear2000,
        /// nor between the second resource part and EndYearZertgrundlage, so any spacing must come
        /// from the resource strings; the result again ends with a closing parenthesis.
        /// </summary>
        public static string davonAusserhalbErgebnisqualitaet => string.Format("{0}{1} {2}{3})", MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_davonAusserhalbErgebnisqualitaet, ApplicationDataDTO.GeneralInformation.StartYear2000, MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_davonAusserhalbErgebnisqualitaet_secondpart, ApplicationDataDTO.GeneralInformation.EndYearZertgrundlage);

        /// <summary>
        /// Clickable text rows.
        /// Has to be in the correct order.
        /// Last 4 values are renamed.
        /// </summary>
        public static List<string> ClickRowNames => new List<string>()
        {
            MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_AnzahlPatienten,
            MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_AnzahlFalldatensaetze,
            MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_AnzahlNichtVerwertbarerFalldatensaetze,
            MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_FalldatensaetzeUnvollstaendig,
            MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_FalldatensaetzeKeinerPrimaerfallartZuzuordnen,
            MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_davonKeineInvasivenMammakarzinome,
            MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_davonWiedererkrankung,
            MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_davonKeineZentrumsfaelle,
            MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.row_AnzahlVerwertbarerFalldatensaetze,
            davonInnerhalbDesGewaehltenKennzahlenjahres,
            davonAusserhalbDesGewaehltenKennzahlenjahres,
            davonInnerhalbErgebnisqualitaet,
            davonAusserhalbErgebnisqualitaet
        };
    }

    /// <summary>
    /// Carries the rows behind each summary row: patient rows for AnzahlPatienten and case rows for
    /// all the others; no list is initialized here, so each stays null until assigned.
    /// </summary>
    public class GesamtbetrachtungDTO
    {
        public List<DSPatientBrust.PatientRow> AnzahlPatienten { get; set; }

        public List<DSPatientBrust.FallRow> AnzahlFalldatensaetze { get; set; }

        public List<DSPatientBrust.FallRow> AnzahlNichtVerwertbareFaelle { get; set; }

        public List<DSPatientBrust.FallRow> UnvollstaendigFaelle { get; set; }

        public List<DSPatientBrust.FallRow> KeinerPrimaerfallZuzuordnenFaelle { get; set; }

        public List<DSPatientBrust.FallRow> KeineInvasivenMammakarzinom { get; set; }

        public List<DSPatientBrust.FallRow> WiedererkrankungFaelle { get; set; }

        public List<DSPatientBrust.FallRow> KeineZentrumsFaelle { get; set; }

        public List<DSPatientBrust.FallRow> AnzahlVerwertbareFaelle { get; set; }

        /// <summary>
        /// These last four lists pair with the four year-dependent labels at the end of
        /// ClickRowNames, in the same order.
        /// </summary>
        public List<DSPatientBrust.FallRow> FaelleInnerhalbKennzahlenJahr { get; set; }

        public List<DSPatientBrust.FallRow> FaelleAusserhalbKennzahlenJahr { get; set; }

        public List<DSPatientBrust.FallRow> FaelleInnerhalbEQ { get; set; }

        public List<DSPatientBrust.FallRow> FaelleAusserhalbEQ { get; set; }
    }
}
