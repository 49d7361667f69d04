/*
 * Copies fixed texts and counted results into the rows of the filtered indicator sheet that
 * already exist, changing each row object in place. Each assignment finds its row again by
 * matching Nr against the description of a KennzahlNr member. It then sets one field from one of
 * these sources: a resource property, the description of a KennzahlType or KennzahlCategory
 * member, the Count of a list in KennzahlenDTO, or a call to
 * Utils.ComputeProzentWithProzentZeichen or GetDatenqualitatText. Rows and count lists are shared
 * state reached through ApplicationDataDTO, and this method only reads Count from the lists. The
 * KennzahlType written to a row decides which of its fields get filled.
 */
using System;
using System.Data;
using System.Linq;

namespace OncoBoxBrust.BusinessLogic
{
    public partial class KennzahlenbogenService
    {
        /// <summary>
        /// Fills the rows that already exist on the filtered indicator sheet, changing them in
        /// place. It never adds or removes a row. Each row is found by comparing its Nr with the
        /// description string of a KennzahlNr member, so the data source must already hold one row
        /// for each of the 24 numbers used below. If a number has no row, FirstOrDefault yields
        /// null and the first assignment for that number throws a NullReferenceException. In that
        /// case the rows before it stay filled and the rows after it stay untouched. If two rows
        /// share a number, only the first one found is filled. A field that is not assigned for a
        /// row keeps whatever value it held before, so running the method again never clears it.
        /// </summary>
        public void FillKennzahlenbogenWithValues()
        {
            // Nr is the key that every later lookup for this row searches for. Writing back the
            // same description string keeps that key. Any other value here would make the
            // remaining lines for this number find no row and throw.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01);
            // The assignment to a property of the FirstOrDefault result compiles only because the
            // row type is a reference type. So the text lands on the row object that the data
            // source itself holds. The resource suffix _1 has no leading zero while the enum
            // member is Nr01, and that pairing has to be kept by hand for every indicator.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_1;
            // Each lookup starts again at the first row and stops at the first row whose Nr
            // matches. ToDescription is evaluated once for every row tested. So the 01 row is
            // found anew for each of its twelve fields. Over the whole method there are 231 such
            // searches.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_1;
            // This indicator has no plausibility limits. Assigning an empty string clears any
            // older value in the cell instead of leaving it in place.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().Plausibilitaetsgrenzen = String.Empty;
            // Normal rows get their counts, percentage and data-quality text in this block. The
            // NotComputed rows further down get no counts at all.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            // Category, like type, is stored as the description string of the enum member, not as
            // the enum value. Code that groups or filters rows by category has to compare against
            // the same ToDescription result. Twenty-one of the twenty-four rows get
            // NichtBeschranktAufPrimaerfaelle.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            // The resource property is spelled ZahlerText_1, without the e, while the row field is
            // ZaehlerText. Both names have to be used exactly as written. This label goes with the
            // count that Kennzahl01Zaehler supplies a few lines further on.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_1;
            // The two labels are fixed resource text. Only the Nenner, Zaehler and Prozent cells
            // change with the counts, so a later call with other lists refreshes the numbers while
            // the labels stay the same.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_1;
            // The counts come from the Kennzahl01 lists in KennzahlenDTO. Those lists must be
            // built, and not null, for the current filter before this method runs, because the
            // sheet shows only what they hold at call time. int.ToString gives a plain whole
            // number with no separators.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl01Zaehler.Count.ToString();
            // An empty Kennzahl01Nenner list gives Count 0, so the cell reads "0" and not an empty
            // string. A null list throws here instead. The numerator cell has already been written
            // by then, and every row after 01 stays as it was.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl01Nenner.Count.ToString();
            // The helper takes the denominator first and the numerator second, and every call in
            // this method keeps that order. For example, 30 entries in the Zaehler list against 40
            // in the Nenner list is a 75 percent share. The case of an empty Nenner list is left
            // to the helper.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl01Nenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl01Zaehler.Count);
            // The data-quality text is looked up by the enum member, not by the Nr string.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr01)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr01);

            // Indicator 02 follows the same pattern as 01, except that its limits come from the
            // resources instead of being cleared.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02);
            // This line runs only when the Nr lookup for 02 found a row. If it had not, the
            // exception would have left row 01 fully written and every row from 02 on unchanged.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_2;
            // The target text is written as the resource gives it. Nothing in this method compares
            // it with the percentage computed for the row, so the sheet shows both side by side
            // without any check between them.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_2;
            // The resource family is Plausibilitatsgrenzen_, without the e that the row field
            // Plausibilitaetsgrenzen has. Ten rows take their limits from this family: 02, 03, 05,
            // 09, 10, 14, 16, 19, 10B and 11B.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().Plausibilitaetsgrenzen = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Plausibilitatsgrenzen_2;
            // Setting this type string alone does not choose which lines run next. The count,
            // percentage and data-quality lines that follow are kept in step with Normal only by
            // hand. A change of type needs a matching change to those lines.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            // Numerator label for 02. Each indicator's label, resource suffix and KennzahlenDTO
            // lists share one number, and that shared number is the only link between them.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_2;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_2;
            // The cell shows Kennzahl02Zaehler.Count exactly as it stands. This method does not
            // relate it to the denominator list in any way. It only reads the two Count values
            // side by side.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl02Zaehler.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl02Nenner.Count.ToString();
            // The helper gets Count values that are read again, not parsed back from the cells
            // just written. With 8 entries in Kennzahl02Nenner and 2 in Kennzahl02Zaehler, the
            // call receives (8, 2), a share of one quarter.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl02Nenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl02Zaehler.Count);
            // GetDatenqualitatText gets Nr02 as its only argument. Its result overwrites whatever
            // the cell held from an earlier call.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr02)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr02);

            // Indicator 03 is NotComputed. It gets its definition, target, limits and numerator
            // and denominator texts. Zaehler, Nenner, Prozent and Datenqualitaet are not written,
            // so they keep whatever the row held before.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr03)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr03);
            // Row 03 still gets its definition, target and limit texts. On the sheet it therefore
            // reads like a full row, apart from its result cells.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr03)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_3;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr03)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_3;
            // Limits come from Plausibilitatsgrenzen_3 even though no percentage is computed for
            // 03. This method puts no number next to these limits.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr03)).FirstOrDefault().Plausibilitaetsgrenzen = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Plausibilitatsgrenzen_3;
            // This type string is the only record of this row's kind. The count lines that are
            // absent from this block leave no marker of their own. Readers of the row have to go
            // by KennzahlType, not by whether the count cells hold values.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr03)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.NotComputed);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr03)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            // 03 is the only NotComputed row that gets numerator and denominator labels. 08, 09,
            // 10, 11, 13b, 14, 18 and 20 get none. No Kennzahl03 list is read here.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr03)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_3;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr03)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_3;

            // Indicator 04 is a Normal row with no limits, so the cell is cleared as it is for 01.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04);
            // The _4 resources, Nr04 and the Kennzahl04 lists belong together only through their
            // shared number. No table in this method maps one to another.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_4;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_4;
            // String.Empty leaves a cell that is empty but not null. Rows such as 06, whose limits
            // are never assigned, keep whatever they held before. Seven rows are cleared this way:
            // 01, 04, 07, 15, 17, 18 and 18B.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().Plausibilitaetsgrenzen = String.Empty;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_4;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_4;
            // From here on Nenner is written before Zaehler. The two assignments do not depend on
            // each other, so their order has no effect.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl04Nenner.Count.ToString();
            // With 12 entries in Kennzahl04Nenner and 3 in Kennzahl04Zaehler, this row shows
            // Nenner "12" and Zaehler "3". The helper call that follows receives (12, 3), three
            // out of twelve.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl04Zaehler.Count.ToString();
            // The denominator is again passed first, as in every other percentage call.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl04Nenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl04Zaehler.Count);
            // The only argument passed is Nr04. Nothing from the cells written above is handed to
            // GetDatenqualitatText, so the order relative to the count lines does not change its
            // input.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr04)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr04);

            // Indicator 05 is a Normal row whose limits come from the resources.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05);
            // Twelve of the fourteen Normal rows get the full set of twelve assignments, from Nr
            // through Datenqualitaet. 06 and 12 skip Plausibilitaetsgrenzen and get eleven.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_5;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_5;
            // Limits for 05 come from the resource family. Limits are never derived from the
            // counts in this method.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().Plausibilitaetsgrenzen = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Plausibilitatsgrenzen_5;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            // The category is written again on every call, so a category string that some other
            // code changed on this row is reset each time.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_5;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_5;
            // Each count list is read twice in a Normal block, once for its cell and once for the
            // helper. This method never changes the lists, so both reads give the same Count.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl05Nenner.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl05Zaehler.Count.ToString();
            // The helper's return value goes straight into Prozent. This method adds no rounding
            // or formatting of its own.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl05Nenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl05Zaehler.Count);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr05)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr05);

            // Indicator 06 is a Normal row, but nothing assigns its Plausibilitaetsgrenzen. Unlike
            // 01 or 04, that cell is not cleared and keeps its previous value.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06);
            // From 06 onward the count lists must also exist. Every list read in this method must
            // be non-null. That means the Zaehler and Nenner lists of the fourteen Normal rows
            // plus Kennzahl13aZaehler, twenty-nine lists in all.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_6;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_6;
            // Type follows the target directly here because the limits line is absent. This
            // changes nothing, since no assignment reads another.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_6;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_6;
            // If both Kennzahl06 lists are empty, the cells read "0" and "0" and the helper
            // receives (0, 0).
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl06Nenner.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl06Zaehler.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl06Nenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl06Zaehler.Count);
            // 06 still gets its data-quality text although its limits cell is left alone. Data
            // quality does not depend on whether limits were written.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr06)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr06);

