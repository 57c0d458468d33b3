/*
 * Runs the assembly's entry point repeatedly, captures printed lines, and checks pick frequencies
 * and output for single or mismatched inputs.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class ProbabilityTests
{
    static string[] Start(int times, params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        for (int i = 0; i < times; i++)
            typeof(Probability).Assembly.EntryPoint.Invoke(null, new object[] { args });
        // Drops the empty piece after the final newline, so output "A\nB\n" yields A and B.
        return output.ToString().Split(Environment.NewLine)[..^1];
    }

    [Fact]
    public void PicksEachObjectByItsThresholdSpan()
    {
        // rand from 0 to 99: A for rand <= 30, B for 31 to 70, C for 71 to 99
        var picks = Start(10000, "A,B,C", "0.3", "0.7");
        // 31 of 100 values give A, so about 3100 of 10000 picks.
        Assert.InRange(picks.Count(p => p == "A"), 2900, 3300);
        Assert.InRange(picks.Count(p => p == "B"), 3800, 4200);
        Assert.InRange(picks.Count(p => p == "C"), 2700, 3100);
    }

    [Fact]
    public void OneObjectIsPrintedAndMismatchedLengthsPrintNothing()
    {
        Assert.Equal(new[] { "A" }, Start(1, "A"));
        // Expects exactly one empty printed line.
        Assert.Equal(new[] { "" }, Start(1, "A,B"));
    }
}
