/*
 * Runs BaltieConsole.Main with standard input set to a fixed string and captures what it writes to
 * check the text. Each test instance first sets the invariant culture, so number text follows that
 * culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace BMI.Tests
{
	public class BaltieConsoleTests
	{
		public BaltieConsoleTests()
		{
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
		}

		private static string Run(string input)
		{
			TextReader stdin = Console.In;
			TextWriter stdout = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetIn(new StringReader(input));
			Console.SetOut(output);
			try
			{
				BaltieProject.BaltieConsole.Main();
			}
			finally
			{
				// This is in finally so that a throwing Main cannot leave later tests on the
				// redirected streams.
				Console.SetIn(stdin);
				Console.SetOut(stdout);
			}
			return output.ToString();
		}

		[Fact]
		public void PrintsTheBMIOfHeightAndWeight()
		{
			Assert.Contains("Tvé BMI je23.148", Run("180\n75\n\n"));
		}

		[Fact]
		public void InputThatIsNoNumberPrintsTheError()
		{
			Assert.Contains("System.FormatException", Run("abc\n"));
		}
	}
}
