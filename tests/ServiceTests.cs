using System;
using System.ServiceModel;
using System.Windows.Forms;
using CisService;
using CompanyInformationservices;
using Xunit;

// Through CeginfoForm while the stand-in service listens at the endpoint in App.config.
public class ServiceTests : IClassFixture<ServiceTests.Host> {
    public class Host : IDisposable {
        /// <summary>
        /// The field initializer opens the endpoint as soon as xUnit builds the fixture, before any
        /// test runs.
        /// </summary>
        readonly ServiceHost host = Program.Open("http://127.0.0.1:8732/cis");

        public void Dispose() {
            host.Close();
        }
    }

    [Fact]
    public void LookupFillsTheCompanyAndOffersWhatTheServiceSays() {
        bool accept, fee;
        Ceginfo first = new Ceginfo { Adoszam = "11111111-2-41" };
        Ceginfo second = new Ceginfo { Adoszam = "22222222-2-42" };
        // The service flags a fee notice only when the expiry is within 30 days of today, so 365
        // days ahead reports none.
        CompanyService.Subscription = DateTime.Today.AddDays(365);
        CeginfoFormTests.Show(first, "button1", out accept, out fee);
        Assert.Equal(0, first.Errorcode);
        Assert.Equal("Elso Minta Kft.", first.Nev);
        Assert.Equal("1011 Budapest, Fo utca 1.", first.Cim);
        Assert.Equal("01-09-111111", first.Cegjegyzekszam);
        Assert.Equal(DateTime.Today.AddDays(365), first.Lejarat);
        Assert.True(accept);
        Assert.False(fee);
        // Ten days ahead falls within the 30-day window, so the service now reports a fee notice.
        CompanyService.Subscription = DateTime.Today.AddDays(10);
        CeginfoFormTests.Show(second, "button1", out accept, out fee);
        Assert.Equal("Masodik <Minta> & Tarsa Bt.", second.Nev);
        Assert.Equal(1500000.50M, second.Alapot);
        // The service's lookup counter is static and shared by all tests, so only the difference
        // between consecutive lookups is fixed.
        Assert.Equal(first.Felhasznaltdb + 1, second.Felhasznaltdb);
        Assert.False(accept);
        Assert.True(fee);
    }

    [Fact]
    public void AcceptAndFeeNoticeReportTheChoice() {
        bool accept, fee;
        Ceginfo accepted = new Ceginfo { Adoszam = "33333333-2-43" };
        Ceginfo notice = new Ceginfo { Adoszam = "33333333-2-43" };
        Ceginfo closed = new Ceginfo { Adoszam = "33333333-2-43" };
        CompanyService.Subscription = DateTime.Today.AddDays(10);
        Assert.Equal(DialogResult.OK, CeginfoFormTests.Show(accepted, "button2", out accept, out fee));
        Assert.Equal(DialogResult.Cancel, CeginfoFormTests.Show(notice, "button3", out accept, out fee));
        Assert.True(accepted.Atad);
        Assert.False(accepted.Dijbekerokell);
        Assert.True(notice.Dijbekerokell);
        Assert.Equal(DialogResult.Cancel, CeginfoFormTests.Show(closed, null, out accept, out fee));
        Assert.True(fee);
        Assert.False(closed.Dijbekerokell);
    }

    [Fact]
    public void ErrorsHideAcceptAndCode101LeavesOnlyFeeNotice() {
        bool accept, fee;
        Ceginfo unknown = new Ceginfo { Adoszam = "99999999-2-49" };
        Ceginfo unpaid = new Ceginfo { Adoszam = "11111111-2-41" };
        CompanyService.Subscription = DateTime.Today.AddDays(365);
        CeginfoFormTests.Show(unknown, "button1", out accept, out fee);
        Assert.NotEqual(0, unknown.Errorcode);
        // An unknown tax number gets code 404 with the number in the message, not the subscription
        // code.
        Assert.NotEqual(101, unknown.Errorcode);
        Assert.Contains("99999999-2-49", unknown.Error);
        Assert.False(accept);
        Assert.False(fee);
        // The default DateTime is earlier than today, so every lookup from here on answers 101.
        CompanyService.Subscription = default(DateTime);
        CeginfoFormTests.Show(unpaid, "button1", out accept, out fee);
        Assert.Equal(101, unpaid.Errorcode);
        Assert.False(accept);
        Assert.True(fee);
    }
}