            // Indicator 07 is a Normal row with no limits, so the cell is cleared.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07);
            // 07 uses the same shape as 01 and 04: twelve assignments with the limits cleared. 15,
            // 17 and 18B follow the same pattern.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_7;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_7;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().Plausibilitaetsgrenzen = String.Empty;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            // Numerator label for 07. Sixteen rows get numerator and denominator labels: the
            // fourteen Normal rows, NotComputed row 03 and OnlyAnzahl row 13a.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_7;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_7;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl07Nenner.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl07Zaehler.Count.ToString();
            // Fourteen percentage calls are made in the method, one for each Normal row. Neither
            // 13a nor any NotComputed row gets one.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl07Nenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl07Zaehler.Count);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr07)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr07);

            // Indicator 08 is NotComputed. It gets no limits, no numerator or denominator texts
            // and no counts. Only its definition, target, type, category and data-quality text are
            // written.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr08)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr08);
            // 08 gets six assignments and no limits, so its Plausibilitaetsgrenzen cell keeps its
            // old content, as for 06, 11, 12, 13a, 13b and 20.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr08)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_8;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr08)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_8;
            // Zaehler, Nenner and Prozent are never written for 08, so older values in those cells
            // survive a call. Only this type string tells a reader to disregard them.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr08)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.NotComputed);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr08)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            // Data quality is still requested for 08 although no counts are shown.
            // GetDatenqualitatText is called for nineteen rows, that is, all except 03, 10, 11,
            // 13b and 14.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr08)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr08);

