/*
 * Shows the GP records in pubdtHuisartsen in the inherited grid, and the single Zorgmail address
 * from row 0 of pubdtZorgmailAdres in a text box. From there the user links that address to an
 * existing GP or adds it under a newly drawn number. Callers must fill both tables and pubTeller
 * before the form is shown, because Shown, CellClick and Nieuw all read row 0 directly. Both paths
 * pass the address ID and a GP number to clZorgmail.BijwerkenHuisarts and then close the form.
 * pubEindeInvoeren becomes true when the Sluiten override runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;

namespace IxnoLia
{
    public partial class FrmZorgmailAdressenInvoer : FrmScriptaSelect
    {
        public bool pubEindeInvoeren = false;
        /// <summary>
        /// Sets the flag before the base close logic runs, so it is already true whatever the base
        /// does afterwards.
        /// </summary>
        protected override void Sluiten()
        {
            pubEindeInvoeren = true;
            base.Sluiten();
        }
        public DataTable pubdtHuisartsen = new DataTable();
        public DataTable pubdtZorgmailAdres = new DataTable();
        public string pubTeller = "";
        /// <summary>
        /// Holds -1 until a data cell has been clicked.
        /// </summary>
        private int RegelNummer = -1;

        #region constructors
        public FrmZorgmailAdressenInvoer()
        {
            InitializeComponent();
        }
        #endregion constructors

        #region procedures
        protected override async Task VulDGVAsync()
        {
            await Task.Delay(1);
            dgvSelect.DataSource = pubdtHuisartsen;
            dgvSelect.Columns.Clear();
            // CellClick looks columns up by name, not by header, so HuisArtsNummer, HuisartsNaam,
            // knOpties and knKies must stay spelled exactly as here.
            Formulieren.AddTekstKolom(pubDGV: dgvSelect,
                  pubKolomNaam: "HuisArtsNummer",
                  pubKolomKop: "Nummer",
                  pubFieldNaam: "HuisArtsNummer", pubKolombreedte: 5);
            Formulieren.AddTekstKolom(pubDGV: dgvSelect,
                  pubKolomNaam: "HuisartsNaam",
                  pubKolomKop: "Naam",
                  pubFieldNaam: "HuisartsNaam", pubKolombreedte: 20);
            Formulieren.AddTekstKolom(pubDGV: dgvSelect,
                  pubKolomNaam: "HuisartsRoepNaam",
                  pubKolomKop: "RoepNaam",
                  pubFieldNaam: "HuisArtsRoepNaam", pubKolombreedte: 20);
            Formulieren.AddTekstKolom(pubDGV: dgvSelect,
                  pubKolomNaam: "HuisartsAdres",
                  pubKolomKop: "Straat",
                  pubFieldNaam: "HuisartsAdres", pubKolombreedte: 20);
            Formulieren.AddTekstKolom(pubDGV: dgvSelect,
                  pubKolomNaam: "HuisartsHuisnummer",
                  pubKolomKop: "Nr",
                  pubFieldNaam: "HuisartsHuisNummer", pubKolombreedte: 5);
            Formulieren.AddTekstKolom(pubDGV: dgvSelect,
                  pubKolomNaam: "HuisartsPostcode",
                  pubKolomKop: "PC",
                  pubFieldNaam: "HuisartsPostcode", pubKolombreedte: 10);
            Formulieren.AddTekstKolom(pubDGV: dgvSelect,
                  pubKolomNaam: "HuisartsPlaats",
                  pubKolomKop: "Plaats",
                  pubFieldNaam: "HuisartsPlaats", pubKolombreedte: 20);
            Formulieren.AddTekstKolom(pubDGV: dgvSelect,
                  pubKolomNaam: "HuisartsTelefoon",
                  pubKolomKop: "Tel",
                  pubFieldNaam: "HuisartsTelefoon", pubKolombreedte: 10);
            Formulieren.AddButtonKolom(pubDGV: dgvSelect,
                  pubKolomNaam: "knOpties", pubKolomKop: "Opties",
                  pubKolombreedte: 5, pubKolomtooltip: "Opties zoals mergen van deze huisarts");
            Formulieren.AddButtonKolom(pubDGV: dgvSelect,
                  pubKolomNaam: "knKies", pubKolomKop: "Kies",
                  pubKolombreedte: 5, pubKolomtooltip: "Wijs deze huisarts toe");
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return; //klik op kopregel
            string kolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            RegelNummer = e.RowIndex;
            if (kolomNaam == "knKies")
            {
                // Row 0 of pubdtZorgmailAdres is the address being placed, and the clicked row
                // supplies the GP number. Convert.ToInt32 throws if either value is DBNull.
                clZorgmail.BijwerkenHuisarts(Convert.ToInt32(pubdtZorgmailAdres.Rows[0]["ID"]), Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["HuisArtsNummer"].Value));
                // The colour is set just before the form closes.
                dgvSelect.Rows[e.RowIndex].Cells["HuisartsNaam"].Style.BackColor = Color.Green;
                this.Close();
            }
            if (kolomNaam == "knOpties")
            {
                //Create the ToolStrip based ContextMenu.
                ContextMenuStrip refmenuStrip = new ContextMenuStrip();
                ToolStripMenuItem refContextMenuItem1 = new ToolStripMenuItem("Merge", null, mergeHuisartsen)
                { ToolTipText = "Dit is de hoofdhuisarts" };
                refmenuStrip.Items.Add(refContextMenuItem1);
                // Example: a grid with Left 10 and Width 800 gives X = 10 + 600 = 610, three
                // quarters of the way across the grid.
                int RechterX = dgvSelect.Left + (int)(dgvSelect.Width * 0.75);
                // Just below the clicked row as it is shown now, so scrolling is taken into account.
                // Both are in the form's coordinates.
                int BovenY = dgvSelect.Top + dgvSelect.GetRowDisplayRectangle(e.RowIndex, false).Bottom;
                // Showing the menu relative to this form matches the form coordinates computed
                // above.
                refmenuStrip.Show(this, RechterX, BovenY);
            }
        }
        private void mergeHuisartsen(object sender, EventArgs e)
        {
            // Only shows a message; no GP data is changed.
            ScriptaMessageBoxNew.Show("Merge huisartsen zit in CyraRaUtil, dat project is niet bereikbaar vanaf hier", "",
               MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }


        protected override async void Nieuw()
        {
            // No second click on either add button can add the address again while the number is
            // being drawn.
            knScriptaNieuw.Enabled = false;
            // On success the form closes, so the buttons are not re-enabled here.
            knToevoegen.Enabled = false;
            int adresnummer = Convert.ToInt32(pubdtZorgmailAdres.Rows[0]["ID"]);
            // The integer stored in the system table under this description becomes the GP number
            // assigned to the address.
            int adressenbestandnummer = await ScriptaUtil.SysteemTabel.HaalSysteemTabelIntOpNaam(pubClubAppsID: -1, pubOmschrijving: "HuisArts volgnummer", pubVolgnummer: 1);
            clZorgmail.BijwerkenHuisarts(adresnummer, adressenbestandnummer);
            this.Close();
        }

        #endregion procedures

        #region event handlers
        private void FrmZorgmailAdressenInvoer_Shown(object sender, EventArgs e)
        {
            // Relabels the inherited new button, so it and knToevoegen both lead to Nieuw.
            knScriptaNieuw.Text = "Toe&voegen";
            ttScripta.SetToolTip(knScriptaNieuw, "Voeg deze huisarts toe");
            // Builds a two-line preview: name and phone number, a CRLF, then street, house number,
            // postcode and locality, each separated by spaces.
            tbZorgmailAdres.Text= pubdtZorgmailAdres.Rows[0]["DisplayName"].ToString() + "  " +
                                  pubdtZorgmailAdres.Rows[0]["TelephoneNumber"].ToString() + "\r\n" +
                                  pubdtZorgmailAdres.Rows[0]["Street"].ToString() + " " +
                                  pubdtZorgmailAdres.Rows[0]["HouseNumber"].ToString() + " " +
                                  pubdtZorgmailAdres.Rows[0]["PostalCode"].ToString() + " " +
                                  pubdtZorgmailAdres.Rows[0]["Locality"].ToString();
            tbFormulierNaam.Text = pubTeller;
            WindowState = FormWindowState.Maximized;
        }

        private void knSluitknop_Click(object sender, EventArgs e)
        {
            // Calls Close directly rather than the Sluiten override.
            Close();
        }

        private void knToevoegen_Click(object sender, EventArgs e)
        {
            // Goes through the same Nieuw as the inherited button, so Alt+T and that button behave
            // the same way, including disabling both buttons.
            Nieuw();
        }
        #endregion
    }
}
