/*
 * Checks that updatexml loads the version list, turns a chosen version into its link and
 * description, and, after pliki.xml is rewritten and reloaded, still matches that version exactly.
 */
using System.IO;
using updateXML;
using Xunit;

namespace Serwis.Tests
{
    // pliki.xml comes from the HTTP stand-in (stubs/www/updates.example) through http_proxy.
    public class UpdateXmlTesty
    {
        [Fact]
        public void ListaWersjiLinkIOpis()
        {
            var x = new updatexml();
            x.XmlLadujZawartosc();
            Assert.Equal(new[] { "0.9.0", "1.0.0", "1.1.0" }, x.ListaSoft);
            // Assigning a version number selects it, and reading LinkWersji then returns that
            // version's link.
            x.LinkWersji = "1.1.0";
            Assert.Equal("http://updates.example/ProgramSerwis_1.1.0.zip", x.LinkWersji);
            Assert.Equal("Nowe zdarzenia GPS", x.OpisWersji);
            // A name held in an earlier one (1.1.0 in 1.1.0.1) still gives its own entry.
            var plik = "/tmp/serwis-www/updates.example/pliki.xml";
            // The directory may not exist yet. The finally block deletes the file so the rewritten
            // list does not outlast this test.
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            File.WriteAllText(plik, "<updates><pliki><plik><version>1.1.0.1</version><link>l1</link><message>m1</message></plik>"
                + "<plik><version>1.1.0</version><link>l2</link><message>m2</message></plik></pliki></updates>");
            try
            {
                // No version is assigned again, so the test expects the earlier 1.1.0 selection to
                // hold across the reload.
                x.XmlLadujZawartosc();
                Assert.Equal("l2", x.LinkWersji);
                Assert.Equal("m2", x.OpisWersji);
            }
            finally { File.Delete(plik); }
        }
    }
}
