/*
 * Builds the EQ-error views for the application: the full set of cases and EQ errors across all
 * years, a filtered set derived from it, and a grid-ready list of rows. The filtered set is always
 * derived from ApplicationDataDTO.AuffaeligkeitenEQStandardDTO, and the grid reads
 * ApplicationDataDTO.AuffaeligkeitenEQFilteredDTO, so both must be assigned before those calls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using OncoBoxBrust.BusinessLogic.Common;
using OncoBoxBrust.BusinessLogic.Common.DTO;
using static OncoBoxBrust.Entities.DSPatientBrust;

namespace OncoBoxBrust.BusinessLogic
{
    public class AuffaeligkeitenEQDTO
    {
        public List<FallRow> FaelleWithEQErrorsList { get; set; }
        public List<VerifizierungErrorsRow> EQErrorsList { get; set; }
    }

    public class AuffaelligkeitenEQService
    {
        /// <summary>
        /// for Grid datasoruce (Current list) Based on AuffaeligkeitenEQFilteredDTO.EQErrorsList
        /// </summary>
        public BindingList<AuffaeligkeitenModel> GetAuffaelligkeitenEQDataSource()
        {
            BindingList<AuffaeligkeitenModel> result = new BindingList<AuffaeligkeitenModel>();

            // Reads shared static state, so the grid shows whatever filtered DTO was stored last.
            foreach (var item in ApplicationDataDTO.AuffaeligkeitenEQFilteredDTO.EQErrorsList)
            {
                AuffaeligkeitenModel newModel = new AuffaeligkeitenModel
                {
                    PatientID = item.PatientID,
                    Fallnummer = item.FallNummer,
                    FeldName = item.FeldName,
                    EintragImXML = item.EintragImXML,
                    Kommentar = item.Kommentar
                };

                // One grid row per error, so a case with three EQ errors yields three rows.
                result.Add(newModel);
            }

            return result;
        }

        // without any filter, suitable for starting form
        /// <summary>
        /// Returns the RESET, standard "AuffaeligkeitenEQDTO" filled based on all years
        /// </summary>
        public AuffaeligkeitenEQDTO FillAuffaeligkeitenEQDTOFromAllYears()
        {
            // Errors are selected by the EQ error type's description string, not by the enum value
            // itself.
            var allEQErrorsFromAllYears = CommonService.GetAllErrorsFromAllYears(Constants.ErrorType.EQError.ToDescription());

            List<FallRow> faelleWithEQErrors = new List<FallRow>();

            // No deduplication here: a case with two EQ errors is added twice.
            allEQErrorsFromAllYears.ForEach(e => faelleWithEQErrors.Add(e.FallRow));

            var result = new AuffaeligkeitenEQDTO()
            {
                EQErrorsList = allEQErrorsFromAllYears,
                FaelleWithEQErrorsList = faelleWithEQErrors
            };
            
            return result;
        }


        /// <summary>
        /// Returns the filtered instance of AuffaeligkeitenEQDTO based on the provided possible filtering compenents
        /// from AuffaeligkeitenEQStandardDTO
        /// </summary>
        /// <param name="fSelectionEQ"></param>
        public AuffaeligkeitenEQDTO GetFilteredAuffaeligkeitenEQDTO(FilterKBEQSelectionDTO fSelectionEQ)
        {
            var result = new AuffaeligkeitenEQDTO();
            var filterService = new FilterKBEQService();

            // Filters start from the unfiltered standard list, not the current filtered one, so
            // successive filters do not narrow each other.
            result.FaelleWithEQErrorsList = filterService.GetPatientsBasedOnFilter(ApplicationDataDTO.AuffaeligkeitenEQStandardDTO.FaelleWithEQErrorsList, fSelectionEQ);
            
            // A case listed twice would contribute its errors twice; Distinct drops those repeats,
            // and the Where keeps only EQ-type errors.
            var eqErrorsList = result.FaelleWithEQErrorsList.SelectMany(e => e.GetVerifizierungErrorsRows().Where(r => r.ErrorType == Constants.ErrorType.EQError.ToDescription())).Distinct().ToList();

            result.EQErrorsList = eqErrorsList;

            return result;
        }
    }
}
