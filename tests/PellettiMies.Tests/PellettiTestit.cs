/*
 * Tests the pellet tab end to end. xUnit builds a new class instance for each test, so every test
 * gets a fresh Lomake with empty tables and an open form, and Dispose closes it. Entries go in
 * through the form's inputs, and results are read from the list, the total label, the recorded
 * message texts and direct queries.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PellettiMies.Tests
{
    public class PellettiTestit : IDisposable
    {
        private Lomake l = new Lomake();
        private DateTime tanaan = DateTime.Today;

        public void Dispose()
        {
            l.Dispose();
        }

        [Fact]
        public void TallennusNakyyListassaJaVarastossa()
        {
            // A delivery of 1000 kg at price 250, a removal of 200 kg, and a 50 kg addition with
            // tasaus set; the last two have no price and are still accepted. The total is 1000 −
            // 200 + 50 = 850 kg, and the price sum stays 250.
            l.Pelletti(tanaan.AddDays(-3), "1000", true, "250", false);
            l.Pelletti(tanaan.AddDays(-2), "200", false, "", false);
            l.Pelletti(tanaan.AddDays(-1), "50", true, "", true);

            Assert.Empty(l.Viestit);
            ListView lista = l.Osa<ListView>("lstPellettinakyma");
            Assert.Equal(3, lista.Items.Count);
            // The list is newest first, removals show as negative amounts, and the tasaus row ends
            // in Kyllä.
            Assert.EndsWith("|50|Kyllä", l.Rivi("lstPellettinakyma", 0));
            Assert.EndsWith("|-200|Ei", l.Rivi("lstPellettinakyma", 1));
            Assert.EndsWith("|1000|Ei", l.Rivi("lstPellettinakyma", 2));
            Assert.Equal("850 kg", l.Osa<Label>("lblKokonaismaara").Text);
            Assert.Equal(250L, Lomake.Kysy("SELECT SUM(pellettihinta) FROM Pellettivarasto"));
        }

        [Fact]
        public void AikavalinMuutosNayttaaEnsimmaisenPaivan()
        {
            l.Pelletti(tanaan.AddDays(-10).AddHours(10), "100", false, "", false);
            l.Pelletti(tanaan.AddDays(-5).AddHours(8), "200", false, "", false);
            l.Pelletti(tanaan.AddDays(-2).AddHours(22), "300", false, "", false);
            // The pickers get midnight values, yet the 22:00 event on the end day is listed and
            // the event from ten days ago is not.
            l.Osa<DateTimePicker>("datetimeAloituspvm").Value = tanaan.AddDays(-5);
            l.Osa<DateTimePicker>("dateTimeLopetusPvm").Value = tanaan.AddDays(-2);
            l.Paina("btnMuuta");

            Assert.Equal(2, l.Osa<ListView>("lstPellettinakyma").Items.Count);
            Assert.EndsWith("|-300|Ei", l.Rivi("lstPellettinakyma", 0));
            Assert.EndsWith("|-200|Ei", l.Rivi("lstPellettinakyma", 1));
        }

        [Fact]
        public void PoistoPoistaaValitunRivin()
        {
            l.Pelletti(tanaan.AddDays(-2), "1000", true, "250", false);
            l.Pelletti(tanaan.AddDays(-1), "200", false, "", false);
            // Items[0] is the newest row, the 200 kg removal; the timer answers the confirmation
            // box, leaving 1000 kg.
            l.Osa<ListView>("lstPellettinakyma").Items[0].Selected = true;
            l.Paina("btnPoista");

            Assert.Equal(new string[] { "Haluatko varmasti poistaa valitut datarivit ?" }, l.Viestit.ToArray());
            Assert.Single(l.Osa<ListView>("lstPellettinakyma").Items);
            Assert.Equal(1000L, Lomake.Kysy("SELECT SUM(varasto_pellettimaara) FROM Pellettivarasto"));
            Assert.Equal("1000 kg", l.Osa<Label>("lblKokonaismaara").Text);
        }

        [Fact]
        public void VirheellisetSyotteetHylataanJaHintaVirheestaViimeisin()
        {
            l.Pelletti(tanaan, "12a", false, "", false);
            Assert.Equal("", l.Osa<TextBox>("txtPellettimaara").Text);
            l.Pelletti(tanaan, "", false, "", false);
            // Unlike a removal, an addition with an empty price is refused.
            l.Pelletti(tanaan, "100", true, "", false);
            Assert.Equal(new string[] { "Pellettimäärä voi sisältää vain numeroita väliltä 0-9",
                "Pellettimäärä ei voi olla tyhjä !", "Pelletin hinta ei voi olla tyhjä !" }, l.Viestit.ToArray());
            Assert.Equal(0L, Lomake.Kysy("SELECT COUNT(*) FROM Pellettivarasto"));

            // Kirjaimia sisältävän hinnan tilalle viimeisimmän toimituksen hinta, ei tasauksen
            l.Pelletti(tanaan.AddDays(-2), "1000", true, "250", false);
            l.Pelletti(tanaan.AddDays(-1), "10", true, "", true);
            l.Pelletti(tanaan, "500", true, "x", false);
            // The price containing a letter raises no new message.
            Assert.Equal(3, l.Viestit.Count);
            Assert.Equal(250, Lomake.Kysy("SELECT pellettihinta FROM Pellettivarasto WHERE varasto_pellettimaara = 500"));
        }
    }
}
