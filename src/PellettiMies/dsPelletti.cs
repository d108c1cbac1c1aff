/*
 * Builds an untyped DataSet with one Pellettivarasto table, plus an adapter over the database
 * table of the same name. The signed varasto_pellettimaara is summed as bought when positive and,
 * negated, as used when negative. Rows flagged varastotapahtuma are excluded from the latest price
 * and the month totals. Fill loads a date range; the other methods return one sum or value, or
 * null when nothing matches.
 */
using System;
using System.Data;

namespace PellettiMies
{
    // Pellettivaraston tapahtumat, sarakkeet taulun Pellettivarasto järjestyksessä
    public class dsPelletti : DataSet
    {
        public dsPelletti()
        {
            DataTable taulu = Tables.Add("Pellettivarasto");
            taulu.Columns.Add("varasto_tapahtumaID", typeof(int));
            taulu.Columns.Add("varasto_pellettimaara", typeof(int));
            taulu.Columns.Add("varasto_pvm", typeof(DateTime));
            taulu.Columns.Add("varastotapahtuma", typeof(bool));
            taulu.Columns.Add("pellettihinta", typeof(int));
        }

        public DataTable Pellettivarasto
        {
            get { return Tables["Pellettivarasto"]; }
        }
    }
}

namespace PellettiMies.dsPellettiTableAdapters
{
    public class PellettivarastoTableAdapter : Taulusovitin
    {
        // Kuukauden tapahtumat ilman tasaustapahtumia; viimeinen päivä kokonaan
        private const string kuukaudessa = " AND NOT varastotapahtuma AND varasto_pvm >= @alku AND varasto_pvm < @loppu + interval '1 day'";

        public int Fill(DataTable dataTable, DateTime loppu, DateTime alku)
        {
            // Here loppu is exclusive: a row dated exactly at loppu is left out, unlike the
            // monthly totals below.
            return Tayta(dataTable, "SELECT varasto_tapahtumaID, varasto_pellettimaara, varasto_pvm, varastotapahtuma, pellettihinta" +
                " FROM Pellettivarasto WHERE varasto_pvm >= @alku AND varasto_pvm < @loppu ORDER BY varasto_pvm, varasto_tapahtumaID", loppu, alku);
        }

        public int DeleteRow(int id)
        {
            return Poista("DELETE FROM Pellettivarasto WHERE varasto_tapahtumaID = @id", id);
        }

        // Varaston pellettimäärä
        public int? getPellettiMaara()
        {
            // Sums every row, flagged rows included, so the result is the signed balance; an empty
            // table gives null.
            return Luku("SELECT SUM(varasto_pellettimaara) FROM Pellettivarasto");
        }

        // Viimeisimmän toimituksen hinta (tasaustapahtumia ei lasketa)
        public int? getViimeisinHinta()
        {
            // When several deliveries share the latest date, the one with the highest id wins.
            return Luku("SELECT pellettihinta FROM Pellettivarasto WHERE varasto_pellettimaara > 0 AND NOT varastotapahtuma" +
                " ORDER BY varasto_pvm DESC, varasto_tapahtumaID DESC LIMIT 1");
        }

        public int? TotalBoughtBetween(DateTime alku, DateTime loppu)
        {
            // Example: alku 1.1. and loppu 31.1. take rows up to, but not including, 1.2. 00:00,
            // because kuukaudessa adds one day to @loppu.
            return Luku("SELECT SUM(varasto_pellettimaara) FROM Pellettivarasto WHERE varasto_pellettimaara > 0" + kuukaudessa, alku, loppu);
        }

        public int? TotalUsedBetween(DateTime alku, DateTime loppu)
        {
            // The minus sign turns the negative sum into a positive amount used. A range with no
            // use gives null, not zero.
            return Luku("SELECT -SUM(varasto_pellettimaara) FROM Pellettivarasto WHERE varasto_pellettimaara < 0" + kuukaudessa, alku, loppu);
        }

        public int? BoughtValueBetween(DateTime alku, DateTime loppu)
        {
            // Adds up pellettihinta as stored on each row; it is not multiplied by the amount.
            return Luku("SELECT SUM(pellettihinta) FROM Pellettivarasto WHERE varasto_pellettimaara > 0" + kuukaudessa, alku, loppu);
        }
    }
}
