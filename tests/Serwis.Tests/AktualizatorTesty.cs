/*
 * Runs the updater executable under mono in a fresh temporary folder that holds an old
 * Aplikacja.exe, and checks both the full update path and the cases where it does nothing.
 * NowyFolder seeds the folder and Uruchom starts the updater with its arguments and returns its
 * exit code. The success test builds a small program, zips it with a password and places the zip
 * where the download link points. It then checks that the files were swapped, the log was written
 * and the temporary names were removed. Each test deletes what it created in finally.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Ionic.Zip;
using Microsoft.CSharp;
using Xunit;

namespace Serwis.Tests
{
    // ConsoleApplication1.exe run as the user runs it: mono, working directory = the program's folder.
    public class AktualizatorTesty
    {
        static string NowyFolder()
        {
            // A GUID in N format (32 hex digits, no dashes) keeps repeated or parallel runs from
            // sharing a folder.
            var d = Path.Combine(Path.GetTempPath(), "aktualizator-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            File.WriteAllText(Path.Combine(d, "Aplikacja.exe"), "stara wersja");
            return d;
        }

        /// <summary>
        /// Returns the updater's exit code, and fails the test if the updater runs longer than
        /// 60000 ms, one minute.
        /// </summary>
        static int Uruchom(string folder, params string[] args)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConsoleApplication1.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
            // Asks mono to map file names case-insensitively and to translate backslashes, as a
            // Windows program expects.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(psi))
            {
                // Output is read asynchronously before the wait, so the child cannot block on a
                // full stdout pipe while WaitForExit is waiting for it.
                var wyjscie = p.StandardOutput.ReadToEndAsync();
                Assert.True(p.WaitForExit(60000), "updater did not end");
                Console.WriteLine(wyjscie.Result);
                return p.ExitCode;
            }
        }

        [Fact]
        public void PobieraRozpakowujeIUruchamia()
        {
            var folder = NowyFolder();
            var budowa = Path.Combine(folder, "budowa");
            Directory.CreateDirectory(budowa);
            // The new program is compiled into its own subfolder so it does not overwrite the
            // folder's old Aplikacja.exe; the subfolder is deleted before the run, so the zip is
            // the only source of the new file.
            var par = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(budowa, "Aplikacja.exe") };
            var wynik = new CSharpCodeProvider().CompileAssemblyFromSource(par,
                // Marker in the working directory: Mono starts it as "folder\Aplikacja.exe", so its BaseDirectory is folder's parent.
                "class P { static void Main() { System.IO.File.WriteAllText(\"uruchomiono.txt\", \"nowa\"); } }");
            Assert.False(wynik.Errors.HasErrors);
            // Served over more than ten seconds, as on a slow link.
            var www = "/tmp/serwis-www/updates.example/wolno";
            // The folder layout matches the host and path of the link passed to Uruchom below, so
            // the zip saved here is what the updater downloads.
            Directory.CreateDirectory(www);
            var nazwaZip = "aktualizacja-" + Guid.NewGuid().ToString("N") + ".zip";
            using (var zip = new ZipFile { Password = "ZIP_PASSWORD" })
            {
                // An empty directory path puts the entry at the zip root, so extraction yields
                // Aplikacja.exe itself.
                zip.AddFile(par.OutputAssembly, "");
                zip.Save(Path.Combine(www, nazwaZip));
            }
            // The bytes are kept for the comparison after the build folder is gone.
            var nowy = File.ReadAllBytes(par.OutputAssembly);
            Directory.Delete(budowa, true);
            try
            {
                Assert.Equal(0, Uruchom(folder, "http://updates.example/wolno/" + nazwaZip, "Aplikacja.exe", "2.0.0"));
                var znacznik = Path.Combine(folder, "uruchomiono.txt");
                // The updater starts the new program and may exit before it has run; this polls up
                // to 100 × 200 ms, 20 s, for its marker.
                for (int i = 0; i < 100 && !File.Exists(znacznik); i++) Thread.Sleep(200);
                Assert.True(File.Exists(znacznik), "new program not started");
                // The old file must survive as Aplikacja.old with its text intact, and
                // Aplikacja.exe must equal the compiled bytes.
                Assert.Equal("stara wersja", File.ReadAllText(Path.Combine(folder, "Aplikacja.old")));
                Assert.Equal(nowy, File.ReadAllBytes(Path.Combine(folder, "Aplikacja.exe")));
                // update.log holds a parseable date-time on its first line and, on its second, the
                // version passed as the third argument.
                var log = File.ReadAllLines(Path.Combine(folder, "update.log"));
                Assert.True(DateTime.TryParse(log[0], out _));
                Assert.Equal("2.0.0", log[1]);
                Assert.False(File.Exists(Path.Combine(folder, "update_now.zip")));
                Assert.False(Directory.Exists(Path.Combine(folder, "UpDate_Now")));
            }
            finally
            {
                File.Delete(Path.Combine(www, nazwaZip));
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void MniejNizTrzyArgumentyLubBrakPlikuNicNieRobi()
        {
            var folder = NowyFolder();
            try
            {
                // With only two arguments the updater must still exit 0 and leave the folder
                // exactly as NowyFolder made it.
                Assert.Equal(0, Uruchom(folder, "http://updates.example/x.zip", "Aplikacja.exe"));
                Assert.Equal(new[] { "Aplikacja.exe" }, Directory.GetFileSystemEntries(folder).Select(Path.GetFileName));
                // A download that fails (404) leaves the program where it is.
                Assert.Equal(0, Uruchom(folder, "http://updates.example/x.zip", "Aplikacja.exe", "2.0.0"));
                Assert.False(File.Exists(Path.Combine(folder, "Aplikacja.old")));
                Assert.Equal("stara wersja", File.ReadAllText(Path.Combine(folder, "Aplikacja.exe")));
            }
            finally { Directory.Delete(folder, true); }
        }
    }
}
