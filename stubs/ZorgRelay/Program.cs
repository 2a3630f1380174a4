// Stands in for the Zorgmail relay web service (.../zorgmail/versturen.php?id=N&vestiging=V),
// which can't be had here. It reads message N from BS<V>Zorgmailtjes, decodes it and loads it
// as XML, and answers in plain text with "Status code " and three digits: 200 when the stored
// message is well-formed XML, 404 when there is no such message or no content, 400 when it
// does not decode or parse.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using MySqlConnector;

namespace ZorgRelay
{
    public static class Program
    {
        public static void Main()
        {
            HttpListener Luisteraar = new HttpListener();
            Luisteraar.Prefixes.Add(ConfigurationManager.AppSettings["Adres"]);
            Luisteraar.Start();
            while (true)
            {
                HttpListenerContext Verzoek = Luisteraar.GetContext();
                string Antwoord;
                try
                {
                    Antwoord = Verstuur(Verzoek.Request.QueryString["id"], Verzoek.Request.QueryString["vestiging"]);
                }
                catch (Exception ex)
                {
                    Antwoord = "500 " + ex.Message;
                }
                byte[] Inhoud = Encoding.UTF8.GetBytes("Status code " + Antwoord);
                Verzoek.Response.ContentType = "text/plain; charset=utf-8";
                Verzoek.Response.OutputStream.Write(Inhoud, 0, Inhoud.Length);
                Verzoek.Response.Close();
            }
        }

        private static string Verstuur(string Id, string Vestiging)
        {
            string Bericht;
            using (MySqlConnection Verbinding = new MySqlConnection(ConfigurationManager.ConnectionStrings["ScriptaMySql"].ConnectionString))
            using (MySqlCommand Opdracht = new MySqlCommand("Select MessageContentEncoded from BS" + Convert.ToInt32(Vestiging).ToString("00") + "Zorgmailtjes where MessageID = @MessageID", Verbinding))
            {
                Opdracht.Parameters.AddWithValue("@MessageID", Id);
                Verbinding.Open();
                Bericht = Convert.ToString(Opdracht.ExecuteScalar());
            }
            if (Bericht == "") return "404 bericht " + Id + " niet gevonden";
            try
            {
                new XmlDocument().Load(new MemoryStream(Convert.FromBase64String(Bericht)));
            }
            catch (Exception ex)
            {
                return "400 bericht " + Id + " is geen geldig XML: " + ex.Message;
            }
            return "200 bericht " + Id + " doorgestuurd";
        }
    }
}
