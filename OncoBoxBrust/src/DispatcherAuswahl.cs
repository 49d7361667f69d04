/*
 * Forms the layer between the UI and the business services: it loads the patient XML into a
 * dataset, runs the validation and computation services, and stores their results in the static
 * ApplicationDataDTO fields. MakeFirstValidationsAndSomeComputations first adds one properties row
 * per case, and later code such as ConsoleHelper reads those rows. Most Compute methods assign one
 * DTO instance to both the Standard and the Filtered slot, so both slots start out as the same
 * object. GetCommandLineArgumentsData turns the process arguments into a CommandLineData, with
 * empty or zero defaults when no supported form is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.Entities;

namespace OncoBoxBrust
{
    public class DispatcherAuswahl
    {
        #region ComboBoxAuswahl & XML-Filter

        /// <summary>
        /// A new XmlService is created on every call, so nothing is cached between calls.
        /// </summary>
        public List<ZentrumInfoDTO> getZentrumInfoList()
        {
            var xmlService = new XmlService();
            var zentrumInfoList = xmlService.GetZentrumInfoList();
            return zentrumInfoList;
        }

        public ZentrumInfoDTO getZentrumInfoByRegNr(List<ZentrumInfoDTO> zentrumInfoList, string aSelectedRegNr)
        {
            var zentrumInfoDTO = new ZentrumInfoDTO();
            var auswahlService = new AuswahlService();
            zentrumInfoDTO = auswahlService.GetZentrumInfoByRegNr(zentrumInfoList, aSelectedRegNr);
            return zentrumInfoDTO;
        }

        public Dictionary<int, string> GetKennzahlenjahrCmbItems()
        {
            Dictionary<int, string> kennzahlenjahrCmbItems = new Dictionary<int, string>();
            var auswahlService = new AuswahlService();
            kennzahlenjahrCmbItems = auswahlService.GetKennzahlenjahrCmbItems();
            return kennzahlenjahrCmbItems;
        }

        /// <summary>
        /// Looks up a year by its display text. Given {2023:"2023"} and "2023", it returns 2023. If
        /// no entry matches, FirstOrDefault yields a default KeyValuePair, so the result is 0. If
        /// several entries match, the first in enumeration order wins.
        /// </summary>
        public int GetKennzahlenjahrBasedOnSelectedYear(string aSelectedKennzahlenjahr, Dictionary<int, string> aKennzahlenjahrItems)
        {
            var kennzahlenjahr = aKennzahlenjahrItems.Where(r => r.Value == aSelectedKennzahlenjahr).FirstOrDefault().Key;
            return kennzahlenjahr;
        }
        #endregion ComboBoxAuswahl & XML-Filter

        #region Load & validate XML

        /// <summary>
        /// This and the next two getters read only the first InfoXML row, so the dataset must hold
        /// at least one.
        /// </summary>
        public DateTime GetDatumXML(DSPatientBrust dSPatients)
        {
            return dSPatients.InfoXML.FirstOrDefault().DatumXML;
        }

        public string GetNameTudokusys(DSPatientBrust dSPatients)
        {
            return dSPatients.InfoXML.FirstOrDefault().NameTudokusys;
        }

        public string GetVersionTudokusys(DSPatientBrust dSPatients)
        {
            return dSPatients.InfoXML.FirstOrDefault().VersionTudokusys;
        }

        /// <summary>
        /// The dataset is loaded from the file and then passed to OrderFollowUpsInDataset. The
        /// caller receives the second result and owns it.
        /// </summary>
        public DSPatientBrust FillPatientDatasetWithPatientData(string anXmlFilename)
        {
            var loadedDataset = new DSPatientBrust();
            var orderedDataset = new DSPatientBrust();
            var xmlService = new XmlService();
            loadedDataset = xmlService.LoadDataFromXmlIntoDataset(anXmlFilename);
            orderedDataset = xmlService.OrderFollowUpsInDataset(loadedDataset);

            // Only the ordered result is returned, so the dataset as loaded is disposed here.
            loadedDataset.Dispose();
            return orderedDataset;
        }
        #endregion Load & validate XML
        /// <summary>
        /// Properties rows are created before ValidationsFirst runs. This order is fixed in code,
        /// so the first validation step starts with one default row per case.
        /// </summary>
        public void MakeFirstValidationsAndSomeComputations()
        {
            //https://social.msdn.microsoft.com/Forums/en-US/9cd08776-d7fa-450f-a1cf-d187fd6e023d/addrow-not-working-in-datatables?forum=csharpgeneral
            InitializePropertiesRowForAllFaelle();
            var computeService = new ValidationsFirst();
            computeService.DoFirstValidationsAndComputations();
        }

        /// <summary>
        /// Adds one properties row per Fall row, linked through Fall_ID, with every flag false,
        /// every string empty and AnzahlFaelle 0. Each call adds another full set of rows, so this
        /// should run once per loaded dataset.
        /// </summary>
        private void InitializePropertiesRowForAllFaelle()
        {
            ApplicationDataDTO.DSPatients.Fall.ForEach(f =>
            {
                var propertiesRow = ApplicationDataDTO.DSPatients.Properties.NewPropertiesRow();
                propertiesRow.Fall_ID = f.ID_Fall;
                propertiesRow.IsFallBadAtFirstValidation = false;
                propertiesRow.GesamtbetrachtungFallart = string.Empty;
                propertiesRow.IsFallBadForEQ = false;
                propertiesRow.IsFallBadForKB = false;
                propertiesRow.FallKJInnerAusserStatus = string.Empty;
                propertiesRow.FallEQInnerAusserStatus = string.Empty;
                propertiesRow.PrimaerFallart = string.Empty;
                propertiesRow.AnzahlFaelle = 0;
                propertiesRow.PFFallart = string.Empty;
                propertiesRow.PosttherapeutischTumorfrei = string.Empty;
                propertiesRow.T = string.Empty;
                propertiesRow.N = string.Empty;
                propertiesRow.M = string.Empty;

                // The row only becomes part of the Properties table when added. NewPropertiesRow
                // alone leaves it detached.
                ApplicationDataDTO.DSPatients.Properties.AddPropertiesRow(propertiesRow);
            });
        }

        public void ComputeGesamtbetrachtung()
        {
            var gesamtbetrachtungService = new GesamtbetrachtungService();
            var gesamtbetrachtungDTO = gesamtbetrachtungService.FillGesamtbetrachtungDTO();

            ApplicationDataDTO.Gesamtbetrachtung = gesamtbetrachtungDTO;
        }

        /// <summary>
        /// DoValidations runs before both Auffaelligkeiten services. Each service's result is then
        /// placed in both the Standard and the Filtered slot as the same instance.
        /// </summary>
        public void ComputeAuffaeligkeitenKBAndEQ()
        {
            var validationService = new ValidationService();
            validationService.DoValidations();
            var computeAuffaelligkeitenKBService = new AuffaelligkeitenKBService();
            var auffaeligkeitenKBDTO = computeAuffaelligkeitenKBService.FillAuffaeligkeitenKBDTOFromAllYears();
            ApplicationDataDTO.AuffaeligkeitenKBStandardDTO = auffaeligkeitenKBDTO;
            ApplicationDataDTO.AuffaeligkeitenKBFilteredDTO = auffaeligkeitenKBDTO;

            var computeAuffaelligkeitenEQService = new AuffaelligkeitenEQService();
            var auffaeligkeitenEQDTO = computeAuffaelligkeitenEQService.FillAuffaeligkeitenEQDTOFromAllYears();
            ApplicationDataDTO.AuffaeligkeitenEQStandardDTO = auffaeligkeitenEQDTO;
            ApplicationDataDTO.AuffaeligkeitenEQFilteredDTO = auffaeligkeitenEQDTO;
        }

        /// <summary>
        /// Combines the computed Kennzahlen with the texts and types read from the Kennzahlenbogen
        /// XML. FillKennzahlenbogenWithValues takes no arguments and is called only after both
        /// ApplicationDataDTO slots hold the new DTO.
        /// </summary>
        public void ComputeKennzahlenbogen()
        {
            var kennzahlenService = new KennzahlenService();
            var kennzahlenDTO = new KennzahlenDTO();
            kennzahlenDTO = kennzahlenService.ComputeKennzahlenDTO();

            var xmlService = new XmlService();
            var kennzahlenbogenDataSource = xmlService.GetKennzahlenbogenTextAndTypesFromXML();

            // KennzahlenbogenDataSource and KennzahlenbogenDataSourceEmpty are given the same
            // object.
            var kennzahlenbogenDTO = new KennzahlenbogenDTO()
            { KennzahlenbogenDataSource = kennzahlenbogenDataSource, KennzahlenbogenDataSourceEmpty = kennzahlenbogenDataSource, KennzahlenDTO = kennzahlenDTO };

            ApplicationDataDTO.KennzahlenbogenStandardDTO = kennzahlenbogenDTO;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO = kennzahlenbogenDTO;


            var computeKennzahlenbogenService = new KennzahlenbogenService();
            computeKennzahlenbogenService.FillKennzahlenbogenWithValues();
        }

        public void ComputeBasisdatenKB()
        {
            var basisdatenKBService = new BasisdatenKBService();
            var basisdatenKBDTO = basisdatenKBService.FillBasisdatenKBDTO();

            ApplicationDataDTO.BasisdatenKBStandardDTO = basisdatenKBDTO;
            ApplicationDataDTO.BasisdatenKBFilteredDTO = basisdatenKBDTO;
        }

        public void ComputeBasisdatenEQ()
        {
            var basisdatenEQService = new BasisdatenEQService();
            var basisdatenEQDTO = basisdatenEQService.FillBasisdatenEQDTO();

            ApplicationDataDTO.BasisdatenEQStandardDTO = basisdatenEQDTO;
            ApplicationDataDTO.BasisdatenEQFilteredDTO = basisdatenEQDTO;

        }

        /// <summary>
        /// Unlike the other Compute methods, only the Standard slot is set here.
        /// </summary>
        public void ComputeMatrixEQ()
        {
            var matrixService = new MatrixService();
            var matrixDTO = matrixService.FillMatrixDTO();
            ApplicationDataDTO.MatrixStandardDTO = matrixDTO;
        }

        /// <summary>
        /// Builds the DFS and OAS Kaplan-Meier DTOs from the same service. It also replaces
        /// ApplicationDataDTO.LayoutHelperData with a fresh object whose selected Kaplan-Meier tab
        /// is DFS, dropping any earlier layout state.
        /// </summary>
        public void ComputeKaplanMeier()
        {
            var service = new KaplanMeierService();
            var kmPatientsDFSDTO = service.FillKMPatientsDFSStandardDTO();
            var kmPatientsOASDTO = service.FillKMPatientsOASStandardDTO();
            var kmDTO = new KaplanMeierDTO();
            kmDTO.KMPatientsDFSStandard = kmPatientsDFSDTO;
            kmDTO.KMPatientsOASStandard = kmPatientsOASDTO;
            ApplicationDataDTO.KaplanMeierDTO = kmDTO;
            var layoutDTO = new LayoutHelperData();
            layoutDTO.SelectedTabPageIndexAtKaplanMeierUnser = (int)LayoutKaplanMeierTabPageIndexEnum.DFS;
            ApplicationDataDTO.LayoutHelperData = layoutDTO;
        }

        /// <summary>
        /// Two forms are accepted. Exactly three arguments are read by position as registration
        /// number, year and XML path. Six or more are read as flag/value pairs. Any other count
        /// keeps the defaults and leaves ParameterSource unset.
        /// </summary>
        public CommandLineData GetCommandLineArgumentsData()
        {
            var cld = new CommandLineData();
            cld.RegNr = "";
            cld.KennzahlenJahr = 0;
            cld.XMLFilePath = "";

            // Extract the arguments args from commandline. Omit the first, because it contains the relative path to the executeable file
            var args = Environment.GetCommandLineArgs().Skip(1).ToArray();
            if (args.Length == 3)
            {
                // Positional form, for example "123 2023 file.xml", gives RegNr "123",
                // KennzahlenJahr 2023 and XMLFilePath "file.xml".
                cld.RegNr = RTUtils.CStrErr(args[0]);
                cld.KennzahlenJahr = RTUtils.CInt32Err(args[1]);
                cld.XMLFilePath = RTUtils.CStrErr(args[2]);
                // Both forms set the source to FromCommandLine, so CallbackHelper never calls back for a
                // command-line start.
                cld.ParameterSource = Constants.CommandLineParameterSource.FromCommandLine.ToDescription();
            }
            else if (args.Length >= 6)
            {
                cld.ParameterSource = Constants.CommandLineParameterSource.FromCommandLine.ToDescription();

                // Only indexes 0 to 4 are checked as flags, so a flag must appear among the first
                // five arguments. Since there are at least six arguments, args[i + 1] is always in
                // range.
                for (int i = 0; i < 5; i++)
                {
                    // Flags are matched by substring, in the order reg, year, path. For "-reg 123
                    // -year 2023 -path x.xml", the values 123, 2023 and x.xml are taken from the
                    // argument after each flag.
                    if (args[i].Contains("reg")) cld.RegNr = RTUtils.CStrErr(args[i + 1]);
                    else if (args[i].Contains("year")) cld.KennzahlenJahr = RTUtils.CInt32Err(args[i + 1]);
                    else if (args[i].Contains("path")) cld.XMLFilePath = RTUtils.CStrErr(args[i + 1]);
                    else continue;
                }
            }

            return cld;
        }

    }
}
