/*
 * Checks the form right after startup. Two pellet rows are inserted straight into the database,
 * then the test reads the tab titles, the pellet list, the total label and the report, and expects
 * that no message box appeared.
 */
using System.Windows.Forms;
using Xunit;

namespace PellettiMies.Tests
{
    public class KaynnistysTestit
    {
        [Fact]
        public void IkkunaAukeaaKannanTiedoilla()
        {
            using (Lomake l = new Lomake("INSERT INTO Pellettivarasto(varasto_pellettimaara, varasto_pvm, varastotapahtuma, pellettihinta)" +
                " VALUES (1000, now() - interval '1 day', false, 250), (500, '15.1.2006', false, 100)"))
            {
                TabControl valilehdet = l.Osa<TabControl>("valilehdet");
                Assert.Equal(3, valilehdet.TabPages.Count);
                Assert.Equal("Sähkö", valilehdet.TabPages[0].Text);
                Assert.Equal("Pelletti", valilehdet.TabPages[1].Text);
                Assert.Equal("Raportointi", valilehdet.TabPages[2].Text);
                // Only one of the two rows is listed, but the total counts both: 1000 + 500 = 1500
                // kg.
                Assert.Single(l.Osa<ListView>("lstPellettinakyma").Items);
                Assert.Equal("1500 kg", l.Osa<Label>("lblKokonaismaara").Text);
                Assert.Equal(12, l.Osa<ListView>("lstRaportti").Items.Count);
                Assert.Equal("Tammikuu|-|500|100|-|-", l.Rivi("lstRaportti", 0));
                Assert.Empty(l.Viestit);
            }
        }
    }
}
