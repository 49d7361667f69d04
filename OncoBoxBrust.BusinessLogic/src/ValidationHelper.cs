using MyResources.Messages;
using OncoBoxBrust.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using static OncoBoxBrust.BusinessLogic.Constants;

namespace OncoBoxBrust.BusinessLogic {
    /// <summary>
    /// Static helpers that record validation findings as rows in the shared VerifizierungErrors
    /// table and flag the affected case; every Verify method returns true exactly when it added a
    /// finding.
    /// </summary>
    internal class ValidationHelper {

        /// <summary>
        /// Diese Methode prüft, ob die Eigenschaft bzw. das Feld leer ist. Falls diese(s) der Fall ist, dann wird entsprechend einen Fehler hinterlegt.
        /// </summary>
        /// <param name="gesamtbetrachtungFallart"></param>
        /// <param name="errorType"></param>
        /// <param name="f"></param>
        /// <param name="columnName"></param>
        /// <param name="inspectedValue"></param>
        /// <param name="commentMSG"></param>
        public static Boolean VerifyGiveErrorIfValueIsEmpty(Constants.GesamtbetrachtungFallart gesamtbetrachtungFallart, Constants.ErrorType errorType, DSPatientBrust.FallRow f, string columnName, string inspectedValue, string commentMSG) {
            bool invalid = false;
            // Null, empty and whitespace-only values all count as missing, so "  " is reported the
            // same as no value.
            if (String.IsNullOrWhiteSpace(inspectedValue)) {
                var feldName = columnName;
                var eintragImXML = inspectedValue;
                var kommentar = commentMSG;

                AddVerifizierungErrorsRow(gesamtbetrachtungFallart, errorType, f, feldName, eintragImXML, kommentar);
                invalid = true;
            } else {
                invalid = false;
            }

            return invalid;
        }


        /// <summary>
        /// Diese Methode prüft, ob die Eigenschaft bzw. das Feld leer ist. Falls diese(s) der Fall ist, dann wird entsprechend einen Fehler hinterlegt.
        /// </summary>
        /// <param name="gesamtbetrachtungFallart"></param>
        /// <param name="errorType"></param>
        /// <param name="f"></param>
        /// <param name="columnName"></param>
        /// <param name="inspectedValue"></param>
        /// <param name="commentMSG"></param>
        public static Boolean VerifyGiveErrorIfValueIsEmpty(Constants.GesamtbetrachtungFallart gesamtbetrachtungFallart, Constants.ErrorType errorType, DSPatientBrust.FallRow f, string columnName, DateTime inspectedValue, string commentMSG) {
            bool invalid = false;
            // A date counts as missing when Utils.IsDateMinValue reports it, so the recorded entry
            // is the short date text of that value rather than an empty string.
            if (Utils.IsDateMinValue(inspectedValue)) {
                var feldName = columnName;
                var eintragImXML = inspectedValue.ToShortDateString();
                var kommentar = commentMSG;


                AddVerifizierungErrorsRow(gesamtbetrachtungFallart, errorType, f, feldName, eintragImXML, kommentar);
                invalid = true;
            } else {
                invalid = false;
            }

            return invalid;
        }

        /// <summary>
        /// Diese Methode prüft, ob die Eigenschaft bzw. das Feld leer ist. Falls diese(s) nicht der Fall ist und der Wert nicht in der Liste gültiger Werte enthalten ist, dann wird entsprechend einen Fehler hinterlegt.
        /// </summary>
        /// <param name="gesamtbetrachtungFallart"></param>
        /// <param name="errorType"></param>
        /// <param name="f"></param>
        /// <param name="columnName"></param>
        /// <param name="inspectedValue"></param>
        /// <param name="commentMSG"></param>
        public static Boolean VerifyUngueltigeAuspraegung(Constants.GesamtbetrachtungFallart gesamtbetrachtungFallart, Constants.ErrorType errorType, DSPatientBrust.FallRow f, string columnName, string inspectedValue, string commentMSG, List<String> correctValueList) {
            bool invalid = false;
            // Empty values are skipped here on purpose so that a missing field is reported only by
            // the empty check and not twice; the match is exact and case-sensitive, so "bz" fails
            // against the list holding "BZ".
            if (!String.IsNullOrWhiteSpace(inspectedValue) && (!correctValueList.Contains(inspectedValue))) {

                var feldName = columnName;
                var eintragImXML = inspectedValue;
                var kommentar = commentMSG;

                AddVerifizierungErrorsRow(gesamtbetrachtungFallart, errorType, f, feldName, eintragImXML, kommentar);
                invalid = true;
            } else {
                invalid = false;
            }

            return invalid;
        }


