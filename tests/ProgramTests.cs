/*
 * Runs the program's entry point with console input and output redirected. It then checks that the
 * array printed after the marker line equals the array printed before it, with one row and one
 * column dropped.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

public class ProgramTests
{
    // Main removes a random row and column, so it runs often enough to remove each of them.
    [Fact]
    public void MainPrintsTheArrayWithoutTheNamedRowAndColumn()
    {
        MethodInfo main = Assembly.Load("Program").EntryPoint;
        for (int run = 0; run < 100; run++)
        {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader("3\n4\n"));
            Console.SetOut(output);
            main.Invoke(null, new object[] { new string[0] });

            string[] lines = output.ToString().Split('\n');
            // k indexes the marker line. Its first two numbers are taken as the zero-based removed
            // row and column, and the three lines above it as the original array.
            int k = Array.FindIndex(lines, l => l.StartsWith("Массив после удаления"));
            int[] named = Regex.Matches(lines[k], @"\d+").Select(m => int.Parse(m.Value)).ToArray();
            int[][] Rows(int from, int count) => lines.Skip(from).Take(count)
                .Select(l => l.Split('\t', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray()).ToArray();

            int[][] expected = Rows(k - 3, 3).Where((_, i) => i != named[0])
                .Select(row => row.Where((_, j) => j != named[1]).ToArray()).ToArray();
            // Three rows minus one leaves two, so only the two lines after the marker are
            // compared.
            Assert.Equal(expected, Rows(k + 1, 2));
        }
    }
}
