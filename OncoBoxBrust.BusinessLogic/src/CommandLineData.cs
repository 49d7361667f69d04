/*
 * Carries the registration number, indicator year, XML file path, callback pointer and parameter
 * source.
 */
namespace OncoBoxBrust.BusinessLogic
{
    public class CommandLineData
    {
        public string RegNr { get; set; }
        public int KennzahlenJahr { get; set; }
        public string XMLFilePath { get; set; }
        public int CallbackPointer { get; set; } 
        public string ParameterSource { get; set; }
    }
}