        /// <summary>
        /// Diese Methode prüft, ob die Eigenschaft bzw. das Feld leer ist. Falls diese(s) nicht der Fall ist und der Wert nicht numerisch ist, dann wird entsprechend einen Fehler hinterlegt.
        /// </summary>
        /// <param name="gesamtbetrachtungFallart"></param>
        /// <param name="errorType"></param>
        /// <param name="f"></param>
        /// <param name="columnName"></param>
        /// <param name="inspectedValue"></param>
        /// <param name="commentMSG"></param>
        public static Boolean VerifyUngueltigeAuspraegungForNumericValues(Constants.GesamtbetrachtungFallart gesamtbetrachtungFallart, Constants.ErrorType errorType, DSPatientBrust.FallRow f, string columnName,string inspectedValue, string commentMSG) {
            bool invalid = false;
            // Unlike the other checks this compares only against String.Empty, so a
            // whitespace-only value reaches IsNumeric and is judged there; the passed commentMSG
            // is not used, the comment is always the fixed invalid-value message.
            if (inspectedValue!=String.Empty && (!RTUtils.IsNumeric(inspectedValue))) {
                var feldName = columnName;
                var eintragImXML = inspectedValue;
                var kommentar = MessagesResource.UngueltigeAuspraegungMSG;

                AddVerifizierungErrorsRow(gesamtbetrachtungFallart, errorType, f, feldName, eintragImXML, kommentar);
                invalid = true;
            } else {
                invalid = false;
            }

            return invalid;
        }


        /// <summary>
        /// Erweitert die Entity VerifierungErrorsRow-Entity.
        /// Die Methode fügt eine neue Zeile hinzu
        /// </summary>
        /// <param name="f"></param>
        /// <param name="feldName"></param>
        /// <param name="eintragImXML"></param>
        /// <param name="kommentar"></param>
        public static void AddVerifizierungErrorsRow(Constants.GesamtbetrachtungFallart gesamtbetrachtungFallart, Constants.ErrorType errorType, DSPatientBrust.FallRow f, string feldName, string eintragImXML, string kommentar) {
            // The row is created from the shared application DataSet, so every finding from any
            // check lands in one table for all cases.
            DSPatientBrust.VerifizierungErrorsRow r = ApplicationDataDTO.DSPatients.VerifizierungErrors.NewVerifizierungErrorsRow();

            r.Fall_ID = f.ID_Fall;
            r.PatientID = f.PatientRow.PatientID;
            r.FallNummer = f.FallNummer;
            // The key-figure year is taken from the diagnosis date, e.g. a diagnosis on 2021-03-15
            // files the finding under 2021.
            r.Kennzahlenjahr = f.DatumDiagnose.Year;
            r.GesamtbetrachtungFallart = EnumUtils.descriptionValueOf(gesamtbetrachtungFallart);

            r.ErrorType = EnumUtils.ToDescription(errorType);
            r.FeldName = feldName;
            r.EintragImXML = eintragImXML;
            r.Kommentar = kommentar;

            ApplicationDataDTO.DSPatients.VerifizierungErrors.AddVerifizierungErrorsRow(r);
            // Assumes the case has at least one properties row; FirstOrDefault returns null
            // otherwise and the assignment throws. Each finding overwrites the case's overall
            // type, so the last finding recorded wins.
            f.GetPropertiesRows().FirstOrDefault().GesamtbetrachtungFallart=EnumUtils.ToDescription(gesamtbetrachtungFallart);


            //Wenn ErrorType, dann wird fertig Dokumentation für den Fall gesetztt
            SetErrorTypeForFall(errorType, f);
        }





        /// <summary>
        /// Diese Methode prüft, ob die Eigenschaft bzw. das Feld leer ist. Falls diese(s) nicht der Fall ist und der Wert nicht in der Liste gültiger Werte enthalten ist, dann wird entsprechend einen Fehler hinterlegt.
        /// </summary>
        /// <param name="errorType"></param>
        /// <param name="f"></param>
        /// <param name="columnName"></param>
        /// <param name="inspectedValue"></param>
        /// <param name="commentMSG"></param>
        public static Boolean VerifyUngueltigeAuspraegung(Constants.ErrorType errorType, DSPatientBrust.FallRow f, string columnName, string inspectedValue, string commentMSG, List<String> correctValueList) {
            bool invalid = false;
            // Same rule as the overload above: empty values are left to the empty check, only
            // non-empty values outside the list are reported.
            if (!String.IsNullOrWhiteSpace(inspectedValue) && (!correctValueList.Contains(inspectedValue))) {

                var feldName = columnName;
                var eintragImXML = inspectedValue;
                var kommentar = commentMSG;

                // This overload records no overall case type; its rows get an empty
                // GesamtbetrachtungFallart and the case's properties row is left unchanged.
                AddVerifizierungErrorsRow(errorType, f, feldName, eintragImXML, kommentar);
                invalid = true;
            } else {
                invalid = false;
            }

            return invalid;
        }

