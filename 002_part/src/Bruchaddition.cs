/*
 * Runs two Bruch objects through Frage, Kuerze and Zeige, then calls a.Addiere(b) and shows a as
 * the sum.
 */
using System;

class Bruchaddition
{
  static void Main()
  {
    Bruch a = new Bruch();
    Bruch b = new Bruch();

    Console.WriteLine("1. Bruch");
    a.Frage();
    a.Kuerze();
    a.Zeige();

    Console.WriteLine("\n2. Bruch");
    b.Frage();
    b.Kuerze();
    b.Zeige();

    Console.WriteLine("\nSumme");
    a.Addiere(b);
    a.Zeige();

    Console.WriteLine("\nBeenden per Enter");
    // Waits for Enter before the program ends.
    Console.ReadLine();
  }
}
