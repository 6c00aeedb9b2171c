using System.Diagnostics;
using System.IO;
using Xunit;

namespace r_and_f_1.Tests
{
    public class ProgramTests
    {
        // Runs the built program as a user would, with one typed line on standard input.
        // Console.ReadKey throws once input is redirected, but only after all output is
        // written, so the tests assert on standard output alone.
        static string Run(string line)
        {
            var start = new ProcessStartInfo("dotnet", "r_and_f_1.dll")
            {
                WorkingDirectory = Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location),
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var process = Process.Start(start))
            {
                process.StandardInput.WriteLine(line);
                process.StandardInput.Close();
                process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Theory]
        [InlineData("0 30")]
        [InlineData("30 0")]
        public void PrintsThePrimesBetweenTheBoundsInEitherOrder(string line)
        {
            string output = Run(line);
            Assert.Contains("Here are your prime numbers:\n2 3 5 7 11 13 17 19 23 29 \n", output);
            Assert.Contains("Press any key to exit.", output);
        }

        [Theory]
        [InlineData("7", "Please enter at least two numbers.")]
        [InlineData("1 x", "Only whole numbers are allowed.")]
        [InlineData("1 3000000000", "An unknown error has occurred. Sorry about that.")]
        public void ReportsABadLine(string line, string message)
        {
            Assert.Contains(message, Run(line));
        }
    }
}
