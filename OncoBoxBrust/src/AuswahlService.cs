namespace OncoBoxBrust
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using OncoBoxBrust.Entities;

  /// <summary>
  /// The selection service class.
  /// </summary>
  public class AuswahlService
  {
    /// <summary>
    /// GetZentrumInfoByRegNr
    /// </summary>
    public ZentrumInfoDTO GetZentrumInfoByRegNr( List<ZentrumInfoDTO> zentrumInfoList, string aSelectedRegNr )
    {
      // An empty DTO, never null, is returned when no entry matches the number or several entries
      // do.
      var lResult = new ZentrumInfoDTO();
      if (zentrumInfoList.Count() > 0 && zentrumInfoList.Where( r => r.RegNr == aSelectedRegNr ).Count() == 1)
        lResult = zentrumInfoList.Where( r => r.RegNr == aSelectedRegNr ).FirstOrDefault();
      return lResult;
    }

    /// <summary>
    /// Gets a Dictonary befüllt mit den Kennzahlenjahren und ihrem Anzeigetext.
    /// </summary>
    /// <returns>Das aktuelle Jahr und die zwei Vorjahre mit ihrem Anzeigetext.</returns>
    public Dictionary<int, string> GetKennzahlenjahrCmbItems()
    {
      var lItems = new Dictionary<int, string>();
      var lCurrentYear = DateTime.Now.Year;
      // Adds three distinct years, oldest first: for current year Y the keys are Y-2, Y-1 and Y,
      // so Add never meets a duplicate key.
      for (var i = lCurrentYear - 2; i <= lCurrentYear; i++)
      {
        var jahrText = LayoutUtilities.SetKennzahlenJahrAuditJahrText(i);
        lItems.Add( i, jahrText );
      }
      return lItems;
    }
  }
}
