using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using MySqlConnector;
using ScriptaUtil;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxnoLia.Tests
{
    /// <summary>
    /// Writes and reads the tests' own rows in the real database; values go in as @p0, @p1, ...
    /// </summary>
    internal static class Database
    {
        public static void Voer(string sql, params object[] waarden)
        {
            using (MySqlConnection verbinding = new MySqlConnection(ConfigurationManager.ConnectionStrings["ScriptaMySql"].ConnectionString))
            using (MySqlCommand opdracht = new MySqlCommand(sql, verbinding))
            {
                for (int i = 0; i < waarden.Length; i++) opdracht.Parameters.AddWithValue("@p" + i, waarden[i]);
                verbinding.Open();
                opdracht.ExecuteNonQuery();
            }
        }

        public static DataTable Lees(string sql)
        {
            return ScriptaMySql.dtAlgemeen(sql);
        }

        /// <summary>
        /// Waits, handling window messages, until the condition holds; fails after ten seconds.
        /// </summary>
        public static void Wacht(Func<bool> voorwaarde)
        {
            Stopwatch klok = Stopwatch.StartNew();
            while (!voorwaarde())
            {
                Assert.True(klok.Elapsed.TotalSeconds < 10, "Wachten duurde te lang");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
