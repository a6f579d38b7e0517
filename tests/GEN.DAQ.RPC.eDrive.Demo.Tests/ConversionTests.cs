/*
 * Pins the exact text Conversion gives for measured values, times, change-overs and byte counts,
 * how typed text is read back into numbers, and its unit conversions, so any change in rounding,
 * prefix choice or separators fails here.
 */
using System.Drawing;
using System.Globalization;
using Xunit;

namespace GEN.DAQ.RPC.eDrive.Demo.Tests
{
    public class ConversionTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and makes the
        /// decimal separator a point, which all expected strings rely on.
        /// </summary>
        public ConversionTests()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void MeasuredValuesGetAnEngineeringPrefix()
        {
            // 12345 is 12.345 k, rounded to four significant digits as 12.35 k; the unit argument
            // does not appear in the returned text.
            Assert.Equal("12.35 k", Conversion.ConvertDoubleToString(12345, 4, "V"));
            Assert.Equal("1.5 k", Conversion.ConvertDoubleToStringTrimmed(1500, 4, "W"));
            Assert.Equal("1.20 m", Conversion.ConvertDoubleToStringDecAcc(0.0012, 2, "A"));
            Assert.Equal("2 M", Conversion.ConvertDoubleToStringDecAccTrimmed(2e6, 3, "Hz"));
            Assert.Equal("50 k", Conversion.ConvertFrequencyToString(50000));
            Assert.True(Conversion.ConvertDoubleToValueAndDelimiter(-4.5e-9, 1, "s", false, "yzafpnµm kMGTPEZY", out string strValue, out char chrDelimeter));
            Assert.Equal("-4.5", strValue);
            Assert.Equal('n', chrDelimeter);
        }

        [Fact]
        public void EngineeringFormattingEdgeCases()
        {
            // A value without a prefix, the rounding that moves to the next prefix, and NaN.
            Assert.Equal("12.00 ", Conversion.ConvertDoubleToString(12, 4, null));
            // 999.99 rounded to four digits is 1000, which must move up to the k prefix as 1.000
            // k.
            Assert.Equal("1.000 k", Conversion.ConvertDoubleToString(999.99, 4, null));
            Assert.Equal("0.5 ", Conversion.ConvertFrequencyToString(0.5));
            Assert.Equal(Conversion.InvalidValue, Conversion.ConvertDoubleToString(double.NaN, 4, null));
            Assert.False(Conversion.ConvertDoubleToValueAndDelimiter(double.NaN, 1, null, false, "yzafpnµm kMGTPEZY", out _, out _));
        }

        [Fact]
        public void TimesAndChangeOversAreShown()
        {
            // 3725.9 s is 1 h 2 min 5.9 s; the fraction is dropped and the sign is set apart by a
            // space.
            Assert.Equal("- 1:02:05", Conversion.SecToHourStr(-3725.9));
            Assert.Equal("1:02:05.5", Conversion.ConvertSecondsToString(3725.5, 1));
            // 90000 s is one day plus one hour, shown with a day count in front, while exactly
            // 86400 s below stays as 24 hours.
            Assert.Equal("-1 1:00:00", Conversion.ConvertSecondsToString(-90000, 0));
            Assert.Equal("24:00:00", Conversion.ConvertSecondsToString(86400, 0));
            // With a change-over of 60, 3725.5 is 62 whole units with 5.5 left, giving 62:05.5.
            Assert.Equal("62:05.5", Conversion.ConvertChangeOverToString(3725.5, 1, 60, "s"));
            Assert.Equal("-1:30", Conversion.ConvertChangeOverToString(-90, 0, 60, "s"));
        }

        [Fact]
        public void SecondsRoundingCarriesIntoMinutesAndSeconds()
        {
            // Rounding 59.6 to whole seconds gives 60, which must carry into the minutes rather
            // than show as 60 seconds.
            Assert.Equal("0:01:00", Conversion.ConvertSecondsToString(59.6, 0));
            Assert.Equal("0:00:01.000", Conversion.ConvertSecondsToString(0.9996, 3));
            Assert.Equal("1:00:00.00", Conversion.ConvertSecondsToString(3599.999, 2));
        }

