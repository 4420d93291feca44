/*
 * These tests run the built SurferMaker.exe through mono as a child process, each test in its own
 * temporary folder seeded with copies of the example files. The constructor copies the inputs, Run
 * passes quoted arguments and returns only what the program printed, and Dispose deletes the
 * folder with everything the program wrote. The tests then check the printed messages, the PNG
 * produced and that the intermediate files are gone.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace SurferMaker.Tests
{
    /// <summary>
    /// Runs the built SurferMaker.exe under mono, as users do, in a fresh folder holding copies of
    /// the example input.
    /// </summary>
    public class SurferMakerTests : IDisposable
    {
        static readonly string Example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../example");

        /// <summary>
        /// xUnit builds a new instance per test, so every test gets its own empty folder.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

        public SurferMakerTests()
        {
            foreach (string file in Directory.GetFiles(Example)) File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
        }

        public void Dispose() => Directory.Delete(dir, true);

        string Run(params string[] args)
        {
            // The exe path and each argument are wrapped in double quotes, so a path with spaces
            // stays one argument.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SurferMaker.exe") + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true
            };
            using (Process p = Process.Start(start))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // pipe. Standard error is not redirected, so assertions only see standard output.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// These are the eight positional arguments. Tests take the first seven or append four
        /// bounds.
        /// </summary>
        static readonly string[] Inputs = { "stations.csv", "rain.dat", "./", "rainfall", "area.bln", "rainbow.lvl", "blank.bln", "Rainfall" };

        string At(string name) => Path.Combine(dir, name);

        /// <summary>
        /// The default image name matches the fourth input. After a run, the data file, the grid
        /// and the .png.gsr2 file beside the image must be gone.
        /// </summary>
        void AssertCleanedUp(string image = "rainfall")
        {
            Assert.False(File.Exists(At("rain.dat")));
            Assert.False(File.Exists(At(image + ".grd")));
            Assert.False(File.Exists(At(image + ".png.gsr2")));
        }

        [Fact]
        public void EightArgumentsDrawTheRainfallBands()
        {
            // The fill color (sixth field) of the level band that the wettest station's value falls in.
            double wettest = File.ReadLines(At("rain.dat")).Max(l => double.Parse(l.Split(' ')[2], CultureInfo.InvariantCulture));
            // The header and lines starting with a quote are skipped, and the last level not above
            // the wettest value is taken. With levels 0, 25 and 50 and a wettest value of 37.5,
            // the 25 line is chosen.
            string fill = File.ReadLines(At("rainbow.lvl")).Skip(1).Where(l => !l.StartsWith("'"))
                .Last(l => double.Parse(l.Split(' ')[0], CultureInfo.InvariantCulture) <= wettest).Split('"')[5];
            // The first three integers in the fill text are used as red, green and blue.
            int[] rgb = Regex.Matches(fill, "\\d+").Cast<Match>().Select(m => int.Parse(m.Value)).ToArray();

            string output = Run(Inputs);

            Assert.Contains("ready to create image", output);
            Assert.Contains("rainbow12.lvl", output);
            Assert.Contains("create sucess!", output);
            AssertCleanedUp();
            using (var image = new Bitmap(At("rainfall.png")))
            {
                // Three quarters of 1536 is 1152 columns. The pixel index k maps to x = k % 1152
                // and y = k / 1152, row by row.
                Assert.Equal(1536, image.Width);
                // Left of the color scale, which shows every level's fill beside the map.
                Assert.Contains(Enumerable.Range(0, image.Width * 3 / 4 * image.Height), k => image.GetPixel(k % (image.Width * 3 / 4), k / (image.Width * 3 / 4)) == Color.FromArgb(rgb[0], rgb[1], rgb[2]));
            }
        }

        [Fact]
        public void TwelveArgumentsReplaceTheBounds()
        {
            // A tall area, 0.02 degrees of longitude by 0.04 of latitude: a 40 by 80 grid.
            string output = Run(Inputs.Concat(new[] { "105.9", "105.92", "28.4", "28.44" }).ToArray());

            Assert.Contains("create sucess!", output);
            using (var image = new Bitmap(At("rainfall.png"))) Assert.True(image.Height > image.Width);
        }

        [Fact]
        public void FewerThanEightArgumentsDoNothing()
        {
            // With one argument short, nothing is printed and rain.dat is left untouched.
            Assert.Equal("", Run(Inputs.Take(7).ToArray()));
            Assert.True(File.Exists(At("rain.dat")));
            Assert.False(File.Exists(At("rainfall.png")));
        }

        [Fact]
        public void NoArgumentsReadTheDefaultFiles()
        {
            // Where this name is not rooted, as on Unix, the folders are created inside the test
            // folder. The program's default relative paths resolve there from its working
            // directory.
            string files = Directory.CreateDirectory(At("D:/file/Lvl")).Parent.FullName;
            File.Copy(At("stations.csv"), Path.Combine(files, "stationInfo.bln"));
            File.Copy(At("rain.dat"), Path.Combine(files, "data.dat"));
            File.Copy(At("area.bln"), Path.Combine(files, "mainArea_syverex.bln"));
            File.Copy(At("blank.bln"), Path.Combine(files, "black_syverex.bln"));
            File.Copy(At("rainbow.lvl"), Path.Combine(files, "Lvl/rainbow.lvl"));

            Assert.Contains("create sucess!", Run());
            Assert.True(File.Exists(Path.Combine(files, "rainss.png")));
            Assert.False(File.Exists(Path.Combine(files, "data.dat")));
        }

        [Fact]
        public void ColorFileFallsBackToRainbow12AndFailsWithoutAny()
        {
            File.Move(At("rainbow.lvl"), At("rainbow12.lvl"));
            Assert.Contains("create sucess!", Run(Inputs));
            Assert.True(File.Exists(At("rainfall.png")));

            File.Delete(At("rainbow12.lvl"));
            File.Delete(At("rainfall.png"));
            // The first run removed rain.dat, so it is restored before the run that has no color
            // file.
            File.Copy(Path.Combine(Example, "rain.dat"), At("rain.dat"));
            string output = Run(Inputs);
            Assert.DoesNotContain("create sucess!", output);
            Assert.False(File.Exists(At("rainfall.png")));
            AssertCleanedUp();
        }

        [Fact]
        public void GriddingFailureIsReportedAndCleanedUp()
        {
            // Non-numeric rows give the gridding step nothing it can use.
            File.WriteAllText(At("rain.dat"), "x y z\nno rainfall here\n");

            Assert.Contains("create failes!", Run(Inputs));
            AssertCleanedUp();
        }
    }
}
