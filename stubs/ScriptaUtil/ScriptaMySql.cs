// Stands in for the maker's ScriptaUtil library, which is not in this repository: its data
// access, system table, async and XML helpers, written from their callers in IxnoLia.
using System;
using System.Configuration;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using MySqlConnector;

namespace ScriptaUtil
{
    public static class ScriptaMySql
    {
        internal static string Verbinding => ConfigurationManager.ConnectionStrings["ScriptaMySql"].ConnectionString;

        public static DataTable dtAlgemeen(string pubSQL)
        {
            DataTable dtResultaat = new DataTable();
            using (MySqlDataAdapter Adapter = new MySqlDataAdapter(pubSQL, Verbinding))
            {
                Adapter.Fill(dtResultaat);
            }
            return dtResultaat;
        }

        /// <summary>
        /// Goes on without the caller's thread, so a write that nobody awaits also lands after a
        /// message box on that thread has closed.
        /// </summary>
        public static async Task RunSQLAsync(string pubSQL)
        {
            using (MySqlConnection Verbinding = new MySqlConnection(ScriptaMySql.Verbinding))
            {
                await Verbinding.OpenAsync().ConfigureAwait(false);
                using (MySqlCommand Opdracht = new MySqlCommand(pubSQL, Verbinding))
                {
                    await Opdracht.ExecuteNonQueryAsync().ConfigureAwait(false);
                }
            }
        }

        public static string MaakMySqlDatum(DateTime pubDatum)
        {
            return "'" + pubDatum.ToString("yyyy-MM-dd") + "'";
        }
    }

    public static class SysteemTabel
    {
        /// <summary>
        /// Adds 1 to the named number and returns it; a name not there yet is stored with
        /// pubVolgnummer, which is returned. The row stays locked until the commit.
        /// </summary>
        public static async Task<int> HaalSysteemTabelIntOpNaam(int pubClubAppsID, string pubOmschrijving, int pubVolgnummer)
        {
            using (MySqlConnection Verbinding = new MySqlConnection(ScriptaMySql.Verbinding))
            {
                await Verbinding.OpenAsync();
                using (MySqlTransaction Transactie = await Verbinding.BeginTransactionAsync())
                using (MySqlCommand Opdracht = new MySqlCommand("Insert into SysteemTabel (ClubAppsID, Omschrijving, Nummer) values (@ClubAppsID, @Omschrijving, @Volgnummer) " +
                    "on duplicate key update Nummer = Nummer + 1; " +
                    "Select Nummer from SysteemTabel where ClubAppsID = @ClubAppsID and Omschrijving = @Omschrijving", Verbinding, Transactie))
                {
                    Opdracht.Parameters.AddWithValue("@ClubAppsID", pubClubAppsID);
                    Opdracht.Parameters.AddWithValue("@Omschrijving", pubOmschrijving);
                    Opdracht.Parameters.AddWithValue("@Volgnummer", pubVolgnummer);
                    int Nummer = Convert.ToInt32(await Opdracht.ExecuteScalarAsync());
                    await Transactie.CommitAsync();
                    return Nummer;
                }
            }
        }
    }

    public static class clAsync
    {
        /// <summary>
        /// Lets the task run on without waiting; a failure is written to the error output.
        /// </summary>
        public static async void FireAndForget(Task pubTaak)
        {
            try
            {
                await pubTaak;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }
        }
    }

    public static class clXML
    {
        public static string Base64Encode(string pubTekst)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(pubTekst));
        }
    }
}
