/*
 * Tests the electricity tab with a fresh Lomake for each test. Readings and temperatures are
 * entered through the form, then the list, the recorded messages and the Sahkokulutus table are
 * checked.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PellettiMies.Tests
{
    public class SahkoTestit : IDisposable
    {
        private Lomake l = new Lomake();
        private DateTime tanaan = DateTime.Today;

        public void Dispose()
        {
            l.Dispose();
        }

        [Fact]
        public void TallennusNayttaaKulutuksenVuorokaudessa()
        {
            l.Sahko(tanaan.AddDays(-9).AddHours(12), "1000", "-5");
            l.Sahko(tanaan.AddDays(-7).AddHours(12), "1030", "");

            Assert.Empty(l.Viestit);
            // Vanhin lukema jää pois listasta; tyhjä lämpötila on edellisen lukeman lämpötila
            Assert.Single(l.Osa<ListView>("lstSahko").Items);
            // The expected date text is built with the thread culture that Lomake set.
            Assert.EndsWith("|1030|-5|" + tanaan.AddDays(-7).AddHours(12) + "|10", l.Rivi("lstSahko", 0));
            // The empty temperature was stored as −5, so the sum is −5 + −5 = −10.
            Assert.Equal(-10L, Lomake.Kysy("SELECT SUM(lampotila) FROM Sahkokulutus"));
        }

        [Fact]
        public void AikavalinMuutosRajaaListan()
        {
            l.Sahko(tanaan.AddDays(-20), "100", "1");
            l.Sahko(tanaan.AddDays(-10), "200", "2");
            l.Sahko(tanaan.AddDays(-5).AddHours(23), "300", "3");
            l.Sahko(tanaan.AddDays(-1), "400", "4");
            l.Osa<DateTimePicker>("dateTimeSahkoAlku").Value = tanaan.AddDays(-10);
            l.Osa<DateTimePicker>("dateTimeSahkoLoppu").Value = tanaan.AddDays(-5);
            // Only the 300 reading is listed. The 200 reading at the range start is left out, like
            // the oldest reading in the first test, while the 23:00 reading on the end day is
            // kept.
            l.Paina("btnSahkoMuuta");

            Assert.Single(l.Osa<ListView>("lstSahko").Items);
            Assert.Contains("|300|3|", l.Rivi("lstSahko", 0));
        }

        [Fact]
        public void PoistoPoistaaValitunLukeman()
        {
            l.Sahko(tanaan.AddDays(-3), "100", "1");
            l.Sahko(tanaan.AddDays(-2), "200", "2");
            l.Sahko(tanaan.AddDays(-1), "300", "3");
            // The list holds two of the three readings; the timer answers the confirmation for the
            // selected one.
            l.Osa<ListView>("lstSahko").Items[0].Selected = true;
            l.Paina("btnSahkoPoista");

            Assert.Equal(new string[] { "Haluatko varmasti poistaa valitut datarivit ?" }, l.Viestit.ToArray());
            Assert.Single(l.Osa<ListView>("lstSahko").Items);
            Assert.Equal(300L, Lomake.Kysy("SELECT SUM(lukema) FROM Sahkokulutus"));
        }

        [Fact]
        public void VirheellisetLukematHylataan()
        {
            l.Sahko(tanaan.AddDays(-1), "1000", "-5");
            // An empty reading gets the same only-digits message as 10x.
            l.Sahko(tanaan, "", "1");
            l.Sahko(tanaan, "10x", "1");
            // 999 is below the stored 1000 and is refused.
            l.Sahko(tanaan, "999", "1");
            l.Sahko(tanaan, "1100", "-x");

            Assert.Equal(new string[] { "Sähkölukema voi sisältää vain numeroita väliltä 0-9", "Sähkölukema voi sisältää vain numeroita väliltä 0-9",
                "Lukema ei voi olla pienempi kuin viimeisin sähkönkulutuksen lukema", "Lämpötila voi sisältää vain numeroita väliltä 0-9" }, l.Viestit.ToArray());
            // Only the first reading was saved.
            Assert.Equal(1L, Lomake.Kysy("SELECT COUNT(*) FROM Sahkokulutus"));
        }
    }
}
