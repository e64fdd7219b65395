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
            Assert.Equal(new[] { "Rejestrator 2.1", "Rejestrator 2.2", "Rejestrator 3.0" }, x.ListaSoft);
            x.LinkWersji = "Rejestrator 2.2";
            Assert.Equal("http://updates.example/rejestrator_2_2.zip", x.LinkWersji);
            Assert.Equal("Nowe zdarzenia GPS", x.OpisWersji);
        }
    }
}