            // Indicator 09 is NotComputed. It gets limits and a data-quality text, but no
            // numerator or denominator texts and no counts.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr09)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr09);
            // Had the 09 row been missing, the exception on its Nr line would have left 01 through
            // 08 filled and 09 onward untouched.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr09)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_9;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr09)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_9;
            // 09 is one of four NotComputed rows whose limits come from resources. The others are
            // 03, 10 and 14.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr09)).FirstOrDefault().Plausibilitaetsgrenzen = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Plausibilitatsgrenzen_9;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr09)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.NotComputed);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr09)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            // 09 and 18 are NotComputed rows that get both limits handling and a data-quality
            // text, but no labels or counts.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr09)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr09);

            // Indicator 10 is NotComputed. Only its definition, target, limits, type and category
            // are written, and Datenqualitaet is left as it was.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10);
            // Row 10 and row 10B are separate rows. Each lookup finds only the row whose Nr equals
            // its own description, and this holds as long as Nr10 and Nr10B have different
            // descriptions.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_10;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_10;
            // Limits for 10 come from Plausibilitatsgrenzen_10. 10B takes its own from the _10b
            // resource.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10)).FirstOrDefault().Plausibilitaetsgrenzen = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Plausibilitatsgrenzen_10;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.NotComputed);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            // Indicator 11 is NotComputed. It gets no limits, no texts, no counts and no
            // data-quality text, so those fields keep their previous values.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11);
            // 11 gets five assignments, the fewest of any row, tied with 13b. That is Nr,
            // definition, target, type and category.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_11;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_11;
            // 11 is NotComputed while 11B is Normal. The two rows differ in kind, not only in
            // category.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.NotComputed);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            // Indicator 12 is a Normal row with counts and a percentage. Its
            // Plausibilitaetsgrenzen is never assigned and keeps its previous value.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12);
            // 12 takes the Normal path without a limits line, the same as 06.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_12;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_12;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_12;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_12;
            // Counts for 12 come from Kennzahl12Nenner and Kennzahl12Zaehler. No list for a plain
            // 13 is read, because the 13 indicators appear only as 13a and 13b.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl12Nenner.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl12Zaehler.Count.ToString();
            // With 20 entries in Kennzahl12Nenner and 5 in Kennzahl12Zaehler, the helper receives
            // (20, 5), one quarter.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl12Nenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl12Zaehler.Count);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr12)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr12);

