/*
 * Reads two fractions, adds the second to a copy of the first, then reduces and prints the sum;
 * Addiere overwrites its own fields, then calls Kuerze and Zeige.
 */
using System;

public class Bruch
{
	public int Zaehler { get; set; }
	public int Nenner { get; set; }

	public void Zeige()
	{
		if (Nenner == 1)
		{
			Console.WriteLine(Zaehler);
		}
		else
		{
			Console.WriteLine(Zaehler + "/" + Nenner);
		}
	}

	public void Kuerze()
	{
		// Tries each divisor from the denominator down, so the first common one is the greatest: 6/8 becomes 3/4 at divisor 2.
		for (int teiler = Math.Abs(Nenner); teiler > 1; teiler--)
		{
			if (Zaehler % teiler == 0 && Nenner % teiler == 0)
			{
				Zaehler /= teiler;
				Nenner /= teiler;
			}
		}
	}

	public void Addiere(Bruch b)
	{
		Console.WriteLine("Ergebnis");
		// Cross-multiplies over the product of the denominators, so 1/2 + 1/3 gives 5/6.
		Zaehler = Zaehler * b.Nenner + Nenner * b.Zaehler;
		Nenner = Nenner * b.Nenner;
		Kuerze();
		Zeige();
	}

	public void Frage()
	{
		Console.WriteLine("1. Bruch eingeben:");
		Console.Write("Zaehler:");
		Zaehler = Convert.ToInt32(Console.ReadLine());
		Console.Write("Nenner:");
		Nenner = Convert.ToInt32(Console.ReadLine());
	}
}

internal class Program
{
	private static void Main(string[] args)
	{
		Bruch bruch1 = new Bruch();
		bruch1.Frage();
		Console.WriteLine();
		Bruch bruch2 = new Bruch();
		bruch2.Frage();
		Console.WriteLine();

		Bruch bruch3 = new Bruch();
		// Copies bruch1 so that Addiere leaves bruch1 unchanged.
		bruch3.Zaehler = bruch1.Zaehler;
		bruch3.Nenner = bruch1.Nenner;
		bruch3.Addiere(bruch2);
	}
}
