using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ripasso1
{
	public class ProgramTests
	{
		// Runs the real Main on the answers a user would type, then 0 to quit, and returns the lines it
		// printed with the prompts and the menu left out.
		static string[] Run(params string[] answers)
		{
			var output = new StringWriter();
			Console.SetIn(new StringReader(string.Join("\n", answers) + "\n0\n"));
			Console.SetOut(output);
			Assembly.Load("ripasso1").EntryPoint.Invoke(null, new object[] { new string[0] });

			string[] lines = output.ToString().Replace("Scelta: ", "").Replace("Numeri da inserire: ", "").Replace("Inserire un numero: ", "").Split(Environment.NewLine);
			string[] menu = lines.Take(6).ToArray();
			return lines.Where(line => line != "" && !menu.Contains(line)).ToArray();
		}

		[Fact]
		public void AllPositiveAndEven()
		{
			Assert.Equal(new[] { "Tutti positivi e pari", "NO", "NO" }, Run("1", "2", "2", "4", "1", "1", "3", "1", "1", "-2"));
		}

		[Fact]
		public void SumUntilStoppingValue()
		{
			Assert.Equal(new[] { "Somma: 2" }, Run("2", "5", "-3", "9"));
		}

		// Only a positive number straight after a negative one counts.
		[Fact]
		public void PositiveAfterNegative()
		{
			Assert.Equal(new[] { "NO", "NO", "OK" }, Run("3", "4", "-1", "0", "3", "-1", "-2", "0", "3", "-1", "-2", "3", "0"));
		}

		[Fact]
		public void AverageOfMultiplesOfThree()
		{
			Assert.Equal(new[] { "La media è 4", "Nessun multiplo di 3" }, Run("4", "3", "3", "6", "7", "4", "1", "5"));
		}

		// Zero passes option 1, and zero and negative multiples of 3 count in option 4.
		[Fact]
		public void CountPromptAsksAgainOnZeroOrNegative()
		{
			Assert.Equal(new[] { "Opzione non valida", "Opzione non valida", "Tutti positivi e pari" }, Run("1", "0", "-2", "1", "0"));
			Assert.Equal(new[] { "Opzione non valida", "La media è -1" }, Run("4", "-1", "2", "-3", "0"));
		}

		// A negative even number or a non-negative multiple of 3 stops and is not added; a negative
		// odd number is added.
		[Theory]
		[InlineData("Somma: 3", "8", "-5", "-4")]
		[InlineData("Somma: 7", "7", "0")]
		public void SumStopsWithoutAddingTheStoppingValue(string expected, params string[] numbers)
		{
			Assert.Equal(new[] { expected }, Run(numbers.Prepend("2").ToArray()));
		}
	}
}
