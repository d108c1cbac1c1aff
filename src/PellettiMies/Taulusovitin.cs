/*
 * Base class for the table adapters. Each helper builds a new Npgsql command on the
 * PellettiTietokanta connection string from the app config and always binds @alku and @loppu. The
 * command then fills a DataTable, runs a delete, or reads one scalar. Queries that take no dates
 * still get both parameters, set to DateTime.MinValue.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using Npgsql;

namespace PellettiMies
{
    // Taulujen sovittimien yhteiset kyselyt, yhteytenä asetus PellettiTietokanta
    public class Taulusovitin : Component
    {
        private bool clearBeforeFill = true;

        public bool ClearBeforeFill
        {
            get { return clearBeforeFill; }
            set { clearBeforeFill = value; }
        }

        private NpgsqlCommand Komento(string sql, DateTime alku, DateTime loppu)
        {
            // Every command gets its own connection. Tayta leaves opening and closing it to the
            // data adapter's Fill, while Poista and Arvo open it themselves and dispose it through
            // using.
            NpgsqlConnection yhteys = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["PellettiTietokanta"].ConnectionString);
            NpgsqlCommand komento = new NpgsqlCommand(sql, yhteys);
            komento.Parameters.AddWithValue("alku", alku);
            komento.Parameters.AddWithValue("loppu", loppu);
            return komento;
        }

        // Täyttää taulun riveillä, joille alku <= pvm < loppu
        protected int Tayta(DataTable taulu, string sql, DateTime loppu, DateTime alku)
        {
            // With ClearBeforeFill false, the fetched rows are added to whatever the table already
            // holds.
            if (clearBeforeFill)
            {
                taulu.Clear();
            }
            // Tayta takes loppu before alku, but Komento takes alku first, so the order is swapped
            // back here.
            NpgsqlDataAdapter sovitin = new NpgsqlDataAdapter(Komento(sql, alku, loppu));
            return sovitin.Fill(taulu);
        }

        // Poistaa rivin, jonka tunniste on @id
        protected int Poista(string sql, int id)
        {
            NpgsqlCommand komento = Komento(sql, DateTime.MinValue, DateTime.MinValue);
            komento.Parameters.AddWithValue("id", id);
            using (komento.Connection)
            {
                komento.Connection.Open();
                return komento.ExecuteNonQuery();
            }
        }

        // Kyselyn ainoa arvo, null jos rivejä ei ole
        protected object Arvo(string sql, DateTime alku, DateTime loppu)
        {
            NpgsqlCommand komento = Komento(sql, alku, loppu);
            using (komento.Connection)
            {
                komento.Connection.Open();
                object arvo = komento.ExecuteScalar();
                // ExecuteScalar gives DBNull for a SQL NULL, such as SUM over no rows. Mapping it
                // to null lets callers check a single empty case.
                if (arvo == DBNull.Value)
                {
                    return null;
                }
                return arvo;
            }
        }

        protected int? Luku(string sql, DateTime alku, DateTime loppu)
        {
            object arvo = Arvo(sql, alku, loppu);
            if (arvo == null)
            {
                return null;
            }
            // PostgreSQL SUM over integers returns bigint; Convert.ToInt32 accepts it but throws
            // OverflowException outside int range.
            return Convert.ToInt32(arvo);
        }

        protected int? Luku(string sql)
        {
            return Luku(sql, DateTime.MinValue, DateTime.MinValue);
        }
    }
}
