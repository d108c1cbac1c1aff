/*
 * Builds an untyped DataSet with one Sahkokulutus table of meter readings, plus an adapter over
 * the database table of the same name. The adapter fills a date range and deletes by lukema_id. It
 * also returns the latest reading or temperature, and a range's consumption and mean temperature,
 * giving null when no rows match.
 */
using System;
using System.Data;

namespace PellettiMies
{
    // Sähkömittarin lukemat, sarakkeet taulun Sahkokulutus järjestyksessä
    public class dsSahko : DataSet
    {
        public dsSahko()
        {
            DataTable taulu = Tables.Add("Sahkokulutus");
            taulu.Columns.Add("lukema_id", typeof(int));
            taulu.Columns.Add("lukema", typeof(int));
            taulu.Columns.Add("lampotila", typeof(int));
            taulu.Columns.Add("pvm", typeof(DateTime));
        }

        public DataTable Sahkokulutus
        {
            get { return Tables["Sahkokulutus"]; }
        }
    }
}

namespace PellettiMies.dsSahkoTableAdapters
{
    public class SahkokulutusTableAdapter : Taulusovitin
    {
        // Kuukauden viimeinen päivä otetaan mukaan kokonaan
        private const string valilla = " FROM Sahkokulutus WHERE pvm >= @alku AND pvm < @loppu + interval '1 day'";

        public int Fill(DataTable dataTable, DateTime loppu, DateTime alku)
        {
            // Rows dated exactly at loppu are excluded here, whereas valilla adds one day.
            return Tayta(dataTable, "SELECT lukema_id, lukema, lampotila, pvm FROM Sahkokulutus" +
                " WHERE pvm >= @alku AND pvm < @loppu ORDER BY pvm, lukema_id", loppu, alku);
        }

        public int DeleteRow(int id)
        {
            return Poista("DELETE FROM Sahkokulutus WHERE lukema_id = @id", id);
        }

        // Viimeisin lukema
        public int? PreviousLukema()
        {
            // Latest means the largest pvm, with ties going to the largest lukema_id.
            return Luku("SELECT lukema FROM Sahkokulutus ORDER BY pvm DESC, lukema_id DESC LIMIT 1");
        }

        // Viimeisimmän lukeman lämpötila
        public int? PreviusTemperature()
        {
            // Uses the same ordering as PreviousLukema, so both values come from the same row.
            return Luku("SELECT lampotila FROM Sahkokulutus ORDER BY pvm DESC, lukema_id DESC LIMIT 1");
        }

        public int? UsedBetween(DateTime alku, DateTime loppu)
        {
            // Readings of 1200 and 1450 inside the range give 250. A single reading gives 0, and
            // no readings give null.
            return Luku("SELECT MAX(lukema) - MIN(lukema)" + valilla, alku, loppu);
        }

        public double? MeanTemperature(DateTime alku, DateTime loppu)
        {
            object keskiarvo = Arvo("SELECT AVG(lampotila)" + valilla, alku, loppu);
            if (keskiarvo == null)
            {
                return null;
            }
            // PostgreSQL AVG over integers returns numeric, so the value is converted rather than
            // cast.
            return Convert.ToDouble(keskiarvo);
        }
    }
}
