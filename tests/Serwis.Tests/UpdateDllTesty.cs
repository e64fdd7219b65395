using System;
using updateDLL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Serwis.Tests
{
    // update.xml comes from the HTTP stand-in (stubs/www/www.updateserver.example) through http_proxy.
    public class UpdateDllTesty
    {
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
            // A version without a build number counts as build 0.
            Assert.False(Nowy(new Version(1, 0)).CheckNewVerAvalible);
        }

        [Fact]
        public void InnaWersjaJestNowa() => Assert.True(Nowy(new Version(0, 9, 5)).CheckNewVerAvalible);

        [Fact]
        public void PolaczeniePrzezZastepczySerwer()
        {
            // Each check gives its connection back, so a third one in a row does not wait for one.
            var u = Nowy(new Version(1, 0, 0));
            for (int i = 0; i < 3; i++) Assert.True(u.CheckConnection);
        }
    }
}
