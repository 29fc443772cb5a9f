/*
 * Runs console entry points with scripted input and checks the captured output lines, and also
 * tests Bruch's Kuerze and Zeige directly. Run swaps the console streams before each action, and
 * RunMain reaches the entry point through reflection.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// All tests redirect the console, so they stay in this one class and never run in parallel.
public class BruchTests
{
    static string[] Run(Action action, string input = "")
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        action();
        // Output that ends with a newline leaves an empty last element, so lines[^2] is the last
        // printed line.
        return output.ToString().Split(Environment.NewLine);
    }

    static string[] RunMain(Assembly program, string input)
    {
        MethodInfo main = program.EntryPoint!;
        // Handles an entry point with or without a string[] args parameter.
        return Run(() => main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] }), input);
    }

    [Fact]
    public void Program_PrintsReducedSumOfTwoFractions()
    {
        // 1/2 + 1/3 gives 5/6.
        string[] lines = RunMain(typeof(Bruch).Assembly, "1\n2\n1\n3\n");

        Assert.Equal("Ergebnis", lines[^3]);
        Assert.Equal("5/6", lines[^2]);
        // 1/11 + 1/11 gives 2/11, which cannot be reduced further.
        Assert.Equal("2/11", RunMain(typeof(Bruch).Assembly, "1\n11\n1\n11\n")[^2]);
    }

    [Fact]
    public void Bruchaddition_ShowsEachReducedFractionAndTheSum()
    {
        string[] lines = RunMain(Assembly.Load("Bruchaddition"), "2\n4\n3\n9\n");

        Assert.Contains("Zaehler:Nenner:1/2", lines);
        Assert.Contains("Zaehler:Nenner:1/3", lines);
        Assert.Equal("5/6", lines[Array.IndexOf(lines, "Ergebnis") + 1]);
    }

    [Fact]
    public void Kuerze_DividesByTheGreatestCommonDivisor()
    {
        // The greatest common divisor is 81, so the result is 1/2.
        var bruch = new Bruch { Zaehler = 81, Nenner = 162 };

        bruch.Kuerze();

        Assert.Equal((1, 2), (bruch.Zaehler, bruch.Nenner));
    }

    [Fact]
    public void Zeige_LeavesOutDenominatorOne()
    {
        var bruch = new Bruch { Zaehler = 6, Nenner = 3 };
        bruch.Kuerze();

        // 6/3 reduces to 2/1.
        Assert.Equal("2", Run(bruch.Zeige)[0]);
    }
}
