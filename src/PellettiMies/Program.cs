/*
 * Starts the Windows Forms app on an STA thread with visual styles. It then gives the main thread
 * a Finnish culture whose long time pattern is H:mm:ss, and runs Form1 until it closes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace PellettiMies
{
    static class Program
    {
        /// <summary>
        /// Sovelluksen käynnistyspiste.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Set before Form1 is constructed, so its date and time formatting already uses this
            // culture.
            Thread.CurrentThread.CurrentCulture = Suomi();
            Application.Run(new Form1());
        }

        // Suomalaiset päivämäärät kuten Windowsissa: 31.1.2006 20:50:40
        public static CultureInfo Suomi()
        {
            CultureInfo suomi = new CultureInfo("fi-FI");
            suomi.DateTimeFormat.LongTimePattern = "H:mm:ss";
            suomi.DateTimeFormat.TimeSeparator = ":";
            return suomi;
        }
    }
}
