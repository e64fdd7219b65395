using System;
using updateDLL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Serwis.Tests
{
    // update.xml comes from the HTTP stand-in (stubs/www/www.updateserver.example) through http_proxy.
    public class UpdateDllTesty
    {
        // CheckConnection leaves its response open: the program runs it once, the tests many times.
        static UpdateDllTesty() => Polaczenia();
        public static void Polaczenia() => System.Net.ServicePointManager.DefaultConnectionLimit = 100;

        static updatedll Nowy(Version v) =>
            new updatedll { SetNewVerAvalibleAdress = "//node[@code='ProgramSerwis']", SetVersion = v };

        [Fact]
        public void TaSamaWersjaNieJestNowa()
        {
            var u = Nowy(new Version(1, 0, 0));
            Assert.False(u.CheckNewVerAvalible);
            Assert.Equal(new Version(1, 0, 0), u.GetVersion);
            Assert.Equal("http://updates.example/ProgramSerwis_1.0.0.zip", u.GetLink);
            Assert.Equal("ProgramSerwis 1.0.0", u.GetMessage);
        }

        [Fact]
        public void InnaWersjaJestNowa() => Assert.True(Nowy(new Version(0, 9, 5)).CheckNewVerAvalible);

        [Fact]
        public void PolaczeniePrzezZastepczySerwer() => Assert.True(Nowy(new Version(1, 0, 0)).CheckConnection);
    }
}
