/*
 * Main has two modes, chosen by the first argument. With "verstuur" it builds one
 * clZorgmailBericht from five more arguments, waits for its Verstuur task, shows the debug and
 * error lists, and exits with 0 when the message was sent, 1 when it was not, or 2 on a wrong
 * argument count. Without that argument it walks the unlinked address-book rows one screen at a
 * time, and a screen can end the round early.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using ScriptaUtil;

namespace IxnoLia
{
    public static class Program
    {
        /// <summary>
        /// Convert.ToInt32 turns a missing setting (null) into 0. VestigingString pads to two
        /// digits: 1 gives "01", 12 gives "12", and 123 keeps all three digits.
        /// </summary>
        public static int Vestiging = Convert.ToInt32(ConfigurationManager.AppSettings["Vestiging"]);
        public static string VestigingString => Vestiging.ToString("00");
        /// <summary>
        /// VerzendTests expects stored messages to carry this value as MessageUser.
        /// </summary>
        public static string Gebruiker = Environment.UserName;

        /// <summary>
        /// Without arguments: one address-entry screen for each address-book row that no
        /// practitioner links to yet. With "verstuur": sends one message and shows the outcome.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "verstuur")
            {
                // The count is the keyword plus five values. Any other count returns 2 before
                // anything is built or sent.
                if (args.Length != 6)
                {
                    Console.Error.WriteLine("Gebruik: IxnoLia.exe verstuur <afzender> <ondertekenaar> <ontvanger> <onderwerp> <inhoud>");
                    return 2;
                }
                // A non-numeric afzender, ondertekenaar or ontvanger throws here from
                // Convert.ToInt32, before Verstuur runs.
                clZorgmailBericht Bericht = new clZorgmailBericht
                {
                    pubAfzender = Convert.ToInt32(args[1]),
                    pubOndertekenaar = Convert.ToInt32(args[2]),
                    pubOntvanger = Convert.ToInt32(args[3]),
                    pubSubject = args[4],
                    pubInhoud = args[5]
                };
                // Main is synchronous, so it blocks on the task. The result decides both the
                // message box text and the exit code.
                bool Verstuurd = Bericht.Verstuur().GetAwaiter().GetResult();
                // Debug messages come first, then error messages, each on its own line.
                ScriptaMessageBoxNew.Show((Verstuurd ? "Bericht verstuurd" : "Bericht niet verstuurd") + "\r\n" + string.Join("\r\n", Bericht.pubDebugmeldingen.Concat(Bericht.pubFoutmeldingen)));
                return Verstuurd ? 0 : 1;
            }

            // The "is not null" matters: with a NULL in the subquery, NOT IN matches no row at all
            // and the round would be empty.
            DataTable dtAdressen = ScriptaMySql.dtAlgemeen("Select * from BSccZorgmailAdresboek where ID not in (Select ZorgmailAdres from BSccHuisArtsen where ZorgmailAdres is not null) order by ID");
            for (int i = 0; i < dtAdressen.Rows.Count; i++)
            {
                // Clone copies only the columns, and ImportRow adds the single row, so each screen
                // gets a one-row table with the full schema.
                DataTable dtAdres = dtAdressen.Clone();
                dtAdres.ImportRow(dtAdressen.Rows[i]);
                using (FrmZorgmailAdressenInvoer Invoer = new FrmZorgmailAdressenInvoer())
                {
                    // Practitioners are reread for every screen, so links made on an earlier
                    // screen show up on the next one.
                    Invoer.pubdtHuisartsen = ScriptaMySql.dtAlgemeen("Select * from BSccHuisArtsen");
                    Invoer.pubdtZorgmailAdres = dtAdres;
                    // For example, i = 0 with 5 rows gives "1 van 5".
                    Invoer.pubTeller = (i + 1) + " van " + dtAdressen.Rows.Count;
                    Invoer.ShowDialog();
                    // A set pubEindeInvoeren skips every remaining address, not just this one.
                    if (Invoer.pubEindeInvoeren) break;
                }
            }
            return 0;
        }
    }
}
