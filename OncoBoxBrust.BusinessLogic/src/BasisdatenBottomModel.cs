namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Basic dashboard data, counted by sex, with all values held as display strings.
    /// </summary>
    public class BasisdatenBottomModel  //to tell it the Dashboard class
    {
        public string ErkrankungText { get; set; }
        public string Frauen { get; set; }
        public string Maenner { get; set; }
        public string PrimaerfaelleGesamt { get; set; }
    }
}
