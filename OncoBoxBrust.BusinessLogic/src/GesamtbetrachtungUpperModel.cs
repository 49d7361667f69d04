/*
 * Holds four display strings. All are set by the constructor and can be changed later through
 * public setters. The count is kept as text, not as a number.
 */
namespace OncoBoxBrust.BusinessLogic {
    public class GesamtbetrachtungUpperModel {
        public string TextFirstColumnHeader { get; set; }
        public string Fallart { get; set; }
        public string Anzahl { get; set; }
        public string Kommentar { get; set; }
        public GesamtbetrachtungUpperModel(string firstText,string fallart, string anzahl,string kommentar) {
            TextFirstColumnHeader = firstText;
            Fallart = fallart;
            Anzahl = anzahl;
            Kommentar = kommentar;
            
        }


    }
}