        /// <summary>
        /// Diese Methode prüft, ob die Eigenschaft bzw. das Feld leer ist. Falls diese(s) der Fall ist, dann wird entsprechend einen Fehler hinterlegt.
        /// </summary>
        /// <param name="errorType"></param>
        /// <param name="f"></param>
        /// <param name="columnName"></param>
        /// <param name="inspectedValue"></param>
        /// <param name="commentMSG"></param>
        public static Boolean VerifyGiveErrorIfValueIsEmpty(Constants.ErrorType errorType, DSPatientBrust.FallRow f, string columnName, string inspectedValue, string commentMSG) {
            bool invalid = false;
            if (String.IsNullOrWhiteSpace(inspectedValue)) {
                var feldName = columnName;
                var eintragImXML = inspectedValue;
                var kommentar = commentMSG;

                AddVerifizierungErrorsRow(errorType, f, feldName, eintragImXML, kommentar);
                invalid = true;
            } else {
                invalid = false;
            }

            return invalid;
        }
        /// <summary>
        /// Diese Methode prüft, ob die Eigenschaft bzw. das Feld leer ist. Falls diese(s) der Fall ist, dann wird entsprechend einen Fehler hinterlegt.
        /// </summary>
        /// <param name="errorType"></param>
        /// <param name="f"></param>
        /// <param name="columnName"></param>
        /// <param name="inspectedValue"></param>
        /// <param name="commentMSG"></param>
        public static Boolean VerifyGiveErrorIfValueIsEmpty(Constants.ErrorType errorType, DSPatientBrust.FallRow f, string columnName, DateTime inspectedValue, string commentMSG) {
            bool invalid = false;
            if (Utils.IsDateMinValue(inspectedValue)) {
                var feldName = columnName;
                var eintragImXML = inspectedValue.ToShortDateString();
                var kommentar = commentMSG;


                AddVerifizierungErrorsRow(errorType, f, feldName, eintragImXML, kommentar);
                invalid = true;
            } else {
                invalid = false;
            }

            return invalid;
        }

        /// <summary>
        /// Erweitert die Entity VerifierungErrorsRow-Entity.
        /// Die Methode fügt eine neue Zeile hinzu
        /// </summary>
        /// <param name="errorType"></param>
        /// <param name="f"></param>
        /// <param name="feldName"></param>
        /// <param name="eintragImXML"></param>
        /// <param name="kommentar"></param>
        public static void AddVerifizierungErrorsRow(Constants.ErrorType errorType, DSPatientBrust.FallRow f, string feldName, string eintragImXML, string kommentar) {
            DSPatientBrust.VerifizierungErrorsRow r = ApplicationDataDTO.DSPatients.VerifizierungErrors.NewVerifizierungErrorsRow();

            r.Fall_ID = f.ID_Fall;
            r.PatientID = f.PatientRow.PatientID;
            r.FallNummer = f.FallNummer;
            r.Kennzahlenjahr = f.DatumDiagnose.Year;
            // Empty string marks a finding not tied to an overall case type, as opposed to the
            // overload that also writes it to the case.
            r.GesamtbetrachtungFallart = "";

            r.ErrorType = EnumUtils.ToDescription(errorType);



            r.FeldName = feldName;
            r.EintragImXML = eintragImXML;
            r.Kommentar = kommentar;

            ApplicationDataDTO.DSPatients.VerifizierungErrors.AddVerifizierungErrorsRow(r);

            //Wenn ErrorType, dann wird fertig Dokumentation für den Fall gesetztt
            SetErrorTypeForFall(errorType, f);
        }

        /// <summary>
        /// Wenn ErrorType, dann wird fertig Dokumentation für den Fall gesetztt
        /// </summary>
        /// <param name="errorType"></param>
        /// <param name="f"></param>
        public static void SetErrorTypeForFall(Constants.ErrorType errorType, DSPatientBrust.FallRow f) {
            // A first-check error also marks the case bad for key figures and quality indicators,
            // since a case failing the first check cannot count for either; KB and EQ errors set
            // only their own flag.
            if (EnumUtils.ToDescription(errorType) == EnumUtils.ToDescription(Constants.ErrorType.FirstValidation_Error)) {
                // Flags are only ever set to true here, never reset, so a case stays flagged once
                // any finding of that type was recorded.
                f.GetPropertiesRows().FirstOrDefault().IsFallBadAtFirstValidation = true;
                f.GetPropertiesRows().FirstOrDefault().IsFallBadForKB = true;
                f.GetPropertiesRows().FirstOrDefault().IsFallBadForEQ = true;
            }else if(EnumUtils.descriptionValueOf(errorType) == EnumUtils.descriptionValueOf(Constants.ErrorType.KBError)) {
                f.GetPropertiesRows().FirstOrDefault().IsFallBadForKB = true;
            } else if (EnumUtils.descriptionValueOf(errorType) == EnumUtils.descriptionValueOf(Constants.ErrorType.EQError)) {
                f.GetPropertiesRows().FirstOrDefault().IsFallBadForEQ = true;
            }
        }


    }
}
