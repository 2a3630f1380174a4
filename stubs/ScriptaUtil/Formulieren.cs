// Stands in for the maker's ScriptaUtil library, which is not in this repository: its form
// helpers, controls, message box and select form, written from their callers in IxnoLia.
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace ScriptaUtil
{
    public static class Formulieren
    {
        /// <summary>
        /// Makes the text safe inside a quoted MySQL literal.
        /// </summary>
        public static string VervangSpecialeTekens(string pubTekst)
        {
            return MySqlHelper.EscapeString(pubTekst ?? "");
        }

        public static string StripSpaces(string pubTekst, char[] pubTekens)
        {
            return string.Concat(pubTekst.Split(pubTekens));
        }

        public static void AddTekstKolom(DataGridView pubDGV, string pubKolomNaam, string pubKolomKop, string pubFieldNaam, int pubKolombreedte)
        {
            pubDGV.Columns.Add(new DataGridViewTextBoxColumn { Name = pubKolomNaam, HeaderText = pubKolomKop, DataPropertyName = pubFieldNaam, Width = pubKolombreedte * 10 });
        }

        public static void AddButtonKolom(DataGridView pubDGV, string pubKolomNaam, string pubKolomKop, int pubKolombreedte, string pubKolomtooltip)
        {
            pubDGV.Columns.Add(new DataGridViewButtonColumn { Name = pubKolomNaam, HeaderText = pubKolomKop, Text = pubKolomKop, UseColumnTextForButtonValue = true, ToolTipText = pubKolomtooltip, Width = pubKolombreedte * 10 });
        }
    }

    public static class ScriptaMessageBoxNew
    {
        public static DialogResult Show(string pubTekst)
        {
            return MessageBox.Show(pubTekst);
        }

        /// <summary>
        /// The last three arguments are not used by this stand-in.
        /// </summary>
        public static DialogResult Show(string pubTekst, string pubTitel, MessageBoxButtons pubKnoppen, MessageBoxIcon pubIcoon, bool pubOptie, string pubOptie2, string pubOptie3)
        {
            return MessageBox.Show(pubTekst, pubTitel, pubKnoppen, pubIcoon);
        }
    }

    public class ScriptaButton : Button
    {
        public string ContextHelpID { get; set; }
        public TextBox pubBijbehorendeTextBox { get; set; }
    }

    public class ScriptaTextBox : TextBox
    {
        public string ScriptaDbType { get; set; }
        public int ScriptaHelpNummer { get; set; }
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
    }

    /// <summary>
    /// The select form: a grid below a row of buttons. The grid is filled when the form loads and
    /// by Ververs, with the columns the derived form adds.
    /// </summary>
    public class FrmScriptaSelect : Form
    {
        protected DataGridView dgvSelect = new DataGridView { Name = "dgvSelect", Location = new Point(0, 60), Size = new Size(800, 340), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AllowUserToAddRows = false, ReadOnly = true, AutoGenerateColumns = false };
        protected ToolTip ttScripta = new ToolTip();
        protected ScriptaTextBox tbFormulierNaam = new ScriptaTextBox { Name = "tbFormulierNaam", Location = new Point(10, 16), Width = 200 };
        protected ScriptaButton knScriptaNieuw = new ScriptaButton { Name = "knScriptaNieuw", Text = "&Nieuw", Location = new Point(220, 16) };
        protected ScriptaButton knScriptaVervers = new ScriptaButton { Name = "knScriptaVervers", Text = "&Ververs", Location = new Point(300, 16) };
        protected ScriptaButton knScriptaSluiten = new ScriptaButton { Name = "knScriptaSluiten", Text = "&Sluiten", Location = new Point(380, 16) };
        protected DataTable dtData = new DataTable();
        protected BindingSource _bindingSource = new BindingSource();

        public FrmScriptaSelect()
        {
            ClientSize = new Size(800, 400);
            Controls.AddRange(new Control[] { dgvSelect, tbFormulierNaam, knScriptaNieuw, knScriptaVervers, knScriptaSluiten });
            dgvSelect.CellClick += dgvSelect_CellClick;
            knScriptaNieuw.Click += (sender, e) => Nieuw();
            knScriptaVervers.Click += async (sender, e) => await VulDGVAsync();
            knScriptaSluiten.Click += (sender, e) => Sluiten();
            // The grid fills the form below the buttons, however the derived form sized it.
            Load += (sender, e) => dgvSelect.SetBounds(0, 60, ClientSize.Width, ClientSize.Height - 60);
            Load += async (sender, e) => await VulDGVAsync();
        }

        protected virtual void Sluiten()
        {
            Close();
        }

        protected virtual Task VulDGVAsync()
        {
            return Task.CompletedTask;
        }

        protected virtual void Nieuw()
        {
        }

        protected virtual void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
