/*
 * Runs one SQL statement held as text against PostgreSQL through Npgsql. The caller sets
 * CmdInsert, calls RunInsert, and reads Error when the result is false. Each call opens its own
 * connection and disposes it.
 */
using System;
using Npgsql;

namespace SQLConn
{
    // Tietokantayhteys lisäyskomentoja varten
    public class SQLConnector
    {
        private string connectionString;
        private string cmdInsert = "";
        /// <summary>
        /// Holds the latest failure message; a later successful run leaves it unchanged.
        /// </summary>
        private string error = "";

        public SQLConnector(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public string CmdInsert
        {
            get { return cmdInsert; }
            set { cmdInsert = value; }
        }

        public string Error
        {
            get { return error; }
        }

        // Suorittaa komennon CmdInsert; virheestä palautetaan false ja viesti jää Error-kenttään
        public bool RunInsert()
        {
            try
            {
                using (NpgsqlConnection yhteys = new NpgsqlConnection(connectionString))
                {
                    yhteys.Open();
                    // The command text is executed verbatim, with no parameters bound.
                    NpgsqlCommand komento = new NpgsqlCommand(cmdInsert, yhteys);
                    komento.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
    }
}
