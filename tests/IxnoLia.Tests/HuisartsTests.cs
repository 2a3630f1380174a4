/*
 * These tests run against the real database. Each constructor first clears leftovers and then
 * inserts three address-book rows and two practitioners. They cover clZorgmail.BijwerkenHuisarts
 * and the entry screen's ways out: choosing a grid row, adding a new practitioner, and the two
 * close buttons. Writes by the code under test may land after the call returns, so every check
 * polls through Database.Wacht instead of reading once.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IxnoLia.Tests
{
    /// <summary>
    /// Linking addresses to practitioners: address-book rows and practitioners 9301-9321, and the
    /// practitioners linked to those addresses.
    /// </summary>
    public class HuisartsTests : IDisposable
    {
        public HuisartsTests()
        {
            // Dispose runs before the inserts, so rows left by an aborted run cannot cause
            // duplicate-key errors.
            Dispose();
            // Values are positional, so they follow the table's column order. 9301 has prefix
            // "van", 9311 has no prefix, and 9321 has prefix "de".
            Database.Voer("Insert into BSccZorgmailAdresboek values (9301, 'Dr. J. van Dijk', 'J.', 'van', 'Dijk', 'Ziekenhuis Zuid', 'Laan', '2', '5678 CD', 'Zeist', '030-7654321', '01234567'), " +
                "(9311, 'Dr. K. Dijk', 'K.', null, 'Dijk', '', 'Oostweg', '12', '3811 AB', 'Amersfoort', '033-4445555', '01999999'), " +
                "(9321, 'Dr. L. de Groot', 'L.', 'de', 'Groot', '', 'Westsingel', '7', '3812 CD', 'Amersfoort', '033-6667777', '01888888')");
            // Practitioner 9311 shares its number with address 9311 but has no ZorgmailAdres. Kies
            // checks that it stays unlinked.
            Database.Voer("Insert into BSccHuisArtsen (HuisArtsNummer, HuisartsNaam) values (9311, 'A. de Vries'), (9312, 'B. Bakker')");
        }

        public void Dispose()
        {
            // The ZorgmailAdres condition also removes practitioners created under a counter
            // number outside 9301-9321 but linked to a test address.
            Database.Voer("Delete from BSccHuisArtsen where HuisArtsNummer between 9301 and 9321 or ZorgmailAdres between 9301 and 9321");
            Database.Voer("Delete from BSccZorgmailAdresboek where ID between 9301 and 9321");
        }

        private static DataRow Huisarts(int huisArtsNummer)
        {
            DataTable huisarts = Database.Lees("Select * from BSccHuisArtsen where HuisArtsNummer = " + huisArtsNummer);
            // Returns null when the row is absent, so Wacht can poll for its creation.
            return huisarts.Rows.Count == 1 ? huisarts.Rows[0] : null;
        }

        /// <summary>
        /// Shows the entry screen for one address, with practitioners 9311 and 9312 in its grid.
        /// </summary>
        private static FrmZorgmailAdressenInvoer Toon(int adres)
        {
            // Ordering by number puts 9311 in grid row 0 and 9312 in row 1.
            FrmZorgmailAdressenInvoer invoer = new FrmZorgmailAdressenInvoer
            {
                pubdtHuisartsen = Database.Lees("Select * from BSccHuisArtsen where HuisArtsNummer in (9311, 9312) order by HuisArtsNummer"),
                pubdtZorgmailAdres = Database.Lees("Select * from BSccZorgmailAdresboek where ID = " + adres),
                pubTeller = "1 van 1"
            };
            // Show does not block the test thread, unlike ShowDialog. The grid fills
            // asynchronously on Load, hence the wait for two rows.
            invoer.Show();
            Database.Wacht(() => ((DataGridView)invoer.Controls["dgvSelect"]).Rows.Count == 2);
            return invoer;
        }

        [Fact]
        public void BijwerkenHuisarts_VoegtToeEnWerktBij()
        {
            // No practitioner 9301 exists yet, so this call creates it. The name joins Initials,
            // Prefix and LastName ("J." + "van" + "Dijk"), and the roepnaam comes from
            // DisplayName.
            clZorgmail.BijwerkenHuisarts(9301, 9301);
            Database.Wacht(() => Huisarts(9301) != null);
            DataRow huisarts = Huisarts(9301);
            Assert.Equal(9301, huisarts["ZorgmailAdres"]);
            Assert.Equal("J. van Dijk", huisarts["HuisartsNaam"]);
            Assert.Equal("Dr. J. van Dijk", huisarts["HuisArtsRoepNaam"]);
            Assert.Equal("01234567", huisarts["HuisArtsAGB"]);
            Assert.Equal("Laan", huisarts["HuisartsAdres"]);
            Assert.Equal("2", huisarts["HuisartsHuisNummer"]);
            Assert.Equal("5678 CD", huisarts["HuisartsPostcode"]);
            Assert.Equal("Zeist", huisarts["HuisartsPlaats"]);
            Assert.Equal("030-7654321", huisarts["HuisartsTelefoon"]);

            // Called again, it updates the practitioner; without a prefix the name has one space.
            Database.Voer("Update BSccZorgmailAdresboek set Prefix = null, Locality = 'Bilthoven' where ID = 9301");
            clZorgmail.BijwerkenHuisarts(9301, 9301);
            // The test waits on the changed name because the update is not finished when the call
            // returns.
            Database.Wacht(() => Huisarts(9301)["HuisartsNaam"].Equals("J. Dijk"));
            Assert.Equal("Bilthoven", Huisarts(9301)["HuisartsPlaats"]);
        }

        [Fact]
        public void Kies_KoppeltDeAangekliktePraktijkhouderEnSluit()
        {
            FrmZorgmailAdressenInvoer invoer = Toon(9311);
            // Layout: DisplayName, two spaces, phone, CRLF, then street, number, postcode and
            // locality. The empty Organization adds nothing.
            Assert.Equal("Dr. K. Dijk  033-4445555\r\nOostweg 12 3811 AB Amersfoort", invoer.Controls["tbZorgmailAdres"].Text);
            DataGridView grid = (DataGridView)invoer.Controls["dgvSelect"];

            // A click on the Kies cell of the second row, through the grid's own CellClick.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["knKies"].Index, 1) });

            // Choosing a row closes and disposes the form and links the clicked practitioner 9312,
            // not 9311.
            Database.Wacht(() => invoer.IsDisposed && Huisarts(9312)["ZorgmailAdres"].Equals(9311));
            Assert.Equal("K. Dijk", Huisarts(9312)["HuisartsNaam"]);
            Assert.Equal(DBNull.Value, Huisarts(9311)["ZorgmailAdres"]);
        }

        [Fact]
        public void Toevoegen_VoegtPraktijkhouderToeMetVolgendNummer()
        {
            // This mirrors the counter: the existing Nummer plus 1, or 1 when no counter row
            // exists. For example, 41 gives 42.
            DataTable teller = Database.Lees("Select Nummer from SysteemTabel where ClubAppsID = -1 and Omschrijving = 'HuisArts volgnummer'");
            int verwacht = teller.Rows.Count == 1 ? Convert.ToInt32(teller.Rows[0]["Nummer"]) + 1 : 1;

            FrmZorgmailAdressenInvoer invoer = Toon(9321);
            ((Button)invoer.Controls["knToevoegen"]).PerformClick();

            // Exactly one practitioner may end up linked to 9321.
            Database.Wacht(() => invoer.IsDisposed && Database.Lees("Select * from BSccHuisArtsen where ZorgmailAdres = 9321").Rows.Count == 1);
            // The new practitioner's number falls outside 9301-9321, so only Dispose's
            // ZorgmailAdres condition removes it.
            Assert.Equal("L. de Groot", Huisarts(verwacht)["HuisartsNaam"]);
            Assert.Equal(9321, Huisarts(verwacht)["ZorgmailAdres"]);
        }

        [Fact]
        public void Sluiten_BeeindigtDeInvoer()
        {
            // "x" closes this screen only; the round goes on.
            FrmZorgmailAdressenInvoer invoer = Toon(9311);
            ((Button)invoer.Controls["knSluitknop"]).PerformClick();
            Database.Wacht(() => invoer.IsDisposed);
            // The "x" button leaves pubEindeInvoeren false, so Program.Main would go on to the
            // next address.
            Assert.False(invoer.pubEindeInvoeren);

            invoer = Toon(9311);
            ((Button)invoer.Controls["knScriptaSluiten"]).PerformClick();
            Database.Wacht(() => invoer.IsDisposed);
            // The Sluiten button sets pubEindeInvoeren, which makes Program.Main break out of its
            // loop.
            Assert.True(invoer.pubEindeInvoeren);
        }
    }
}
