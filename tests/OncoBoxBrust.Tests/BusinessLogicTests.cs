/*
 * Checks the helpers of the business logic on fixed values. A date written by the XML builder
 * comes back in the dd.MM.yyyy form, and an empty, absent or differently formatted date reads as
 * DateTime.MinValue. Text and numbers are converted to int with a fallback on failure. Percentages
 * come out as German text whatever the thread culture is, and the year list includes both of its
 * bounds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.BusinessLogic.XML;
using OncoBoxBrust.Entities;
using Xunit;

namespace OncoBoxBrust.Tests
{
    public class BusinessLogicTests
    {
        [Fact]
        public void XmlDatesRoundTripThroughTheExportAndAMissingDateIsMinValue()
        {
            var ds = new DSPatientBrust();
            // WriteInfoXml runs the row through the real XML builder and parses the output, so
            // these assertions see exactly what an export would write.
            XElement dated = WriteInfoXml(ds.InfoXML.AddInfoXMLRow(new DateTime(2021, 3, 5), "Doku", "1"));
            XElement undated = WriteInfoXml(ds.InfoXML.AddInfoXMLRow(DateTime.MinValue, "Doku", "1"));

            Assert.Equal("05.03.2021", dated.Element("DatumXML").Value);
            Assert.Equal(new DateTime(2021, 3, 5), Utils.FormatDateFromXML(dated.Element("DatumXML")));
            Assert.Equal("", undated.Element("DatumXML").Value);
            Assert.Equal(DateTime.MinValue, Utils.FormatDateFromXML(undated.Element("DatumXML")));
            // Element returns null when the written info element has no Sterbedatum, and MinValue
            // is expected then as well as for the empty element above.
            Assert.Equal(DateTime.MinValue, Utils.FormatDateFromXML(dated.Element("Sterbedatum")));
            // The ISO form is not the dd.MM.yyyy form the export writes, so it is read as no date
            // and not as 5 March.
            Assert.Equal(DateTime.MinValue, Utils.FormatDateFromXML(new XElement("DatumXML", "2021-03-05")));
            Assert.True(Utils.isValueEmpty(DateTime.MinValue));
            Assert.False(Utils.isValueEmpty(new DateTime(2021, 3, 5)));
        }

        [Fact]
        public void CInt32ErrReadsTextDecimalAndDoubleAndGivesZeroOnFailure()
        {
            Assert.Equal(64, "64".CInt32Err());
            Assert.Equal(0, "".CInt32Err());
            Assert.Equal(0, "n.d.".CInt32Err());
            Assert.Equal(18, 18m.CInt32Err());
            // 66.6667 becomes 67, so the value is rounded, not cut off to 66.
            Assert.Equal(67, 66.6667.CInt32Err());
            // Unlike CInt32Err, which gives 0 for empty text, this variant marks empty text as
            // -100.
            Assert.Equal(-100, RTUtils.CInt32ErrIfStrEmptyToMinusOneHundred(""));
        }

        [Fact]
        public void PercentagesAreGermanTextInEveryCultureAndNennerZeroGivesTheFallbackText()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Switching to en-GB shows that the comma in the result does not come from the current
            // culture. The finally block puts the old culture back so that later tests on this
            // thread are not affected.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(Constants.EN_GB_Culture);
            try
            {
                // Six of eight gives 0.75, written with a decimal comma, two decimals and a
                // percent sign. The second argument is divided by the first, and a zero first
                // argument gives the fallback text or the text passed third.
                Assert.Equal("75,00%", Utils.ComputeProzentWithProzentZeichen(8, 6));
                Assert.Equal(ConstantsKB.NichtDefiniert, Utils.ComputeProzentWithProzentZeichen(0, 0));
                Assert.Equal("-", Utils.ComputeProzentWithProzentZeichen(0, 0, "-"));
                // The reverse conversion drops the percent sign and reads the comma as the decimal
                // point; the fallback text reads as 0.
                Assert.Equal(75m, Utils.ConvertGermanStringWithDecimalPointToDecimal("75,00%"));
                Assert.Equal(0m, Utils.ConvertGermanStringWithDecimalPointToDecimal(ConstantsKB.NichtDefiniert));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void YearListIncludesBothBounds()
        {
            Assert.Equal(new List<int> { 2020, 2021, 2022 }, Utils.GetYearList(2020, 2022));
        }

        private static XElement WriteInfoXml(DSPatientBrust.InfoXMLRow row)
        {
            // The writer must be disposed before ToString so that its buffered output reaches the
            // StringWriter.
            var text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                new XMLBuilder().WriteInfoInfoXml(writer, row);
            }
            return XElement.Parse(text.ToString());
        }
    }
}