        [Fact]
        public void ChangeOverCountBeyondIntRangeIsKept()
        {
            // 3e11 over 60 is 5e9, above int.MaxValue, and must still come out whole.
            Assert.Equal("5000000000:00", Conversion.ConvertChangeOverToString(3e11, 0, 60, "s"));
        }

        [Fact]
        public void SmallChangeOverValuesFallBackToEngineeringFormat()
        {
            // Values below the change-over of 60 use the engineering format instead; a negative
            // change-over gives an empty string.
            Assert.Equal("30.00 ", Conversion.ConvertChangeOverToString(30, 2, 60, "s"));
            Assert.Equal("500.0 m", Conversion.ConvertChangeOverToString(0.5, 0, 60, "s"));
            Assert.Equal("", Conversion.ConvertChangeOverToString(90, 0, -1, "s"));
        }

        [Fact]
        public void ByteCountsAreShownWithBinaryPrefix()
        {
            Assert.Equal("512", Conversion.ConvertToBytes(512));
            // 768 is 768/1024 = 0.75 K and 1610612736 is 1.5 times 1024 cubed, so 1.50 G; counts
            // below 1024 stay plain.
            Assert.Equal("0.75 K", Conversion.ConvertToBytes(768));
            Assert.Equal("1.50 G", Conversion.ConvertToBytes(1610612736));
            Assert.Equal("0", Conversion.ConvertToBytes(0));
        }

        [Fact]
        public void TypedValuesAreRead()
        {
            // Surrounding spaces are ignored and a trailing prefix letter scales the number;
            // 07:46:08 is 7*3600 + 46*60 + 8 = 27968.
            Assert.Equal(2000, Conversion.ConvertStringToDouble(" 2k "), 9);
            Assert.Equal(3e-6, Conversion.ConvertStringToDouble("3µ"), 15);
            Assert.Equal(90, Conversion.ConvertStringToChangeOver("1:30", 60), 9);
            Assert.Equal(27968, Conversion.ConvertStringToSeconds("07:46:08"), 9);
        }

        [Fact]
        public void TypedValueRulesAndInvalidInput()
        {
            // Lower-case m means milli, u is read like µ and exponent notation works, but a prefix
            // letter inside the number, blank text or unparsable parts yield NaN.
            Assert.Equal(3e-6, Conversion.ConvertStringToDouble("3u"), 15);
            Assert.Equal(4e-3, Conversion.ConvertStringToDouble("4m"), 15);
            Assert.Equal(1000, Conversion.ConvertStringToDouble("1e3"), 9);
            Assert.True(double.IsNaN(Conversion.ConvertStringToDouble("1k5")));
            Assert.True(double.IsNaN(Conversion.ConvertStringToDouble("  ")));
            Assert.Equal(-90, Conversion.ConvertStringToChangeOver("-1:30", 60), 9);
            Assert.Equal(120, Conversion.ConvertStringToChangeOver("2:", 60), 9);
            Assert.True(double.IsNaN(Conversion.ConvertStringToChangeOver("1:x", 60)));
            Assert.True(double.IsNaN(Conversion.ConvertStringToChangeOver("", 60)));
            Assert.True(double.IsNaN(Conversion.ConvertStringToSeconds("noon")));
        }

        [Fact]
        public void UnitsAreConverted()
        {
            Assert.Equal(1, Conversion.ConvertMMToInch(25.4), 9);
            Assert.Equal(25.4, Conversion.ConvertPointsToMM(72), 9);
            Assert.Equal(72, Conversion.ConvertMMToPoint(25.4), 9);
            Assert.Equal(25.4, Conversion.ConvertXPixelsToMM(96, 96), 9);
            Assert.Equal(48, Conversion.ConvertYMMToPixels(12.7, 96), 9);
            // The colour packs red into the high byte down to blue, leaving alpha out.
            Assert.Equal(0x123456u, Conversion.ConvertColorToRGBUint(Color.FromArgb(255, 0x12, 0x34, 0x56)));
            Assert.Equal(212, Conversion.ConvertCelciusToFahrenheit(100), 9);
            Assert.Equal(273.15, Conversion.ConvertCelciusToKelvin(0), 9);
            Assert.True(double.IsNaN(Conversion.ConvertCelciusToKelvin(double.NaN)));
        }
    }
}
