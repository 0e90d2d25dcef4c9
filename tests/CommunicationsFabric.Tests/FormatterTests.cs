/*
 * Tests SIFormatter's default four-digit output with SI prefixes, its compact formats, its
 * locale-independent rounding and its text for speech. A second class tests ArgMapMathEvaluator,
 * whose assignment expressions read their variables from an ArgMap and write the result back into
 * it.
 */
using System.Globalization;
using Keysight.TelleTra.AppLibrary;
using Xunit;

namespace CommunicationsFabric.Tests
{
	public class FormatterTests
	{
		[Theory]
		[InlineData(0.0123, "V", "12.30 mV")]
		[InlineData(1.0, "V", "1.000 V")]
		public void ValuesGetAnSiPrefixAndFourDigits(double value, string unit, string expected)
		{
			Assert.Equal(expected, new SIFormatter().SetUnit(unit).Format(value));
		}

		[Fact]
		public void CompactFormatsUseSignificantFiguresOrTheResolution()
		{
			// Across these cases the third argument decides trailing zeros: true gives "2.5 kHz"
			// and "1 V", while false keeps "25.0 %".
			Assert.Equal("2.5 kHz", new SIFormatter().SetUnit("Hz").SetCompactFormat(3, 0, true).Format(2500));
			Assert.Equal("1 V", new SIFormatter().SetUnit("V").SetCompactFormat(3, 0, true).Format(1.0));
			// A resolution of 0.001 rounds 1.23456 to 1.235.
			Assert.Equal("1.235 V", new SIFormatter().SetUnit("V").SetCompactFormat(0, 0.001, false).Format(1.23456));
			Assert.Equal("25.0 %", new SIFormatter().SetUnit("%").SetCompactFormat(3, 0, false).Format(25));
			// "%" takes no prefix: 12345 to three significant figures is 12300, and 0.0025 is
			// 0.00250.
			Assert.Equal("12300 %", new SIFormatter().SetUnit("%").SetCompactFormat(3, 0, false).Format(12345));
			Assert.Equal("0.00250 %", new SIFormatter().SetUnit("%").SetCompactFormat(3, 0, false).Format(0.0025));
		}

		// A value that rounds up to the next prefix keeps its size where the locale writes a decimal comma.
		[Fact]
		public void RoundingUpToTheNextPrefixDoesNotDependOnTheLocale()
		{
			CultureInfo saved = CultureInfo.CurrentCulture;
			try {
				CultureInfo.CurrentCulture = new CultureInfo("de-DE");
				// de-DE writes ',' as its decimal separator, yet 0.99996 rounded to four digits
				// must still give "1.000 V" with a '.'.
				Assert.Equal("1.000 V", new SIFormatter().SetUnit("V").Format(0.99996));
			} finally {
				// Restoring the culture in finally keeps a failed assertion from leaving de-DE set
				// for later tests on the thread.
				CultureInfo.CurrentCulture = saved;
			}
		}

		[Fact]
		public void SpeechReadsPrefixesAndUnits()
		{
			// The leading space is ignored and "m" is read as milli.
			Assert.Equal("12.3 milli volt", SIFormatter.SINumberToSpeech(" 12.30 mV"));
			Assert.Equal("minus overload", SIFormatter.SINumberToSpeech("-O.L"));
		}
	}
}

namespace CommunicationsFabric.Tests
{
	public class ArgMapMathEvaluatorTests
	{
		[Fact]
		public void AssignmentsReadAndWriteTheMap()
		{
			Keysight.CommunicationsFabric.Protocol.ArgMap values = new Keysight.CommunicationsFabric.Protocol.ArgMap { { "a", 3 }, { "on", "true" }, { "v|x", 2.5 } };
			// Traced: (3 × 2 + 1)^2 = 49 and v|x / 5 = 0.5, giving 48.5, so '^' is a power that
			// binds tighter than '-', and "v|x" is read as a path into the map.
			ArgMapMathEvaluator ev = new ArgMapMathEvaluator(values) { Expression = "x = (a * 2 + 1) ^ 2 - v|x / 5" };
			Assert.Equal("x", ev.ResultName);
			Assert.Equal(48.5, ev.Evaluate());
			Assert.Equal(48.5, values["x"]);

			ev.Expression = "ok = a > 2 && on";
			// a > 2 is true and the string "true" counts as true, so the result is 1.0, while the
			// map receives the bool true.
			Assert.Equal(1.0, ev.Evaluate());
			Assert.Equal(true, values["ok"]);

			ev.Expression = "y = a";
			Assert.True(ev.IsSimpleAssignment);
			// For a plain assignment Expression reads back only its right-hand side.
			Assert.Equal("a", ev.Expression);
			// A result name that starts with a digit is rejected with an ArgumentException.
			Assert.Throws<System.ArgumentException>(() => ev.Expression = "2x = a");
		}
	}
}
