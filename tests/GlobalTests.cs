/*
 * Checks that Global.GetDist maps the contents of steam_appid.txt in the current directory to a
 * distribution, and that the built program, run in a folder holding the experimental id with HOME
 * redirected, prints that distribution and an other-profiles folder under the new home's
 * Documents.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace DayZUninstaller.Tests
{
    public class GlobalTests
    {
        /// <summary>
        /// With no file the result is Int; an unrecognised id such as "abc" still gives RetailMain,
        /// and a trailing newline after 1024020 is accepted.
        /// </summary>
        [Theory]
        [InlineData(null, Global.Distribution.Int)]
        [InlineData("221100", Global.Distribution.RetailMain)]
        [InlineData("1024020\n", Global.Distribution.RetailExp)]
        [InlineData("abc", Global.Distribution.RetailMain)]
        internal void GetDistReadsSteamAppId(string text, Global.Distribution expected)
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            if (text != null)
            {
                File.WriteAllText(Path.Combine(dir, "steam_appid.txt"), text);
            }
            // GetDist reads from the working directory, which this changes for the whole test
            // process.
            Directory.SetCurrentDirectory(dir);
            Assert.Equal(expected, Global.GetDist());
        }

        [Fact]
        public void ProgramPrintsExperimentalFolders()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(dir, "steam_appid.txt"), "1024020");
            string home = Directory.CreateTempSubdirectory().FullName;
            string documents = Directory.CreateDirectory(Path.Combine(home, "Documents")).FullName;
            // A separate process gets the working directory and HOME from startup, leaving this
            // test process untouched.
            var start = new ProcessStartInfo("dotnet", new[] { typeof(Global).Assembly.Location })
            {
                WorkingDirectory = dir,
                RedirectStandardOutput = true
            };
            start.Environment["HOME"] = home;
            using Process program = Process.Start(start);
            string output = program.StandardOutput.ReadToEnd();
            program.WaitForExit();
            Assert.Contains("Distribution: RetailExp", output);
            Assert.Contains("Other profiles: " + Path.Combine(documents, "DayZ Other Profiles Exp"), output);
        }
    }
}
