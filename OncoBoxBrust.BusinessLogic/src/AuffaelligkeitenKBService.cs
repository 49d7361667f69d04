/*
 * Builds the KB error data for display and filtering. FillAuffaeligkeitenKBDTOFromAllYears gathers
 * every KB error row across all years, together with the case row of each error.
 * GetFilteredAuffaeligkeitenKBDTO filters the cases held in
 * ApplicationDataDTO.AuffaeligkeitenKBStandardDTO and derives their KB errors again.
 * GetAuffaelligkeitenKBDataSource turns the errors in
 * ApplicationDataDTO.AuffaeligkeitenKBFilteredDTO into bindable models. The last two read these
 * shared static DTOs, so those must be set before either is called.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using OncoBoxBrust.BusinessLogic.Common;
using OncoBoxBrust.BusinessLogic.Common.DTO;
using OncoBoxBrust.Entities;

namespace OncoBoxBrust.BusinessLogic {
    public class AuffaelligkeitenKBService {
        public BindingList<AuffaeligkeitenModel> GetAuffaelligkeitenKBDataSource() {
            var bindingList = new BindingList<AuffaeligkeitenModel>();


            // Produces one model per error row, in list order. An empty error list gives an empty
            // binding list.
            foreach (var auffaelligkeiten in ApplicationDataDTO.AuffaeligkeitenKBFilteredDTO.KBErrorsList) {
                var model = new AuffaeligkeitenModel() {
                    PatientID = auffaelligkeiten.PatientID,
                    Fallnummer = auffaelligkeiten.FallNummer,
                    FeldName = auffaelligkeiten.FeldName,
                    EintragImXML = auffaelligkeiten.EintragImXML,
                    Kommentar = auffaelligkeiten.Kommentar
                };
                bindingList.Add(model);
            }

            return bindingList;
        }

        /// <summary>
        /// Erstellt eine DTO für alle Jahre
        /// </summary>
        /// <returns></returns>
        public AuffaeligkeitenKBDTO FillAuffaeligkeitenKBDTOFromAllYears() {
            // Errors are selected by the description string of the KB error type, not by the enum
            // value.
            var kberrorsList = CommonService.GetAllErrorsFromAllYears(EnumUtils.ToDescription(Constants.ErrorType.KBError));


            var errorFaelleList = new List<DSPatientBrust.FallRow>();
            // Adds one case row per error, with no de-duplication. A case with three KB errors
            // appears three times in the list.
            kberrorsList.ForEach(e => errorFaelleList.Add(e.FallRow));


            var aDTO = new AuffaeligkeitenKBDTO();

            aDTO.KBErrorsList = kberrorsList;
            aDTO.FaelleWithKBErrorsList = errorFaelleList;
            return aDTO;
        }


        /// <summary>
        /// Holt alle Patienten, bei denen mindestens ein Fehler in der KB-Verifizierung (ErrorType == ValiationError.KBError) vorliegt
        /// und erstellt eine DTO für diese Patienten.
        /// </summary>
        /// <returns></returns>
        public AuffaeligkeitenKBDTO GetFilteredAuffaeligkeitenKBDTO(FilterKBEQSelectionDTO fSelectionKB) {
            AuffaeligkeitenKBDTO dTOFilter = new AuffaeligkeitenKBDTO();


            var service = new FilterKBEQService();
            // Always filters from the case list of the standard DTO. Each call therefore starts
            // from the full set and does not narrow an earlier filtered result.
            dTOFilter.FaelleWithKBErrorsList = service.GetPatientsBasedOnFilter(ApplicationDataDTO.AuffaeligkeitenKBStandardDTO.FaelleWithKBErrorsList, fSelectionKB);


            // Reads the error rows back from each filtered case and keeps only KB errors. Distinct
            // compares the rows by reference, so a case listed twice still contributes each error
            // row once.
            var kberrorsList = dTOFilter.FaelleWithKBErrorsList.SelectMany(e => e.GetVerifizierungErrorsRows().Where(r => r.ErrorType == EnumUtils.ToDescription(Constants.ErrorType.KBError))).Distinct().ToList();

            dTOFilter.KBErrorsList = kberrorsList;

            return dTOFilter;
        }
    }
}
