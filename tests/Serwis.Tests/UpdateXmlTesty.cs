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
            x.LinkWersji = "1.1.0";
            Assert.Equal("http://updates.example/ProgramSerwis_1.1.0.zip", x.LinkWersji);
            Assert.Equal("Nowe zdarzenia GPS", x.OpisWersji);
        }
    }
}