            // Indicator 13a is the only OnlyAnzahl row. Only the numerator count is written, and
            // nothing is read from a 13a denominator list. Nenner and Prozent are never assigned,
            // so they keep their previous values. The denominator text is still set.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13a)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13a);
            // 13a and 13b are separate KennzahlNr members with their own rows. Their enum members
            // and resources both use a lower-case letter, unlike 10B, 11B and 18B, whose enum
            // members use an upper-case B.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13a)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_13a;
            // The 13a target is set like any other. No count is compared with it here.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13a)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_13a;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13a)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.OnlyAnzahl);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13a)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            // This label goes with the single count written for 13a.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13a)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_13a;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13a)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_13a;
            // Only the numerator count is shown for 13a, so no Prozent is computed for it.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13a)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl13aZaehler.Count.ToString();
            // An OnlyAnzahl row still gets a Datenqualitaet text, just as the Normal rows do.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13a)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr13a);

            // Indicator 13b is NotComputed. Only its definition, target, type and category are
            // written.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13b)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13b);
            // A row for 13b has to exist even though only five fields are written. Otherwise the
            // Nr lookup just above throws and rows 14 onward stay untouched.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13b)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_13b;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13b)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_13b;
            // 13b and 11 get the same five assignments. Neither has limits handling or a
            // data-quality call.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13b)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.NotComputed);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr13b)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            // Indicator 14 is NotComputed. It gets limits but no texts, no counts and no
            // data-quality text.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr14)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr14);
            // 14 differs from 13b only by its limits assignment. Neither gets a data-quality text.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr14)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_14;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr14)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_14;
            // Limits for 14 come from Plausibilitatsgrenzen_14 even though the row is NotComputed.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr14)).FirstOrDefault().Plausibilitaetsgrenzen = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Plausibilitatsgrenzen_14;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr14)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.NotComputed);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr14)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);

