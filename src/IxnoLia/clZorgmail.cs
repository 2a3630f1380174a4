/*
 * Builds a MEDVRI_1 message from database rows (address book, signers, sender organisations,
 * patients), serializes it to XML, Base64-encodes it, stores it in a per-location table and asks a
 * relay URL from the configuration to send it, recording the relay's answer in the same row.
 * clZorgmailBericht checks its properties, takes a message number and hands off to
 * VerstuurZorgMailBericht, which calls ComposeZorgmail. The static methods of
 * clZorgmailBerichtInhoud each fill one part of the message through a ref parameter and report
 * failures through static lists shared by every caller. BijwerkenHuisarts copies one address-book
 * entry into the BSccHuisArtsen table.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using ScriptaUtil;
using zorgmail;

namespace IxnoLia
{
    public static class clZorgmail
    {


        /// <summary>
        /// Returns either the Base64-encoded XML or a string starting with "Foutmelding" plus a
        /// step number; callers tell them apart only by that prefix. The parts are filled in a
        /// fixed order and the first failing step ends the call, so later parts stay unset.
        /// ZorgMailNummer becomes both the header reference and the envelope control reference.
        /// </summary>
        public static string ComposeZorgmail(int AfzenderOrganisatie, int Patient, int Ontvanger, int Ondertekenaar, int ZorgMailNummer, string Subject, string Inhoud)
        {
            MEDVRI_1 ZorgMailBericht = new MEDVRI_1();
            clZorgmailBerichtInhoud.pubFoutmeldingen.Clear();

            if (!clZorgmailBerichtInhoud.ZorgMailEmail(ref ZorgMailBericht, Subject)) return ("Foutmelding 1");
            if (!clZorgmailBerichtInhoud.ZorgMailHeader(ref ZorgMailBericht, ZorgMailNummer)) return ("Foutmelding 2");
            // The sender and recipient numbers are written into the envelope as given; nothing
            // here looks them up.
            if (!clZorgmailBerichtInhoud.ZorgmailEnvelope(ref ZorgMailBericht, AfzenderOrganisatie, Ontvanger, ZorgMailNummer)) return ("Foutmelding 3");
            if (!clZorgmailBerichtInhoud.ZorgMailAfzenderIdentificatie(ref ZorgMailBericht, Ondertekenaar)) return ("Foutmelding 4");
            if (!clZorgmailBerichtInhoud.ZorgmailOntvanger(ref ZorgMailBericht, Ontvanger)) return ("Foutmelding 5");
            // A Patient of 0 or -1 leaves out the patient part and still counts as success.
            if (!clZorgmailBerichtInhoud.ZorgMailPatientIdentificatie(ref ZorgMailBericht, Patient)) return ("Foutmelding 6 (Patientgegevens)");


            if (!clZorgmailBerichtInhoud.ZorgMailDatumTijd(ref ZorgMailBericht)) return ("Foutmelding 7");




            // The whole body goes in as one text string in the note, after all database-driven
            // parts have succeeded.
            notitie tekst = new notitie();
            tekst.Text = new string[] { Inhoud };
            ZorgMailBericht.notitie = tekst;



            XmlSerializer Serializer = new XmlSerializer(typeof(MEDVRI_1));
            string XMLToSend = "";
            using (var sw = new StringWriter())
            {
                Serializer.Serialize(sw, ZorgMailBericht);

                XMLToSend = sw.ToString();
            }
            // The serializer writes through a StringWriter, so the XML declaration says utf-16.
            // This replacement makes the declaration read utf-8 before Base64 encoding. Only the
            // declaration is changed, so "utf-16" in the subject or body stays as it is.
            int EindeDeclaratie = XMLToSend.IndexOf("?>");
            // IndexOf finds the end of the XML declaration, so the Replace only touches the text
            // before "?>". For example, encoding="utf-16"?> becomes encoding="utf-8"?>, and
            // everything after the declaration is appended unchanged.
            return ScriptaUtil.clXML.Base64Encode(XMLToSend.Substring(0, EindeDeclaratie).Replace("utf-16", "utf-8") + XMLToSend.Substring(EindeDeclaratie));

        }


        
        /// <summary>
        /// Composes the message, writes it to the location's Zorgmailtjes table, calls the relay
        /// and records the answer. It returns true only when the answer contains "Status code"
        /// followed by at least 15 characters counted from the start of that marker. MessageID must
        /// hold an integer, because Convert.ToInt32 parses it for the header. The same text is also
        /// placed unquoted in the SQL. ZorgMailAdres is passed to ComposeZorgmail as the recipient.
        /// </summary>
        public static async Task<bool> VerstuurZorgMailBericht(int VerzenderOrganisatie, int Ondertekenaar, int PatientNummer, int ZorgMailAdres, string MessageID, string MessageSubject, string MessageContent)
        {
            string EncodedBericht = ComposeZorgmail(VerzenderOrganisatie, PatientNummer, ZorgMailAdres, Ondertekenaar, Convert.ToInt32(MessageID), MessageSubject, MessageContent);

            // "Foutmelding" is 11 characters long, so the first 11 characters are compared with
            // the error prefix that ComposeZorgmail returns.
            if(EncodedBericht.Substring(0, 11) == "Foutmelding")
            {
                // Only the first collected message is shown. ComposeZorgmail clears the list when
                // it starts, so the message is this call's.
                string FoutMelding = clZorgmailBerichtInhoud.pubFoutmeldingen.Count > 0 ? clZorgmailBerichtInhoud.pubFoutmeldingen[0] : "";
                ScriptaMessageBoxNew.Show("Fout in samenstellen Zorgmail bericht: " + EncodedBericht + "\r\n" + FoutMelding + "\r\nVerzending bericht afgebroken, waarschuw Voorbeeldsoft Helpdesk");
                return false;
            }
            // The row is written before the relay is called. Both MessageRecipient and
            // MessageRecipientAddress get ZorgMailAdres, and MessageDate gets today's date without
            // a time. If a row with this MessageID already exists, the duplicate-key clause only
            // sets MessageID to itself, so the older values of the other columns stay.
            await ScriptaMySql.RunSQLAsync("Insert into BS" + Program.VestigingString +"Zorgmailtjes (MessageID, MessageSubject, MessageUser, MessageComputer, MessageDate, MessageRecipient, MessageSigner, MessageContent, MessagePatient, MessageRecipientAddress) Values (" + MessageID + ", \"" + EscapeSql(MessageSubject) + "\", '" + EscapeSql(Program.Gebruiker) + "', '" + Environment.MachineName + "', " + ScriptaMySql.MaakMySqlDatum(DateTime.Today) + ", " + ZorgMailAdres.ToString() + ", " + Ondertekenaar.ToString() + ", \"" + Formulieren.VervangSpecialeTekens(MessageContent) + "\", " + PatientNummer.ToString() + ", '" + ZorgMailAdres.ToString() + "') ON DUPLICATE KEY UPDATE MessageID = " + MessageID);
            // The encoded message is written in a separate statement, so it also replaces the
            // content of an existing row. Base64 text has no quote characters and is inserted
            // without EscapeSql.
            await ScriptaMySql.RunSQLAsync("Update BS" + Program.VestigingString +"Zorgmailtjes set MessageContentEncoded = '" + EncodedBericht + "' where MessageID = " + MessageID);
            // The relay receives only the message id and the location string, not the message
            // itself. Both database writes above are awaited before this request is made.
            string page = ConfigurationManager.AppSettings["ZorgmailRelay"] + "?id=" + MessageID + "&vestiging=" + Program.VestigingString ;
            // DownloadString blocks until the relay answers, even inside this async method.
            var w = new WebClient();
            string ZorgMailAntwoord;
            // An unreachable relay or an HTTP error gives its error text as the answer. That text
            // has no status code, so the message is recorded below as not sent.
            try { ZorgMailAntwoord = w.DownloadString(page); }
            catch (WebException ex) { ZorgMailAntwoord = ex.Message; }

            try
            {
                // If the marker is missing, IndexOf gives -1, Substring throws, and the catch
                // below runs. For example, the answer "Login OK. Status code 200" yields "Status
                // code 200" (11 + 4 characters). Only the presence of the marker is checked, not
                // which code follows it.
                string Loginstatuscode = ZorgMailAntwoord.Substring(ZorgMailAntwoord.IndexOf("Status code"), 15);
                // The update is not awaited, so true can be returned before the answer is stored.
                // Double quotes in the answer become single quotes and are then escaped.
                clAsync.FireAndForget(ScriptaMySql.RunSQLAsync("update BS" + Program.VestigingString +"Zorgmailtjes set ZorgmailAntwoord = '" + EscapeSql(Loginstatuscode) + "', MessageSent = true, MessageResponse = \"" + EscapeSql(ZorgMailAntwoord.Replace("\"", "'")) + "\" where MessageID = " + MessageID));
            }
            catch
            {
                // Without the marker, or with too few characters after it, the status code is
                // unknown and the message is not sent. MessageResponse keeps the whole answer.
                string Loginstatuscode = "onbekend";
                // The message box has its own try so that a failure to show it cannot skip the
                // database update and the false result below.
                try
                {
                    ScriptaMessageBoxNew.Show("Zorgmail niet verstuurd, status code: " + Loginstatuscode);
                }
                catch { }
                clAsync.FireAndForget(ScriptaMySql.RunSQLAsync("update BS" + Program.VestigingString +"Zorgmailtjes set ZorgmailAntwoord = '" + EscapeSql(Loginstatuscode) + "', MessageSent = false, MessageResponse = \"" + EscapeSql(ZorgMailAntwoord.Replace("\"", "'")) + "\" where MessageID = " + MessageID));
                return false;
            }
            return true;
        }


        /// <summary>
        /// async void, so a caller cannot await this method or catch its exceptions. It reads one
        /// address-book row by ZorgmailID; if there is none, Rows[0] throws. The row is inserted or
        /// updated under HuisArtsNummer, with every field overwritten on a duplicate key. Name
        /// example: Initials "A.", an empty Prefix and Surname "B" give "A. B", because the Trim
        /// removes the space an empty prefix leaves behind.
        /// </summary>
        public static async void BijwerkenHuisarts(int ZorgmailID, int HuisArtsID)
        {
            DataTable dtZorgmail = ScriptaMySql.dtAlgemeen("Select * from BSccZorgmailAdresboek where ID = " + ZorgmailID.ToString());
            string HuisArtsNaam = EscapeSql((dtZorgmail.Rows[0]["Initials"].ToString() + " " + dtZorgmail.Rows[0]["Prefix"].ToString()).Trim() + " " + dtZorgmail.Rows[0]["Surname"].ToString());
            await ScriptaMySql.RunSQLAsync("Insert into BSccHuisArtsen " +
             "( HuisArtsNummer,  ZorgmailAdres,  HuisArtsNaam,  HuisArtsRoepNaam,  HuisArtsAGB,  HuisArtsAdres,  HuisArtsHuisNummer,  HuisArtsPostCode,  HuisArtsPlaats,  HuisArtsTelefoon) " +
             "values (" + HuisArtsID.ToString() + ", " + ZorgmailID.ToString() + ", '" + HuisArtsNaam + "', '" + EscapeSql(dtZorgmail.Rows[0]["DisplayName"]) + "','" + EscapeSql(dtZorgmail.Rows[0]["ZVAGBCode"]) + "', '" + EscapeSql(dtZorgmail.Rows[0]["Street"]) + "', '" + EscapeSql(dtZorgmail.Rows[0]["HouseNumber"]) + "', '" + EscapeSql(dtZorgmail.Rows[0]["PostalCode"]) + "', '" + EscapeSql(dtZorgmail.Rows[0]["Locality"]) + "', '" + EscapeSql(dtZorgmail.Rows[0]["TelephoneNumber"]) + "') " +
             "on duplicate key update " +
             " ZorgmailAdres = " + ZorgmailID.ToString() + ", " +
             " HuisArtsNaam = '" + HuisArtsNaam + "' , " +
             " HuisArtsRoepNaam = '" + EscapeSql(dtZorgmail.Rows[0]["DisplayName"]) + "', " +
             " HuisArtsAGB = '" + EscapeSql(dtZorgmail.Rows[0]["ZVAGBCode"]) + "', " +
             " HuisArtsAdres ='" + EscapeSql(dtZorgmail.Rows[0]["Street"]) + "' , " +
             " HuisArtsHuisNummer = '" + EscapeSql(dtZorgmail.Rows[0]["HouseNumber"]) + "', " +
             " HuisArtsPostCode = '" + EscapeSql(dtZorgmail.Rows[0]["PostalCode"]) + "', " +
             " HuisArtsPlaats = '" + EscapeSql(dtZorgmail.Rows[0]["Locality"]) + "', " +
             " HuisArtsTelefoon = '" + EscapeSql(dtZorgmail.Rows[0]["TelephoneNumber"]) + "'"
             );
        }

        /// <summary>
        /// Backslashes are doubled first, so the backslashes added for quotes are not doubled
        /// again. For example, it's becomes it\'s and a\b becomes a\\b. Convert.ToString turns null
        /// and DBNull into an empty string.
        /// </summary>
        private static string EscapeSql(object Waarde)
        {
            string Tekst = Convert.ToString(Waarde);
            return Tekst.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }
    }

    /// <summary>
    /// Instance form of sending: set the pub properties, then await Verstuur and read
    /// pubFoutmeldingen or pubDebugmeldingen afterwards.
    /// </summary>
    public class clZorgmailBericht
    {
        /// <summary>
        /// These lists belong to the instance, separate from the static lists in
        /// clZorgmailBerichtInhoud, which the builder methods fill.
        /// </summary>
        public List<string> pubFoutmeldingen = new List<string>();
        public List<string> pubDebugmeldingen = new List<string>();

        public int pubAfzender { get; set; }
        public int pubOntvanger { get; set; }
        public int pubOndertekenaar { get; set; }
        public string pubInhoud { get; set; }
        public string pubSubject { get; set; }
        public int pubBerichtnummer { get; set; }

        public async Task<bool> Verstuur()
        {
            // Zero is treated as unset for the sender, signer and recipient numbers; any other
            // number, including -1, passes. For the subject, only an empty string is rejected and
            // a null subject passes.
            if(pubAfzender == 0) { pubFoutmeldingen.Add("Zorg dat de waarde van pubAfzender op een geldige waarde is ingevuld"); return false; };
            pubDebugmeldingen.Add("Bericht wordt samengesteld met afzender: " + pubAfzender);
            if(pubOndertekenaar == 0) { pubFoutmeldingen.Add("Zorg dat de waarde van pubOndertekenaar op een geldige waarde is ingevuld"); return false; };
            pubDebugmeldingen.Add("Bericht wordt samengesteld met ondertekenaar: " + pubOndertekenaar);
            if(pubOntvanger == 0) { pubFoutmeldingen.Add("Zorg dat de waarde van pubOntvanger op een geldige waarde is ingevuld"); return false; };
            pubDebugmeldingen.Add("Bericht wordt samengesteld met ontvanger: " + pubOntvanger);
            if(pubSubject == "") { pubFoutmeldingen.Add("Een leeg subject wordt niet geaccepteerd, verzenden afgebroken"); return false; };
            pubDebugmeldingen.Add("Bericht wordt samengesteld met onderwerp: " + pubSubject);

            // The number read here is later passed as MessageID, so it also becomes the table key,
            // the header reference and the envelope control reference.
            pubBerichtnummer = await SysteemTabel.HaalSysteemTabelIntOpNaam(Program.Vestiging, "ZorgmailBerichtNummer", 1);

            MEDVRI_1 ZorgMailBericht = new MEDVRI_1();
            // A failure in these builder steps stops sending. Only ZorgMailAfzenderIdentificatie
            // adds its own detail to the static list; ZorgmailOntvanger shows a message box
            // instead.
            if(!clZorgmailBerichtInhoud.ZorgMailHeader(ref ZorgMailBericht, pubBerichtnummer)) { pubFoutmeldingen.Add("Niet gelukt de header (met berichtnummer) van het ZorgmailBericht te maken"); return false; }
            pubDebugmeldingen.Add("Header gemaakt met nummer (Berichtnummer) : " + pubBerichtnummer);

            if (!clZorgmailBerichtInhoud.ZorgMailEmail(ref ZorgMailBericht, pubSubject)) { pubFoutmeldingen.Add("Niet gelukt om email gegevens aan zorgmailbericht te zetten"); return false; }
            if (!clZorgmailBerichtInhoud.ZorgmailOntvanger(ref ZorgMailBericht, pubOntvanger)) { pubFoutmeldingen.Add("Niet gelukt om ontvanger gegevens aan zorgmailbericht te koppelen"); return false; }
            pubDebugmeldingen.Add("Ontvanger: " + pubOntvanger + " met succes aan zorgmailbericht gekoppeld");

            // The sender organisation is looked up from the signer's record, not from pubAfzender.
            // pubAfzender goes into the envelope as the sender number when the message is sent.
            if (!clZorgmailBerichtInhoud.ZorgMailAfzenderIdentificatie(ref ZorgMailBericht, pubOndertekenaar)) { pubFoutmeldingen.Add("Niet gelukt om afzender gegevens (inclusief ondertekenaar) aan zorgmailbericht te koppelen");return false;}
            pubDebugmeldingen.Add("Afzender: " + pubAfzender + " met succes aan zorgmailbericht gekoppeld");
            pubDebugmeldingen.Add("Ondertekenaar: " + pubOndertekenaar + " met succes aan zorgmailbericht gekoppeld");

            // The patient number 0 makes ComposeZorgmail leave out the patient part, and pubInhoud
            // becomes the note text.
            return await clZorgmail.VerstuurZorgMailBericht(pubAfzender, pubOndertekenaar, 0, pubOntvanger, pubBerichtnummer.ToString(), pubSubject, pubInhoud);
        }



    }

    /// <summary>
    /// The message lists are static. ComposeZorgmail clears pubFoutmeldingen when it starts;
    /// other entries accumulate in the same lists.
    /// </summary>
    public static class clZorgmailBerichtInhoud
    {
        public static List<string> pubFoutmeldingen = new List<string>();
        public static List<string> pubDebugMeldingen = new List<string>();

        /// <summary>
        /// Fills the recipient from the address-book row with ID OntvangerIdentificatie. Each empty
        /// organisation or address field is left null, so the serializer writes no element for it.
        /// The address element itself and the display name are always set, even when they are
        /// empty. An unknown ID shows a message box and adds nothing to pubFoutmeldingen, so the
        /// caller's error text then shows no detail.
        /// </summary>
        public static bool ZorgmailOntvanger(ref MEDVRI_1 ZorgMailBericht, int OntvangerIdentificatie)
        {
            DataTable dtGeadresseerde = ScriptaMySql.dtAlgemeen("Select * from BSccZorgmailAdresboek where ID = " + OntvangerIdentificatie.ToString());

            if(dtGeadresseerde.Rows.Count == 0)
            {
                ScriptaMessageBoxNew.Show("Geadresseerde niet in adresboek aangetroffen");
                return false;
            }
            ontvanger Geadresseerde = new ontvanger();
            ontvangerinstellingsnaam instellingsnaam = new ontvangerinstellingsnaam();

            instellingsnaam.Text = new string[] { dtGeadresseerde.Rows[0]["organization"].ToString() };
            if (instellingsnaam.Text[0] != "")
            {
                Geadresseerde.ontvangerinstellingsnaam = instellingsnaam;
            }
            ontvangeradres GeadresseerdeAdres = new ontvangeradres();
            adresstraatnaam GeadresseerdeStraat = new adresstraatnaam();
            GeadresseerdeStraat.Text = new string[] { dtGeadresseerde.Rows[0]["street"].ToString() };
            if (GeadresseerdeStraat.Text[0] != "")
            {
                GeadresseerdeAdres.adresstraatnaam = GeadresseerdeStraat;
            }
            adreshuisnummer GeadresseerdeHuisnummer = new adreshuisnummer();
            GeadresseerdeHuisnummer.Text = new string[] { dtGeadresseerde.Rows[0]["houseNumber"].ToString() };
            if (GeadresseerdeHuisnummer.Text[0] != "")
            {
                GeadresseerdeAdres.adreshuisnummer = GeadresseerdeHuisnummer;
            }
            adrespostcode GeadresseerdePostcode = new adrespostcode();
            GeadresseerdePostcode.Text = new string[] { dtGeadresseerde.Rows[0]["postalCode"].ToString() };
            if (GeadresseerdePostcode.Text[0] != "")
            {
                GeadresseerdeAdres.adrespostcode = GeadresseerdePostcode;
            }
            
            adreswoonplaats GeadresseerdePlaats = new adreswoonplaats();
            GeadresseerdePlaats.Text = new string[] { dtGeadresseerde.Rows[0]["locality"].ToString() };
            if (GeadresseerdePlaats.Text[0] != "")
            {
                GeadresseerdeAdres.adreswoonplaats = GeadresseerdePlaats;
            }

            Geadresseerde.ontvangeradres = GeadresseerdeAdres;

            ontvangerpersoonsnaam GeadresseerdePersoon = new ontvangerpersoonsnaam();
            GeadresseerdePersoon.Text = new string[] { dtGeadresseerde.Rows[0]["displayName"].ToString() };
            Geadresseerde.ontvangerpersoonsnaam = GeadresseerdePersoon;

            ZorgMailBericht.ontvanger = Geadresseerde;
            return true;

        }
        /// <summary>
        /// Has no failing path and always returns true. The sender and recipient numbers are
        /// written as decimal text.
        /// </summary>
        public static bool ZorgmailEnvelope(ref MEDVRI_1 ZorgMailBericht, int AfzenderNummer, int OntvangerNummer, int BerichtNummer)
        {
            // Messages are flagged as test messages only when the setting ZorgmailTestberichten
            // is "true".
            bool testberichten = ConfigurationManager.AppSettings["ZorgmailTestberichten"] == "true";

            envelope envelope = new envelope();


            envelope.envelopeedisyntax = envelopeEnvelopeedisyntax.EDIFACT;
            envelope.envelopelastofinterchange = envelopeEnvelopelastofinterchange.Yes;
            envelopeEnvelopetestindicator EnvT;
            EnvT = envelopeEnvelopetestindicator.No;

            if (testberichten)
            {
                EnvT = envelopeEnvelopetestindicator.Yes;
            }


            envelope.envelopetestindicator = EnvT;

            envelope.envelopecontrolreference = BerichtNummer.ToString();



            envelope.envelopesyntaxversion = "1";

            envelope.envelopesyntaxid = "UNOC";
            envelopedatetimeofpreparation Datum = new envelopedatetimeofpreparation();
            // Local time, 24-hour clock, with no time zone offset.
            Datum.Text = new string[] { DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") };
            envelope.envelopedatetimeofpreparation = Datum;

            enveloperecipientidentifier ontvanger = new enveloperecipientidentifier();
            ontvanger.Text = new string[] { OntvangerNummer.ToString() };

            envelope.enveloperecipientidentifier = ontvanger;

            envelopesenderidentifier verzender = new envelopesenderidentifier();
            verzender.Text = new string[] { AfzenderNummer.ToString() };
            envelope.envelopesenderidentifier = verzender;

            ZorgMailBericht.envelope = envelope;

            return true;
        }

        /// <summary>
        /// Fills the sender from the signer's row and from one ZorgmailAfzender row. If the
        /// signer's OndertekenaarZorgmail is empty or "-1", the row flagged as default is used;
        /// otherwise the row with that number is used. For example, "3" selects
        /// ZorgmailAfzenderNummer = 3. If several rows match, the first is taken. The sender name
        /// is required, while the address and telephone parts are optional.
        /// </summary>
        public static bool ZorgMailAfzenderIdentificatie(ref MEDVRI_1 ZorgMailBericht, int OndertekenaarNummer)
        {
            DataTable dtOndertekenaar = ScriptaMySql.dtAlgemeen("Select * from BS" + Program.VestigingString + "Ondertekenaars where OndertekenaarNummer = " + OndertekenaarNummer.ToString() + ";");

            if (dtOndertekenaar.Rows.Count == 0)
            {
                pubFoutmeldingen.Add("Ondertekenaar " + OndertekenaarNummer.ToString() + " niet gevonden in ondertekenaars");
                return false;
            }
            string Afzender = "Select * from BS" + Program.VestigingString + "ZorgmailAfzender where ZorgmailAfzenderDefault = true";
            string AfzenderNum = dtOndertekenaar.Rows[0]["OndertekenaarZorgmail"].ToString();
            if (AfzenderNum != "" && AfzenderNum != "-1")
            {
                Afzender = "Select * from BS" + Program.VestigingString + "ZorgmailAfzender where ZorgmailAfzenderNummer = " + AfzenderNum;
            }
            else
            {
                // "Default" is used only in the error text below, after the query has been chosen.
                AfzenderNum = "Default";
            }
            DataTable dtAfzender = ScriptaMySql.dtAlgemeen(Afzender);
            if (dtAfzender.Rows.Count == 0)
            {
                pubFoutmeldingen.Add("Geen standaard afzender of afzender niet gevonden in ZorgmailAfzender (stel dit in met Stam/Zorgmail/Afzenders, zorg dat de vink standaard aan staat");
                return false;
            }

            
            afzender afzender = new afzender();

            afzenderinstellingsnaam instellingsnaam = new afzenderinstellingsnaam();

            instellingsnaam.Text = new string[] { dtAfzender.Rows[0]["ZorgmailAfzenderNaam"].ToString() };
            if (instellingsnaam.Text[0] == "")
            {
                pubFoutmeldingen.Add("Afzenderinstellingsnaam niet gevuld bij afzender " + AfzenderNum);
                return false;
            }
            afzender.afzenderinstellingsnaam = instellingsnaam;

            afzenderpersoonsnaam persoonsnaam = new afzenderpersoonsnaam();


            // The person name comes from the signer, not from the sender organisation row.
            persoonsnaam.Text = new string[] { dtOndertekenaar.Rows[0]["OndertekenaarNaam"].ToString() };
            afzender.afzenderpersoonsnaam = persoonsnaam;

            afzenderadres Adres = new afzenderadres();
            adresstraatnaam StraatNaam = new adresstraatnaam();
            StraatNaam.Text = new string[] { dtAfzender.Rows[0]["ZorgmailAfzenderStraatnaam"].ToString() };
            if (StraatNaam.Text[0] != "")
            {
                Adres.adresstraatnaam = StraatNaam;
            }
            adreshuisnummer Huisnummer = new adreshuisnummer();
            Huisnummer.Text = new string[] { dtAfzender.Rows[0]["ZorgmailAfzenderHuisnummer"].ToString() };
            if (Huisnummer.Text[0] != "")
            {
                Adres.adreshuisnummer = Huisnummer ;
            }
            adreswoonplaats Plaats = new adreswoonplaats();
            Plaats.Text = new string[] { dtAfzender.Rows[0]["ZorgmailAfzenderWoonplaats"].ToString() };
            if (Plaats.Text[0] != "")
            {
                Adres.adreswoonplaats = Plaats;
            }
            adrespostcode postcode = new adrespostcode();
            postcode.Text = new string[] { dtAfzender.Rows[0]["ZorgmailAfzenderPostcode"].ToString() };
            if (postcode.Text[0] != "")
            {
                Adres.adrespostcode = postcode ;
            }

            afzender.afzenderadres = Adres;

            afzendertelefoonnummer Telefoonnummer = new afzendertelefoonnummer();


            Telefoonnummer.Text = new string[] { dtAfzender.Rows[0]["ZorgmailAfzenderTelefoon"].ToString() };
            if (Telefoonnummer.Text[0] != "")
            {
                afzender.afzendertelefoonnummer = Telefoonnummer;
            }

            ZorgMailBericht.afzender = afzender;

            return true;
        }
        public static bool ZorgMailDatumTijd(ref MEDVRI_1 ZorgMailBericht)
        {
            datumtijd DatumTijd = new datumtijd();
            // Date only, in yyyy-MM-dd form, unlike the envelope, which also carries the time.
            DatumTijd.Text = new string[] { DateTime.Today.ToString("yyyy-MM-dd") };
            ZorgMailBericht.datumtijd = DatumTijd;
            return true;
        }

        /// <summary>
        /// Always returns true. HeaderReference is written as the header reference; the other
        /// header values are fixed.
        /// </summary>
        public static bool ZorgMailHeader(ref MEDVRI_1 ZorgMailBericht, int HeaderReference)
        {
            header header = new header();

            header.headerreference = HeaderReference.ToString();

            headercommonaccessreference CommonReference = new headercommonaccessreference();
            CommonReference.Text = new string[] { "(MEDVRI 1)" };
            header.headercommonaccessreference = CommonReference;

            headermessageidentifier HeaderIdentifier = new headermessageidentifier();
            HeaderIdentifier.messageidentifiertype = "MEDVRI";
            header.headermessageidentifier = HeaderIdentifier;


            ZorgMailBericht.header = header;
            return true;
        }
        /// <summary>
        /// Does no checks and always returns true; an empty or null subject is stored as given.
        /// </summary>
        public static bool ZorgMailEmail(ref MEDVRI_1 ZorgMailBericht, string Subject)
        {
            emailsubject EmailSubject = new emailsubject();
            EmailSubject.Text = new string[] { Subject };

            ZorgMailBericht.email = new email();
            ZorgMailBericht.email.emailsubject = EmailSubject;

            return true;
        }

        /// <summary>
        /// Returns false without a message when the patient row or its birth date is missing;
        /// ComposeZorgmail then reports step 6. The patient number is always written as the first
        /// identification number.
        /// </summary>
        public static bool ZorgMailPatientIdentificatie(ref MEDVRI_1 ZorgMailBericht, int PatientNummer)
        {
            DataTable dtPatient;
            if(PatientNummer == 0 || PatientNummer == -1) { return true; } //Als er geen patient is, hoeft er geen patientidentificatie plaats te vinden

            dtPatient = ScriptaMySql.dtAlgemeen("Select * from BS" + Program.VestigingString + "Patient where PatientNummer = " + PatientNummer.ToString());
            if (dtPatient.Rows.Count == 0) { return false; }

            patientidentificatie Identificatie = new patientidentificatie();

            Identificatie.patientidentificatiegeslacht = patientidentificatiePatientidentificatiegeslacht.Man;

            patientidentificatieidentificatienummer1 IdentificatieNummer1 = new patientidentificatieidentificatienummer1();
            IdentificatieNummer1.Text = new string[] { PatientNummer.ToString() };
            Identificatie.patientidentificatieidentificatienummer1 = IdentificatieNummer1;

            patientidentificatieidentificatienummer2 IdentificatieNummer2 = new patientidentificatieidentificatienummer2();
            // A non-empty PatientSofi value gets a "BSN" prefix, so "12345" becomes "BSN12345"; an
            // empty value leaves the second number out.
            IdentificatieNummer2.Text = new string[] { dtPatient.Rows[0]["PatientSofi"].ToString() };
            if (IdentificatieNummer2.Text[0] != "")
            {
                IdentificatieNummer2.Text[0] = "BSN" + IdentificatieNummer2.Text[0];
                Identificatie.patientidentificatieidentificatienummer2 = IdentificatieNummer2;
            }

            patientidentificatiegeboortedatum DatumGeboorte = new patientidentificatiegeboortedatum();
            // A patient without a birth date fails like an unknown patient.
            if (dtPatient.Rows[0]["PatientGeboorteDatum"] == DBNull.Value) { return false; }
            // Convert.ToDateTime takes the database value, and only its date is written, in
            // yyyy-MM-dd form.
            DateTime datumgeboorte = Convert.ToDateTime(dtPatient.Rows[0]["PatientGeboorteDatum"]);
            DatumGeboorte.Text = new string[] { datumgeboorte.ToString("yyyy-MM-dd") };
            Identificatie.patientidentificatiegeboortedatum = DatumGeboorte;

            patientidentificatiepatientnaam PatientNaam = new patientidentificatiepatientnaam();

            patientnaamachternaam Achternaam = new patientnaamachternaam();
            Achternaam.Text = new string[] { dtPatient.Rows[0]["PatientAchternaam"].ToString() };
            PatientNaam.patientnaamachternaam = Achternaam;


            patientnaamvoorletters Voorletters = new patientnaamvoorletters();
            char[] strip = { ' ', '.' };
            // Space and dot are the characters passed to Formulieren.StripSpaces for the initials.
            Voorletters.Text = new string[] { Formulieren.StripSpaces(dtPatient.Rows[0]["PatientVoorletters"].ToString(), strip) };

            PatientNaam.patientnaamvoorletters = Voorletters;




            Identificatie.patientidentificatiepatientnaam = PatientNaam;


            ZorgMailBericht.patientidentificatie = Identificatie;
            return true;
        }


    }
}
