/*
 * Runs Form1 under test. The constructor empties both tables, adds optional starting rows, starts
 * a 50 ms timer and shows the form. Tests reach the form's private controls by field name and
 * click its buttons. Each timer tick accepts one open message box and records its text in Viestit,
 * and Kysy lets tests query the database directly.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using Xunit;

// Testit käyttävät samaa kantaa ja lomakkeita: ajetaan peräkkäin
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PellettiMies.Tests
{
    // Form1 testeissä: tyhjä testikanta, kontrollit nimeltä, viestiruudut kuitataan ajastimella
    public class Lomake : IDisposable
    {
        public Form1 form;
        public List<string> Viestit = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, and keeps ticking while a modal message
        /// box runs its own message loop, which is what lets Kuittaa close boxes opened inside a
        /// button click.
        /// </summary>
        private System.Windows.Forms.Timer kuittaaja = new System.Windows.Forms.Timer();

        public Lomake() : this("")
        {
        }

        // Taulut tyhjennetään ja niihin lisätään alkurivit ennen lomakkeen luontia
        public Lomake(string alkurivit)
        {
            // This is set before the form exists, so the numbers and dates the form formats, which
            // tests compare as text, use this culture.
            Thread.CurrentThread.CurrentCulture = Program.Suomi();
            Kysy("DELETE FROM Pellettivarasto; DELETE FROM Sahkokulutus; " + alkurivit);
            kuittaaja.Interval = 50;
            kuittaaja.Tick += new EventHandler(Kuittaa);
            kuittaaja.Start();
            form = new Form1();
            form.Show();
        }

        // Painaa viestiruudun oletusnappia (OK tai Yes) ja tallettaa viestin
        private void Kuittaa(object sender, EventArgs e)
        {
            foreach (Form ruutu in Application.OpenForms)
            {
                if (ruutu != form && ruutu.Visible && ruutu.AcceptButton != null)
                {
                    // Reads the box's text from a private field; if that field is absent, GetField
                    // returns null and the next line throws.
                    FieldInfo teksti = ruutu.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Viestit.Add((string)teksti.GetValue(ruutu));
                    ruutu.AcceptButton.PerformClick();
                    // Only one box is handled per tick; a following box is handled 50 ms later.
                    return;
                }
            }
        }

        public T Osa<T>(string nimi)
        {
            // An unknown name makes GetField return null and throws here; a wrong T throws
            // InvalidCastException.
            return (T)typeof(Form1).GetField(nimi, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Valitaan napin välilehti ja painetaan nappia
        public void Paina(string nappi)
        {
            Button b = Osa<Button>(nappi);
            Control sivu = b;
            // Button.PerformClick clicks only a button that can be selected, so the button's tab
            // page is made the selected one first. A button outside any TabPage runs this walk to
            // a null parent and throws.
            while (!(sivu is TabPage))
            {
                sivu = sivu.Parent;
            }
            ((TabControl)sivu.Parent).SelectedTab = (TabPage)sivu;
            b.PerformClick();
        }

        public void Pelletti(DateTime pvm, string maara, bool lisays, string hinta, bool tasaus)
        {
            Osa<RadioButton>(lisays ? "radioLisays" : "radioPoisto").Checked = true;
            Osa<CheckBox>("chkVarastotapahtuma").Checked = tasaus;
            Osa<TextBox>("txtPellettimaara").Text = maara;
            Osa<TextBox>("txtPellettiHinta").Text = hinta;
            Osa<DateTimePicker>("datetimePelletti").Value = pvm;
            Paina("btnTallenna");
        }

        public void Sahko(DateTime pvm, string lukema, string lampotila)
        {
            Osa<TextBox>("txtLukema").Text = lukema;
            Osa<TextBox>("txtLampotila").Text = lampotila;
            Osa<DateTimePicker>("dateTimeSahko").Value = pvm;
            Paina("btnSahkoTallenna");
        }

        // Listan rivin sarakkeet yhtenä tekstinä, esim. "Tammikuu|200|1000|250|300|-15"
        public string Rivi(string lista, int i)
        {
            ListViewItem rivi = Osa<ListView>(lista).Items[i];
            string[] osat = new string[rivi.SubItems.Count];
            for (int j = 0; j < osat.Length; j++)
            {
                osat[j] = rivi.SubItems[j].Text;
            }
            return string.Join("|", osat);
        }

        public static object Kysy(string sql)
        {
            using (NpgsqlConnection yhteys = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["PellettiTietokanta"].ConnectionString))
            {
                yhteys.Open();
                return new NpgsqlCommand(sql, yhteys).ExecuteScalar();
            }
        }

        public void Dispose()
        {
            kuittaaja.Stop();
            form.Dispose();
        }
    }
}
