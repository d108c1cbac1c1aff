/*
 * Keeps two logs: pellet stock movements and electricity meter readings. It also builds a yearly
 * report for each month. New rows are written as raw SQL INSERT text through the shared connector.
 * Reads, deletes and report totals go through the typed table adapters. After every change the
 * matching DataSet table is refilled for the chosen date range, and the ListView is rebuilt from
 * that table, so the lists always mirror the last Fill. The constructor sets the date pickers and
 * report year before the first report is built. Form1_Load then performs the first fills of both
 * lists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SQLConn;
using System.Text.RegularExpressions;


namespace PellettiMies
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Used only for the INSERT statements built in the two save handlers. Its Error text is
        /// shown when RunInsert returns false.
        /// </summary>
        private SQLConn.SQLConnector connector;
        //Kuukaudet
        private string[] strKuukaudet = {"Tammikuu","Helmikuu","Maaliskuu","Huhtikuu","Toukokuu","Kesäkuu",
            "Heinäkuu","Elokuu","Syyskuu","Lokakuu","Marraskuu","Joulukuu"};
        /// <summary>
        /// Years offered in the report year combo box. Selecting an entry by index makes its text
        /// the year used by taytaRaportti.
        /// </summary>
        private string[] vuodet = { "2002","2003","2004","2005","2006","2007","2008"};

        /// <summary>
        /// The constructor order matters. The combo box must have a selection before taytaRaportti
        /// runs, because the report parses cmbVuosivali.Text as the year.
        /// </summary>
        public Form1()
        {
            
            InitializeComponent();
            // Reads the "PellettiTietokanta" connection string from the application configuration.
            // A missing entry makes the indexer return null and the constructor fails there.
            connector = new SQLConn.SQLConnector(System.Configuration.ConfigurationManager.ConnectionStrings["PellettiTietokanta"].ConnectionString);

            // Both log views default to the last month. The end date is today and the start date
            // is one month earlier.
            dateTimeLopetusPvm.Value = DateTime.Today;
            datetimeAloituspvm.Value = dateTimeLopetusPvm.Value.AddMonths(-1);
            dateTimeSahkoLoppu.Value = DateTime.Today;
            dateTimeSahkoAlku.Value = dateTimeSahkoLoppu.Value.AddMonths(-1);
            // The price box starts disabled because the removal radio button is checked by default
            // in the designer.
            txtPellettiHinta.Enabled = false;

            cmbVuosivali.DataSource = vuodet;
            cmbVuosivali.DisplayMember = DateTime.Now.Year.ToString();
            // With seven entries, Length - 3 is index 4, so the fifth year in the array is
            // preselected.
            cmbVuosivali.SelectedIndex = vuodet.Length - 3;

            taytaRaportti();

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            lstPellettinakyma.HideSelection = false;
            lstSahko.HideSelection = false;
            // The end picker's date plus one day is passed before the start date, the same
            // argument order used by every later Fill call. Both adapters have ClearBeforeFill
            // set, so each Fill replaces the table's rows.
            this.sahkokulutusTableAdapter.Fill(this.dsSahko.Sahkokulutus, dateTimeSahkoLoppu.Value.AddDays(1), dateTimeSahkoAlku.Value);
            fillSahkoList();
            this.pellettivarastoTableAdapter.Fill(this.dsPelletti.Pellettivarasto, dateTimeLopetusPvm.Value.AddDays(1), datetimeAloituspvm.Value);
            fillPellettiList();
            updateTotal();
            
        }

        /// <summary>
        /// Shows the stock total from the adapter's getPellettiMaara query, not a sum of the rows
        /// in the filtered list.
        /// </summary>
        private void updateTotal()
        {
            lblKokonaismaara.Text = pellettivarastoTableAdapter.getPellettiMaara().ToString() + " kg";

        }

        /// <summary>
        /// Rebuilds the pellet ListView from the first DataSet table. It reads columns 0, 2, 1 and
        /// 3 to fill the ID, date, amount and adjustment columns.
        /// </summary>
        private void fillPellettiList()
        {
            lstPellettinakyma.Items.Clear();
            // Any parse failure stops the loop and shows the exception message. Rows added before
            // the failure stay in the list.
            try
            {
                //Täytetään listakontrolli rivi riviltä
                for (int i = this.dsPelletti.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    // Rows are walked from last to first, so the list shows them in reverse of the
                    // DataSet order.
                    ListViewItem itm = new ListViewItem(this.dsPelletti.Tables[0].Rows[i][0].ToString());

                    itm.SubItems.Add(this.dsPelletti.Tables[0].Rows[i][2].ToString());

                    itm.SubItems.Add(this.dsPelletti.Tables[0].Rows[i][1].ToString());

                    // Column 3 is parsed as a boolean and shown as "Kyllä" or "Ei". Text that is
                    // not "True" or "False" throws and lands in the catch.
                    if (bool.Parse(this.dsPelletti.Tables[0].Rows[i][3].ToString()))
                    {
                        itm.SubItems.Add("Kyllä");
                    }
                    else
                    {
                        itm.SubItems.Add("Ei");
                    }

                    lstPellettinakyma.Items.Add(itm);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return;
        }

        /// <summary>
        /// Rebuilds the electricity ListView and adds a per-day consumption figure for each row.
        /// Each row is compared with the row before it in the DataSet, so row 0 only serves as the
        /// earlier reading and gets no item of its own.
        /// </summary>
        private void fillSahkoList()
        {
            lstSahko.Items.Clear();
            try
            {


                // Column 3 holds the reading date and column 1 the meter reading, as parsed below.
                DateTime previous = new DateTime();
                DateTime current = new DateTime();
                int prevSum = 0;
                
                //Täytetään listakontrolli rivi riviltä
                for (int i = this.dsSahko.Tables[0].Rows.Count - 1; i > 0; i--)
                {
                    if (i>0)
                    {
                        previous = DateTime.Parse(this.dsSahko.Tables[0].Rows[i-1][3].ToString());
                        prevSum = int.Parse(this.dsSahko.Tables[0].Rows[i-1][1].ToString());
                    }

                    current = DateTime.Parse(this.dsSahko.Tables[0].Rows[i][3].ToString());
                    // One day is added to the later date before the difference is taken. Two
                    // readings on the same date therefore give a one-day span.
                    current = current.AddDays(1);
                    int currSum = int.Parse(this.dsSahko.Tables[0].Rows[i][1].ToString());

                    ListViewItem itm = new ListViewItem(this.dsSahko.Tables[0].Rows[i][0].ToString());
                    TimeSpan elapsed = current - previous;
                    
                    itm.SubItems.Add(this.dsSahko.Tables[0].Rows[i][1].ToString());

                    itm.SubItems.Add(this.dsSahko.Tables[0].Rows[i][2].ToString());

                    itm.SubItems.Add(this.dsSahko.Tables[0].Rows[i][3].ToString());

                    // This is integer division, so the fraction is dropped. For example, a reading
                    // of 1000 followed three days later by 1100 gives a span of 3 + 1 = 4 days,
                    // and 100 / 4 = 25.
                    itm.SubItems.Add(((currSum - prevSum) / elapsed.Days).ToString());
                    lstSahko.Items.Add(itm);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return;
        }

        /// <summary>
        /// Validates the pellet form, builds an INSERT for a removal or an addition, runs it, and
        /// then refreshes the list and the stock total.
        /// </summary>
        private void btnTallenna_Click(object sender, EventArgs e)
        {

            string cmd = "";
            //Luodaan regexp-hakukoodin objekti jolla voidaan tarkastaa käyttäjän syötteitä
            Regex reg = new Regex(@"^[0-9]*$");

            //Jos pellettitapahtuman kpl kenttään on syötetty muita merkkejä kuin numeroita
            if (!reg.IsMatch(txtPellettimaara.Text))
            {
                // The pattern also matches an empty string, so an empty amount passes here and is
                // rejected by the later non-empty check.
                MessageBox.Show("Pellettimäärä voi sisältää vain numeroita väliltä 0-9", "Virhe syötearvossa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPellettimaara.Text = "";
                return;
            }

            // Ei validoida tyhjää laatikkoa koska se hyväksytään pelkkänä numeroina syötettynä.
            try
            {
                if (!reg.IsMatch(txtPellettiHinta.Text))
                {
                    // A price that is not all digits is replaced with the last stored price. An
                    // empty price matches the pattern and is kept empty.
                    txtPellettiHinta.Text = pellettivarastoTableAdapter.getViimeisinHinta().ToString();
                }
            }
            catch(Exception ex)
            {
                // A failure in the price lookup is only reported, and the save continues.
                MessageBox.Show(ex.Message);
            }


            if (chkVarastotapahtuma.Checked)
            {
                // Adjustment entries always get price 0, overriding anything typed or looked up
                // above.
                txtPellettiHinta.Text = "0";
            }


            // Only additions need a price, because the removal INSERT has no price column.
            if (radioLisays.Checked && txtPellettiHinta.Text == "")
            {
                MessageBox.Show("Pelletin hinta ei voi olla tyhjä !");
                return;
            }

            //Jos käyttäjä on valinnut "poisto" vaihtoehdon
            if (radioPoisto.Checked == true)
            {
                //laitetaan poisto negatiivisena
                cmd = "INSERT INTO Pellettivarasto(varasto_pellettimaara, varasto_pvm, varastotapahtuma)values(" +
                    txtPellettimaara.Text.Insert(0, "-") + ",'" + datetimePelletti.Value + "'," + 
                    chkVarastotapahtuma.Checked.ToString() + ")";
            }
            else if (radioLisays.Checked)
            {
                //Annetaan lisäyksellle normaali positiivinen määrä
                cmd = "INSERT INTO Pellettivarasto(varasto_pellettimaara, varasto_pvm, varastotapahtuma,pellettihinta)values(" +
                    txtPellettimaara.Text + ",'" + datetimePelletti.Value + "'," +
                    chkVarastotapahtuma.Checked.ToString() + "," + txtPellettiHinta.Text + ")";
            }

            //Jos kaikki ok niin annetaan komento välittäväksi tietokantayhteydelle:


            if (txtPellettimaara.Text != "")
            {
                // The insert runs only when an amount was given. If neither radio button is
                // checked, cmd stays empty.
                connector.CmdInsert = cmd;
                if (!connector.RunInsert())
                {
                    MessageBox.Show(connector.Error);
                    return;
                }

                // Tyhjennetään ennen ruudun täyttämistä DataSet
                // (estetään samojen rivien tuplaantuminen ruudulle)
                this.dsPelletti.Clear();
                // Refills with the current range so that the new row appears if its date falls
                // inside the range.
                this.pellettivarastoTableAdapter.Fill(this.dsPelletti.Pellettivarasto, dateTimeLopetusPvm.Value.AddDays(1), datetimeAloituspvm.Value);
                fillPellettiList();

                updateTotal();
                txtLukema.Text = "";
                txtPellettiHinta.Text = "";
                txtPellettimaara.Text = "";
                txtLampotila.Text = "";
            }
            else
            {
                MessageBox.Show("Pellettimäärä ei voi olla tyhjä !", "Virhe syötearvoissa", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return;
        }

        /// <summary>
        /// mista selects the list: 1 deletes selected pellet rows and 2 deletes selected
        /// electricity rows. Other values do nothing after the confirmation.
        /// </summary>
        private void deleteSelected(int mista)
        {


            DialogResult result = MessageBox
                  .Show("Haluatko varmasti poistaa valitut datarivit ?",
                  "Poistetaanko data ?",
                  MessageBoxButtons.YesNo
                  );

            if (result == DialogResult.Yes)
            {
                if (mista == 1)
                {
                    // Each row's database ID is taken from the text of its first column. The
                    // adapter deletes by that ID, one call per selected item.
                    for (int i = 0; i < lstPellettinakyma.SelectedItems.Count; i++)
                    {
                        //Poistetaan rivi ID:n avulla, 
                        this.pellettivarastoTableAdapter.DeleteRow(int.Parse(lstPellettinakyma.SelectedItems[i].SubItems[0].Text));
                        //Tietokanta-adapteriin on luotu ennalta valmiiksi poistokomento DataAccess-layerin puolelle.

                    }
                    // Refilled with the same range arguments as elsewhere so that the deleted rows
                    // disappear from the list.
                    this.pellettivarastoTableAdapter.Fill(this.dsPelletti.Pellettivarasto, dateTimeLopetusPvm.Value.AddDays(1), datetimeAloituspvm.Value);
                    fillPellettiList();
                }
                else if (mista == 2)
                {
                    //Poistetaan sähkön lukemarivejä alkaen indeksistä 0
                    for (int i = 0; i < lstSahko.SelectedItems.Count; i++)
                    {

                        this.sahkokulutusTableAdapter.DeleteRow(int.Parse(lstSahko.SelectedItems[i].SubItems[0].Text));
                        //Tietokanta-adapteriin on luotu ennalta valmiiksi poistokomento DataAccess-layerin puolelle.

                    }
                    this.sahkokulutusTableAdapter.Fill(this.dsSahko.Sahkokulutus, dateTimeSahkoLoppu.Value.AddDays(1), dateTimeSahkoAlku.Value);
                    fillSahkoList();
                }
            }
        }

        /// <summary>
        /// Applies new start and end dates to the pellet list. ClearBeforeFill keeps rows from
        /// piling up.
        /// </summary>
        private void btnMuuta_Click(object sender, EventArgs e)
        {
            this.pellettivarastoTableAdapter.Fill(this.dsPelletti.Pellettivarasto, dateTimeLopetusPvm.Value.AddDays(1), datetimeAloituspvm.Value);
            fillPellettiList();

        }

        private void btnSahkoPoista_Click(object sender, EventArgs e)
        {

            // Electricity rows use mista 2.
            deleteSelected(2);

        }

        private void lstSahko_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnPoista_Click(object sender, EventArgs e)
        {
            // Pellet rows use mista 1. The list is rebuilt and the total refreshed even when the
            // user answers No.
            deleteSelected(1);
            fillPellettiList();

            //Päivitetään kokonaismäärä tekstilabel
            updateTotal();
        }

        /// <summary>
        /// Saves a meter reading with a temperature and date, then refreshes the electricity list.
        /// </summary>
        private void btnSahkoTallenna_Click(object sender, EventArgs e)
        {


            /*Toiminta:
             * 1. Tarkastetaan datalaatikot 'lukema_lukema ja lukema_lampotila' onko niihin kirjattu numeroita (vain numeroita)
             *    ja sopivat inputtilaatikkoon.
             * 2. Jos lämpötila on omissa laatikoissaan "", eli kenttä on yksinkertaisesti tyhjä eli sinne ei anneta mitään
             *    silloin ohjelma hakee viimeksi kirjattua lämpötilaa ja arvo hyväksytään.
             */

            string cmd = "";

            //Luodaan regexp-hakukoodin objekti jolla voidaan tarkastaa käyttäjän syötteitä
            Regex reg = new Regex(@"(^[0-9]*$)|(^-[0-9]*$)");

            // The reading must be non-negative digits only. The temperature pattern above also
            // allows one leading minus sign, so "-5", "7" and "" all pass.
            Regex reg2 = new Regex(@"^[0-9]*$");

            if (!reg2.IsMatch(txtLukema.Text) || (txtLukema.Text == ""))
            {
                MessageBox.Show("Sähkölukema voi sisältää vain numeroita väliltä 0-9", "Virhe syötearvossa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLukema.Text = "";
                return;
            }
            // int.Parse throws on a digit string too long for an int, and this handler does not
            // catch it.
            int current = int.Parse(txtLukema.Text);
            // A null previous reading means there is nothing to compare against. A lifted
            // comparison with null is false, so the first reading is accepted.
            int? previous = sahkokulutusTableAdapter.PreviousLukema();

            if (current < previous && previous != null)
            {
                MessageBox.Show("Lukema ei voi olla pienempi kuin viimeisin sähkönkulutuksen lukema");
                return;
            }
            if (!reg.IsMatch(txtLampotila.Text) && txtLampotila.Text != "")
            {
                MessageBox.Show("Lämpötila voi sisältää vain numeroita väliltä 0-9", "Virhe syötearvossa tai olla tyhjä, jolloin edellistä syötettyä lämpötilaa käytetään laskuissa.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLampotila.Text = "";
                return;
            }
            if (txtLampotila.Text == "")
            {
                // An empty temperature takes the previous stored temperature.
                txtLampotila.Text = sahkokulutusTableAdapter.PreviusTemperature().ToString();
            }

            // Every value is sent as quoted text. The date is written with DateTime.ToString in
            // the current culture.
            cmd = "INSERT INTO Sahkokulutus (lukema, lampotila, pvm) " +
                                "values('" + txtLukema.Text +
                                "','" + txtLampotila.Text +
                                "','" + dateTimeSahko.Value.ToString() +
                                "')";

            connector.CmdInsert = cmd;
            if (!connector.RunInsert())
            {
                MessageBox.Show(connector.Error);
                return;
            }
            // The DataSet is cleared before the refill, and the input boxes are emptied
            // afterwards.
            this.dsSahko.Clear();
            this.sahkokulutusTableAdapter.Fill(this.dsSahko.Sahkokulutus, dateTimeSahkoLoppu.Value.AddDays(1), dateTimeSahkoAlku.Value);
            fillSahkoList();
            txtLukema.Text = "";
            txtPellettiHinta.Text = "";
            txtPellettimaara.Text = "";
            txtLampotila.Text = "";

        }

        /// <summary>
        /// The price box is enabled only for an addition that is not a stock adjustment. In every
        /// other combination it is disabled.
        /// </summary>
        private void chkVarastotapahtuma_CheckedChanged(object sender, EventArgs e)
        {



            if (!chkVarastotapahtuma.Checked && radioLisays.Checked)
            {

                txtPellettiHinta.Enabled = true;
                return;
            }
            txtPellettiHinta.Enabled = false;
        }

        /// <summary>
        /// This runs when the removal button is checked and when it is unchecked, and it disables
        /// the price box either way.
        /// </summary>
        private void radioPoisto_CheckedChanged(object sender, EventArgs e)
        {
            txtPellettiHinta.Enabled = false;
        }



        /// <summary>
        /// Enables the price box unless the adjustment box is checked. It does not test whether
        /// this button is now checked.
        /// </summary>
        private void radioLisays_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkVarastotapahtuma.Checked)
            {
                txtPellettiHinta.Enabled = true;
            }


        }

        /// <summary>
        /// Applies new start and end dates to the electricity list. ClearBeforeFill keeps rows from
        /// piling up.
        /// </summary>
        private void btnSahkoMuuta_Click(object sender, EventArgs e)
        {
            this.sahkokulutusTableAdapter.Fill(this.dsSahko.Sahkokulutus, dateTimeSahkoLoppu.Value.AddDays(1), dateTimeSahkoAlku.Value);
            fillSahkoList();
        }

        private void poistuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Dispose();
            return;
        }

        /// <summary>
        /// Builds one report row per month of the selected year. Each row shows pellets used,
        /// pellets bought, the value of purchases, electricity used and mean temperature, each from
        /// its own adapter query.
        /// </summary>
        private void taytaRaportti()
        {
            Cursor.Current = Cursors.WaitCursor;

            //Putsataan lista
            lstRaportti.Items.Clear();

            // The loop runs once per month name. i + 1 is the calendar month number.
            for (int i = 0; i != strKuukaudet.Length; i++)
            {
                // Month bounds are built as day.month.year text and parsed with DateTime.Parse in
                // the current culture. For example, i = 1 gives "1.2.<year>" and, in a leap year,
                // "29.2.<year>".
                string aloitusKuukausi = "1." + (i + 1) + "." + cmbVuosivali.Text;
                string lopetusKuukausi = DateTime.DaysInMonth(int.Parse(cmbVuosivali.Text), i + 1) + "." + (i + 1) + "." + cmbVuosivali.Text;

                ListViewItem row1 = new ListViewItem(strKuukaudet[i]);
                string quantityBought = pellettivarastoTableAdapter.TotalBoughtBetween(DateTime.Parse(aloitusKuukausi), DateTime.Parse(lopetusKuukausi)).ToString();
                // A query result that turns into an empty string is shown as "-". The same rule is
                // applied to every column below.
                if (quantityBought.Length < 1)
                {
                    quantityBought = "-";
                }
                string quantityUsed = pellettivarastoTableAdapter.TotalUsedBetween(DateTime.Parse(aloitusKuukausi), DateTime.Parse(lopetusKuukausi)).ToString();
                if (quantityUsed.Length < 1)
                {
                    quantityUsed = "-";
                }
                string electricityUsed = sahkokulutusTableAdapter.UsedBetween(DateTime.Parse(aloitusKuukausi), DateTime.Parse(lopetusKuukausi)).ToString();
                if (electricityUsed.Length < 1)
                {
                    electricityUsed = "-";
                }

                   
                string boughtValue = pellettivarastoTableAdapter.BoughtValueBetween(DateTime.Parse(aloitusKuukausi), DateTime.Parse(lopetusKuukausi)).ToString();
                if (boughtValue.Length < 1)
                {
                    boughtValue = "-";
                }

                string meanTemperature = sahkokulutusTableAdapter.MeanTemperature(DateTime.Parse(aloitusKuukausi), DateTime.Parse(lopetusKuukausi)).ToString();
                if (meanTemperature.Length < 1)
                {
                    meanTemperature = "-";
                }

                // Sub-items are added in the order of the report headers: used, bought, price,
                // electricity and mean temperature.
                row1.SubItems.Add(quantityUsed);
                row1.SubItems.Add(quantityBought);
                row1.SubItems.Add(boughtValue);

                row1.SubItems.Add(electricityUsed);
                row1.SubItems.Add(meanTemperature);

                lstRaportti.Items.Add(row1);
            }
            Cursor.Current = Cursors.Arrow;
            return;
        }

        /// <summary>
        /// Rebuilds the whole report for the year now shown in the combo box.
        /// </summary>
        private void btnVaihdavuosi_Click(object sender, EventArgs e)
        {
            taytaRaportti();
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

    }
}
