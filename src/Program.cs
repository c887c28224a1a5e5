/*
 * Shows a menu in a loop, runs one of four integer exercises on the chosen option, and stops when
 * the user enters 0. Every value is read with Convert.ToInt32 from Console.ReadLine, so
 * non-numeric input throws. The shared variables are declared once in Main, so each option resets
 * the ones it relies on before using them.
 */
using System;

namespace ripasso1
{
	class Program
	{
		static void Main(string[] args)
		{
			int choice, number, input, sum = 0, num_prec = 0, multiples = 0;
			bool all = true, hasPositiveAfterNegative = false;

			do
			{
				Console.WriteLine("Scegliere un'opzione:");
				Console.WriteLine("1. Tutti positivi e pari");
				Console.WriteLine("2. Continua fino");
				Console.WriteLine("3. Positivo e negativo");
				Console.WriteLine("4. Media multipli di 3");
				Console.WriteLine("0. Esci");
				Console.Write("Scelta: ");
				choice = Convert.ToInt32(Console.ReadLine());

				switch (choice)
				{
					case 0:
						break;
					case 1:
						// Without this reset, one failed run would leave all false for every later
						// run of option 1.
						all = true;
						do
						{
							Console.Write("Numeri da inserire: ");
							number = Convert.ToInt32(Console.ReadLine());

							if (number <= 0)
							{
								Console.WriteLine("Opzione non valida");
							}
						} while (number <= 0);

						for (; number > 0; number--)
						{
							Console.Write("Inserire un numero: ");
							input = Convert.ToInt32(Console.ReadLine());

							// Zero passes this test, so it counts as positive and even.
							if (input < 0 || input % 2 != 0)
							{
								all = false;
							}
						}

						if (all)
						{
							Console.WriteLine("Tutti positivi e pari");
						}
						else
						{
							Console.WriteLine("NO");
						}
						break;
					case 2:
						sum = 0;
						do
						{
							Console.Write("Inserire un numero: ");
							input = Convert.ToInt32(Console.ReadLine());

							// A number is added unless it is negative and even, or non-negative
							// and a multiple of 3; that number ends the loop without being added.
							// For example, 5, 7, -4 gives Somma: 12.
							if ((input >= 0 || input % 2 != 0) && (input < 0 || input % 3 != 0))
							{
								sum += input;
							}
						} while ((input >= 0 || input % 2 != 0) && (input < 0 || input % 3 != 0));

						Console.WriteLine("Somma: " + sum);
						break;
					case 3:
						hasPositiveAfterNegative = false;

						do
						{
							Console.Write("Inserire un numero: ");
							input = Convert.ToInt32(Console.ReadLine());

							// Each run ends on input 0, so num_prec starts at 0 and the first
							// number can never count.
							if (input > 0 && num_prec < 0)
							{
								hasPositiveAfterNegative = true;
							}

							num_prec = input;

						} while (input != 0);

						if (hasPositiveAfterNegative)
						{
							Console.WriteLine("OK");
						}
						else
						{
							Console.WriteLine("NO");
						}
						break;
					case 4:
						sum = 0;
						multiples = 0;
						do
						{
							Console.Write("Numeri da inserire: ");
							number = Convert.ToInt32(Console.ReadLine());

							if (number <= 0)
							{
								Console.WriteLine("Opzione non valida");
							}
						} while (number <= 0);

						for (; number > 0; number--)
						{
							Console.Write("Inserire un numero: ");
							input = Convert.ToInt32(Console.ReadLine());
							// Negative multiples also match, since -6 % 3 is 0.
							if (input % 3 == 0)
							{
								sum += input;
								multiples += 1;
							}
						}
						if (multiples > 0)
						{
							// Integer division truncates: inputs 3 and 6 give 9 / 2 = 4.
							Console.WriteLine("La media è " + (sum / multiples));
						}
						else
						{
							Console.WriteLine("Nessun multiplo di 3");
						}
						break;

					default:
						Console.WriteLine("Opzione non valida");
						Console.WriteLine("Premere un tasto per continuare. . .");
						Console.ReadKey();
						break;
				}
			} while (choice != 0);
		}
	}
}