            // Indicator 15 is a Normal row with no limits, so the cell is cleared.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15);
            // 15 is a twelve-assignment Normal row with its limits cleared.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_15;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_15;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().Plausibilitaetsgrenzen = String.Empty;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_15;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_15;
            // With 25 entries in Kennzahl15Nenner and 20 in Kennzahl15Zaehler, Nenner shows "25"
            // and Zaehler "20". The helper then receives (25, 20), four fifths.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl15Nenner.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl15Zaehler.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl15Nenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl15Zaehler.Count);
            // Datenqualitaet is the last field of each block. A failure earlier in a block leaves
            // it at its previous value.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr15)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr15);

            // Indicator 16 is a Normal row with every field filled, with its limits taken from the
            // resources.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16);
            // 16 is filled completely: resource limits, counts, percentage and data quality.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_16;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_16;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().Plausibilitaetsgrenzen = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Plausibilitatsgrenzen_16;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_16;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_16;
            // Cells are written one at a time. If Kennzahl16Zaehler were null, Nenner would
            // already hold the new count while Zaehler, Prozent and Datenqualitaet kept their old
            // values, and rows 17 onward stayed untouched.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl16Nenner.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl16Zaehler.Count.ToString();
            // The denominator Kennzahl16Nenner goes first and the numerator second, matching the
            // helper's parameter order used throughout.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl16Nenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl16Zaehler.Count);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr16)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr16);

