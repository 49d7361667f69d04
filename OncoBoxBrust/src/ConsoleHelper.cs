/*
 * Prints each case's number and the PrimaerFallart of its first properties row to the console, so
 * InitializePropertiesRowForAllFaelle must have added those rows first.
 */
using System.Linq;
using OncoBoxBrust.BusinessLogic;

namespace OncoBoxBrust
{
    public static class ConsoleHelper
    {
        public static void ShowPrimaerfallartenForAllFaelle()
        {
            ApplicationDataDTO.DSPatients.Fall.ForEach(r =>
            {
                System.Console.WriteLine($"Fallnummer {r.FallNummer} - {r.GetPropertiesRows().FirstOrDefault().PrimaerFallart}");
            });
        }
    }
}
