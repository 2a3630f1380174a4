/*
 * These tests send messages through clZorgmail.VerstuurZorgMailBericht and
 * clZorgmailBericht.Verstuur to the relay named in the configuration. The relay checks the stored
 * message and answers with a status code. That answer is written to BS01Zorgmailtjes only after
 * the send call returns, so the checks go through Beantwoord. One test runs in a separate
 * AppDomain whose configuration points the relay at port 1 to exercise the failure path.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace IxnoLia.Tests
{
    /// <summary>
    /// Sending through the relay stand-in: signer, sender and address-book row 9201; messages 9201
    /// and 9202 and the messages that Verstuur numbers.
    /// </summary>
    public class VerzendTests : IDisposable
    {
        public VerzendTests()
        {
            // Deleting by MessageSigner 9201 covers both the fixed numbers 9201 and 9202 and the
            // numbers Verstuur takes from the counter.
            Dispose();
            // The third value links signer 9201 to sender 9201.
            Database.Voer("Insert into BS01Ondertekenaars values (9201, 'Dr. A. Arts', 9201)");
            Database.Voer("Insert into BS01ZorgmailAfzender (ZorgmailAfzenderNummer, ZorgmailAfzenderNaam) values (9201, 'Praktijk Test')");
            Database.Voer("Insert into BSccZorgmailAdresboek (ID, DisplayName, Organization) values (9201, 'Dr. J. van Dijk', 'Ziekenhuis Zuid')");
        }

        public void Dispose()
        {
            Database.Voer("Delete from BS01Zorgmailtjes where MessageSigner = 9201");
            Database.Voer("Delete from BS01Ondertekenaars where OndertekenaarNummer = 9201");
            Database.Voer("Delete from BS01ZorgmailAfzender where ZorgmailAfzenderNummer = 9201");
            Database.Voer("Delete from BSccZorgmailAdresboek where ID = 9201");
        }

        /// <summary>
        /// Waits for the relay's answer, which is written without being awaited.
        /// </summary>
        private static DataRow Beantwoord(int berichtnummer)
        {
            DataTable bericht = null;
            // The assignment inside the lambda keeps the last table read, so the row is returned
            // without another query. The test waits until the row exists and its answer is filled.
            Database.Wacht(() => (bericht = Database.Lees("Select * from BS01Zorgmailtjes where MessageID = " + berichtnummer)).Rows.Count == 1
                && bericht.Rows[0]["ZorgmailAntwoord"] != DBNull.Value);
            return bericht.Rows[0];
        }

        [Fact]
        public async Task VerstuurZorgMailBericht_SlaatOpEnLegtAntwoordVast()
        {
            // Patient 0 leaves the patient out, and "9201" becomes both the message number and
            // header.reference. The quotes check that the content is stored exactly as given.
            Assert.True(await clZorgmail.VerstuurZorgMailBericht(77, 9201, 0, 9201, "9201", "Onderwerp", "Inhoud \"met\" 'tekens'"));

            DataRow bericht = Beantwoord(9201);
            Assert.Equal("Onderwerp", bericht["MessageSubject"]);
            Assert.Equal("Inhoud \"met\" 'tekens'", bericht["MessageContent"]);
            Assert.Equal(Program.Gebruiker, bericht["MessageUser"]);
            Assert.Equal(Environment.MachineName, bericht["MessageComputer"]);
            Assert.Equal(DateTime.Today, bericht["MessageDate"]);
            Assert.Equal(9201, bericht["MessageRecipient"]);
            Assert.Equal(9201, bericht["MessageSigner"]);
            // header.reference carries the message number passed as text.
            Assert.Equal("9201", ZorgmailTests.Decodeer(bericht["MessageContentEncoded"].ToString()).SelectSingleNode("/MEDVRI_1/header/header.reference").InnerText);
            // ZorgmailAntwoord holds only "Status code" plus three digits, while MessageResponse
            // keeps the relay's full text, hence StartsWith below.
            Assert.Equal("Status code 200", bericht["ZorgmailAntwoord"]);
            Assert.Equal(true, bericht["MessageSent"]);
            Assert.StartsWith("Status code 200", bericht["MessageResponse"].ToString());
        }

        [Fact]
        public void VerstuurZorgMailBericht_ZonderRelayNietVerstuurd()
        {
            // In a domain of its own, whose relay setting points at a port where nothing listens.
            string instellingen = Path.GetTempFileName();
            // The configuration file is fixed per AppDomain, so a new domain is how the code under
            // test gets a different relay address.
            File.WriteAllText(instellingen, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace(":8089/", ":1/"));
            AppDomain domein = AppDomain.CreateDomain("Zonder relay", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = instellingen });
            // Verzender derives from MarshalByRefObject, so Verstuur runs inside the new domain
            // and only the bool comes back.
            Verzender verzender = (Verzender)domein.CreateInstanceAndUnwrap(typeof(Verzender).Assembly.FullName, typeof(Verzender).FullName);
            bool verstuurd = verzender.Verstuur();
            // The domain is unloaded before its configuration file is deleted.
            AppDomain.Unload(domein);
            File.Delete(instellingen);
            Assert.False(verstuurd);

            // A failed send still stores the message, with answer "onbekend" and MessageSent
            // false. It is read here from this domain's database.
            DataRow bericht = Beantwoord(9202);
            Assert.Equal("onbekend", bericht["ZorgmailAntwoord"]);
            Assert.Equal(false, bericht["MessageSent"]);
        }

        /// <summary>
        /// Sends message 9202 in the domain it is made in.
        /// </summary>
        public class Verzender : MarshalByRefObject
        {
            /// <summary>
            /// The helper thread polls for the first open form and closes it through BeginInvoke on
            /// that form's own thread. Without it, the message box would keep GetResult waiting.
            /// IsBackground stops the thread from keeping the process alive.
            /// </summary>
            public bool Verstuur()
            {
                // Closes the message box that says the message was not sent.
                new Thread(() => { while (Application.OpenForms.Count == 0) Thread.Sleep(50); Form melding = Application.OpenForms.Cast<Form>().First(); melding.BeginInvoke(new Action(melding.Close)); }) { IsBackground = true }.Start();
                return clZorgmail.VerstuurZorgMailBericht(77, 9201, 0, 9201, "9202", "Onderwerp", "Inhoud").GetAwaiter().GetResult();
            }
        }

        [Fact]
        public async Task Verstuur_VerstuurtMetHetVolgendeBerichtnummer()
        {
            clZorgmailBericht eerste = new clZorgmailBericht { pubAfzender = 77, pubOndertekenaar = 9201, pubOntvanger = 9201, pubSubject = "Eerste", pubInhoud = "Inhoud" };
            clZorgmailBericht tweede = new clZorgmailBericht { pubAfzender = 77, pubOndertekenaar = 9201, pubOntvanger = 9201, pubSubject = "Tweede", pubInhoud = "Inhoud" };
            // Each send takes the next number from the counter, so two sends in a row differ by
            // one: 5000 then 5001, for example.
            Assert.True(await eerste.Verstuur());
            Assert.True(await tweede.Verstuur());

            Assert.Equal(eerste.pubBerichtnummer + 1, tweede.pubBerichtnummer);
            // Both messages are read through Beantwoord because relay answers arrive after
            // Verstuur returns.
            Assert.Equal("Tweede", Beantwoord(tweede.pubBerichtnummer)["MessageSubject"]);
            Assert.Equal("Status code 200", Beantwoord(eerste.pubBerichtnummer)["ZorgmailAntwoord"]);
        }

        [Fact]
        public async Task Verstuur_WeigertEenLeegOnderwerp()
        {
            clZorgmailBericht bericht = new clZorgmailBericht { pubAfzender = 77, pubOndertekenaar = 9201, pubOntvanger = 9201, pubSubject = "", pubInhoud = "Inhoud" };
            Assert.False(await bericht.Verstuur());
            // The empty subject is refused before anything is stored, and this is the only error
            // reported.
            Assert.Equal(new[] { "Een leeg subject wordt niet geaccepteerd, verzenden afgebroken" }, bericht.pubFoutmeldingen);
            // The signer has no rows at all, so no message was numbered or saved.
            Assert.Empty(Database.Lees("Select * from BS01Zorgmailtjes where MessageSigner = 9201").Rows);
        }
    }
}