            // Indicator 17 is a Normal row with no limits, so the cell is cleared.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17);
            // 17 is the last numbered Normal row with cleared limits. After it, only 18B clears
            // its limits among the Normal rows.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_17;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_17;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().Plausibilitaetsgrenzen = String.Empty;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_17;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_17;
            // A null Kennzahl17Nenner throws here with 01 through 16 already written. The 17 row
            // is then part-way done: texts, type and category set, counts not.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl17Nenner.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl17Zaehler.Count.ToString();
            // Every percentage call in this method passes the Nenner list first. Swapping the
            // arguments would turn a (20, 5) call into (5, 20).
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl17Nenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl17Zaehler.Count);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr17)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr17);

            // Indicator 18 is NotComputed. Its limits are cleared and its data-quality text is
            // set, but it gets no numerator or denominator texts and no counts.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18);
            // 18 is the only NotComputed row that clears its limits with String.Empty. The others
            // either take resource limits or leave the cell alone.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_18;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_18;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18)).FirstOrDefault().Plausibilitaetsgrenzen = String.Empty;
            // 18 is NotComputed, while 18B further down is Normal. The two rows share a number but
            // not a kind.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.NotComputed);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            // 18's data-quality text comes from the Nr18 member. 18B gets its own from Nr18B.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr18);

            // Indicator 19 is a Normal row with every field filled, with its limits taken from the
            // resources.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19);
            // 19 is the last numbered indicator before the B rows and is filled with all twelve
            // fields.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_19;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_19;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().Plausibilitaetsgrenzen = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Plausibilitatsgrenzen_19;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_19;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_19;
            // Kennzahl19Nenner is read here and again in the helper call. Since this method
            // changes no list, both reads see the same Count.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl19Nenner.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl19Zaehler.Count.ToString();
            // With 10 entries in Kennzahl19Nenner and 10 in Kennzahl19Zaehler, the helper receives
            // (10, 10), the whole.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl19Nenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl19Zaehler.Count);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr19)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr19);

            // Rows 10B, 11B and 18B are filled after 19 and before 20. Each row is found by its
            // Nr, so the order of these blocks does not decide where the rows sit on the sheet;
            // the data source's own order does.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B);
            // The resource names use a lower-case b (KennzahlDef_10b, Sollvorgabe_10b and so on),
            // while the enum member is Nr10B.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_10b;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_10b;
            // Of the three B rows, 10B and 11B take resource limits and 18B clears its own.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().Plausibilitaetsgrenzen = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Plausibilitatsgrenzen_10b;
            // All three B rows are Normal. Each gets counts, a percentage and a data-quality text,
            // and only their category sets them apart from the other Normal rows.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            // 10B, 11B and 18B are the only rows marked BeschranktAufPrimaerfaelle. Every other
            // indicator here is NichtBeschranktAufPrimaerfaelle.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.BeschranktAufPrimaerfaelle);
            // ZahlerText_10b keeps both spellings of the resource family: the e is dropped from
            // Zaehler and the b is lower case.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_10b;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_10b;
            // The denominator list is named Kennzahl10bNenner with a lower-case b, while the
            // numerator list is Kennzahl10BZaehler with an upper-case B. The same split holds for
            // 11 and 18. Both names must be used exactly as they stand.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl10bNenner.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl10BZaehler.Count.ToString();
            // With 50 entries in Kennzahl10bNenner and 45 in Kennzahl10BZaehler, the cells show
            // "50" and "45" and the helper receives (50, 45), nine tenths.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl10bNenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl10BZaehler.Count);
            // GetDatenqualitatText gets the enum member Nr10B. The lower-case spelling appears
            // only in the resource and list names.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr10B)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr10B);

            // 11B follows the same pattern as 10B. It uses the Kennzahl11bNenner and
            // Kennzahl11BZaehler lists and restricts the category to primary cases.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B);
            // 11B must be a row of its own, distinct from row 11. Row 11 was filled as NotComputed
            // with five fields, while 11B gets the full Normal set.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_11b;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_11b;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().Plausibilitaetsgrenzen = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Plausibilitatsgrenzen_11b;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            // 11B is restricted to primary cases, just like 10B and 18B.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.BeschranktAufPrimaerfaelle);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_11b;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_11b;
            // If Kennzahl11bNenner were null, this line would throw after the 11B texts, type and
            // category were set. 11B's counts, and all of 18B and 20, would then keep their old
            // values.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl11bNenner.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl11BZaehler.Count.ToString();
            // Denominator Kennzahl11bNenner first, numerator Kennzahl11BZaehler second.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl11bNenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl11BZaehler.Count);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr11B)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr11B);

            // 18B is a Normal row with no limits, so the cell is cleared. Its counts come from
            // Kennzahl18bNenner and Kennzahl18BZaehler.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B);
            // 18B uses the resources ending in _18b with a lower-case b, like the other B rows.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_18b;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_18b;
            // Both 18 and 18B clear their limits. Only 18B shows counts.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().Plausibilitaetsgrenzen = String.Empty;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.Normal);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.BeschranktAufPrimaerfaelle);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().ZaehlerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.ZahlerText_18b;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().NennerText = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.NennerText_18b;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().Nenner = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl18bNenner.Count.ToString();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().Zaehler = ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl18BZaehler.Count.ToString();
            // The helper takes Kennzahl18bNenner (lower-case b) first and Kennzahl18BZaehler
            // (upper-case B) second.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().Prozent = Utils.ComputeProzentWithProzentZeichen(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl18bNenner.Count, ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenDTO.Kennzahl18BZaehler.Count);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr18B)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr18B);

            // Indicator 20 is NotComputed. It gets a data-quality text but no limits assignment,
            // no numerator or denominator texts and no counts.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr20)).FirstOrDefault().Nr = EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr20);
            // Row 20 is the last lookup. A call that returns normally has therefore written
            // definition, target, type and category on all 24 rows.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr20)).FirstOrDefault().Kennzahldefinition = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.KennzahlDef_20;
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr20)).FirstOrDefault().Sollvorgabe = MyResources.KBKennzahlenbogenForm.KBKennzahlenbogenResource.Sollvorgabe_20;
            // 20 is NotComputed and still gets a data-quality text, as 08, 09 and 18 do.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr20)).FirstOrDefault().KennzahlType = EnumUtils.ToDescription(ConstantsKB.KennzahlType.NotComputed);
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr20)).FirstOrDefault().KennzahlCategory = EnumUtils.ToDescription(ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            // This is the last cell the method writes. The row type decides how much of each row
            // was refreshed on this call.
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Where(r => r.Nr == EnumUtils.ToDescription(ConstantsKB.KennzahlNr.Nr20)).FirstOrDefault().Datenqualitaet = GetDatenqualitatText(ConstantsKB.KennzahlNr.Nr20);

        }
    }
}
