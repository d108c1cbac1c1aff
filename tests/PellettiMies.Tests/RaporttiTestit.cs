/*
 * Checks the yearly report. Pellet and electricity entries for 2005 are made through the form,
 * then the year box is switched between 2005 and 2006 and the month rows are compared as text.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PellettiMies.Tests
{
    public class RaporttiTestit
    {
        [Fact]
        public void RaporttiKuukausittainJaVuodenVaihto()
        {
            using (Lomake l = new Lomake())
            {
                l.Pelletti(new DateTime(2005, 1, 10), "1000", true, "250", false);
                l.Pelletti(new DateTime(2005, 1, 20), "200", false, "", false);
                l.Pelletti(new DateTime(2005, 1, 25), "70", false, "", true);
                // Kuukauden viimeisen päivän myöhäiset tapahtumat kuuluvat siihen kuukauteen
                l.Pelletti(new DateTime(2005, 3, 31, 23, 30, 0), "300", false, "", false);
                l.Sahko(new DateTime(2005, 1, 5), "1000", "-10");
                l.Sahko(new DateTime(2005, 1, 31, 23, 30, 0), "1300", "-15");
                l.Sahko(new DateTime(2005, 3, 1), "2000", "0");
                Assert.Empty(l.Viestit);

                ComboBox vuosi = l.Osa<ComboBox>("cmbVuosivali");
                vuosi.Text = "2005";
                l.Paina("btnVaihdavuosi");
                // January shows 200 kg used (the 70 kg tasaus row is not counted), 1000 kg added
                // at 250, electricity 1300 − 1000 = 300, and temperature −12,5, the mean of −10
                // and −15 written with a decimal comma.
                Assert.Equal("Tammikuu|200|1000|250|300|-12,5", l.Rivi("lstRaportti", 0));
                // Months without data show a dash in every column.
                Assert.Equal("Helmikuu|-|-|-|-|-", l.Rivi("lstRaportti", 1));
                Assert.Equal("Maaliskuu|300|-|-|0|0", l.Rivi("lstRaportti", 2));
                Assert.Equal("Huhtikuu|-|-|-|-|-", l.Rivi("lstRaportti", 3));

                vuosi.Text = "2006";
                l.Paina("btnVaihdavuosi");
                Assert.Equal("Tammikuu|-|-|-|-|-", l.Rivi("lstRaportti", 0));
            }
        }
    }
}
