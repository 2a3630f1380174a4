/*
 * These tests cover clZorgmail.ComposeZorgmail. It returns either base64 of a UTF-8 XML message or
 * an error text such as "Foutmelding 4", with the reasons in the static
 * clZorgmailBerichtInhoud.pubFoutmeldingen. The signer rows cover four cases: an own sender
 * (9001), a null sender (9003), -1 (9004), and a sender without an institution name (9005).
 * Decodeer checks the XML declaration and parses the result so paths can be queried.
 */
using System;
using System.Text;
using System.Xml;
using Xunit;

namespace IxnoLia.Tests
{
    /// <summary>
    /// Composing a message: rows 9001-9005 of signers, senders, address book and patients.
    /// </summary>
    public class ZorgmailTests : IDisposable
    {
        public ZorgmailTests()
        {
            Dispose();
            // The third value is the signer's sender. Both null and -1 fall back to a default
            // sender.
            Database.Voer("Insert into BS01Ondertekenaars values (9001, 'Dr. A. Arts', 9001), (9003, 'Dr. B. Bos', null), (9004, 'Dr. C. Cok', -1), (9005, 'Dr. D. Dam', 9005)");
            // 9003 is marked as default in the last column, but other default rows may exist, so
            // Foutpaden reads the first one from the database.
            Database.Voer("Insert into BS01ZorgmailAfzender values (9001, 'Praktijk Test', 'Dorpsstraat', '1', '1234 AB', 'Utrecht', '030-1234567', false), " +
                "(9003, 'Standaardpraktijk', '', '', '', '', '', true), (9005, '', 'Kade', '3', '', '', '', false)");
            Database.Voer("Insert into BSccZorgmailAdresboek (ID, DisplayName, Organization, Street, HouseNumber, PostalCode, Locality) values (9001, 'Dr. J. van Dijk', 'Ziekenhuis Zuid', 'Laan', '2', '5678 CD', 'Zeist')");
            // Initials "J. P." and BSN 123456789 feed the voorletters and identificatienummer2
            // checks.
            Database.Voer("Insert into BS01Patient values (9001, 'Jansen', 'J. P.', '123456789', '1970-05-04')");
        }

        public void Dispose()
        {
            Database.Voer("Delete from BS01Ondertekenaars where OndertekenaarNummer between 9001 and 9005");
            Database.Voer("Delete from BS01ZorgmailAfzender where ZorgmailAfzenderNummer between 9001 and 9005");
            Database.Voer("Delete from BSccZorgmailAdresboek where ID = 9001");
            Database.Voer("Delete from BS01Patient where PatientNummer = 9001");
        }

        internal static XmlDocument Decodeer(string bericht)
        {
            // The declaration must say utf-8 exactly. Only the base64-to-text step actually
            // decodes the UTF-8.
            string xml = Encoding.UTF8.GetString(Convert.FromBase64String(bericht));
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }

        [Fact]
        public void ComposeZorgmail_GeeftBase64VanHetBericht()
        {
            // Argument order, as the assertions show: sender identifier 77, patient 9001,
            // recipient 9001, signer 9001, reference 4242, subject, content.
            XmlDocument bericht = Decodeer(clZorgmail.ComposeZorgmail(77, 9001, 9001, 9001, 4242, "Verwijzing utf-16", "Inhoud van de brief"));
            // The null-conditional makes a missing element fail as a null mismatch rather than a
            // NullReferenceException.
            Func<string, string> waarde = pad => bericht.SelectSingleNode("/MEDVRI_1/" + pad)?.InnerText;

            Assert.Equal("77", waarde("envelope/envelope.senderidentifier"));
            Assert.Equal("9001", waarde("envelope/envelope.recipientidentifier"));
            Assert.Equal("No", waarde("envelope/envelope.testindicator"));
            Assert.Equal("4242", waarde("envelope/envelope.controlreference"));
            Assert.Equal("4242", waarde("header/header.reference"));
            Assert.Equal("Praktijk Test", waarde("afzender/afzender.instellingsnaam"));
            Assert.Equal("Dorpsstraat", waarde("afzender/afzender.adres/adres.straatnaam"));
            Assert.Equal("1234 AB", waarde("afzender/afzender.adres/adres.postcode"));
            Assert.Equal("Dr. A. Arts", waarde("afzender/afzender.persoonsnaam"));
            Assert.Equal("Ziekenhuis Zuid", waarde("ontvanger/ontvanger.instellingsnaam"));
            Assert.Equal("Zeist", waarde("ontvanger/ontvanger.adres/adres.woonplaats"));
            Assert.Equal("Dr. J. van Dijk", waarde("ontvanger/ontvanger.persoonsnaam"));
            Assert.Equal("9001", waarde("patientidentificatie/patientidentificatie.identificatienummer1"));
            // The BSN is prefixed: "123456789" becomes "BSN123456789".
            Assert.Equal("BSN123456789", waarde("patientidentificatie/patientidentificatie.identificatienummer2"));
            Assert.Equal("1970-05-04", waarde("patientidentificatie/patientidentificatie.geboortedatum"));
            Assert.Equal("Jansen", waarde("patientidentificatie/patientidentificatie.patientnaam/patientnaam.achternaam"));
            // Dots and spaces are dropped: "J. P." becomes "JP".
            Assert.Equal("JP", waarde("patientidentificatie/patientidentificatie.patientnaam/patientnaam.voorletters"));
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), waarde("datumtijd"));
            Assert.Equal("Verwijzing utf-16", waarde("email/email.subject"));
            Assert.Equal("Inhoud van de brief", waarde("notitie"));
        }

        [Fact]
        public void ComposeZorgmail_Foutpaden()
        {
            // Signer 9002 does not exist, which yields the generic "Foutmelding 4". Only the
            // reason list names the cause.
            Assert.Equal("Foutmelding 4", clZorgmail.ComposeZorgmail(77, 0, 9001, 9002, 1, "Onderwerp", ""));
            Assert.Contains("Ondertekenaar 9002 niet gevonden in ondertekenaars", clZorgmailBerichtInhoud.pubFoutmeldingen);

            // Without a sender of its own, the signer gets the first default sender.
            string standaard = Database.Lees("Select * from BS01ZorgmailAfzender where ZorgmailAfzenderDefault = true").Rows[0]["ZorgmailAfzenderNaam"].ToString();
            foreach (int ondertekenaar in new[] { 9003, 9004 })
            {
                XmlDocument bericht = Decodeer(clZorgmail.ComposeZorgmail(77, 0, 9001, ondertekenaar, 1, "Onderwerp", ""));
                Assert.Equal(standaard, bericht.SelectSingleNode("/MEDVRI_1/afzender/afzender.instellingsnaam").InnerText);
                // Patient 0 leaves the patient out.
                Assert.Null(bericht.SelectSingleNode("/MEDVRI_1/patientidentificatie"));
            }

            // An empty institution name gives the same "Foutmelding 4" as a missing signer, so the
            // reason text tells the two apart.
            Assert.Equal("Foutmelding 4", clZorgmail.ComposeZorgmail(77, 0, 9001, 9005, 1, "Onderwerp", ""));
            Assert.Contains("Afzenderinstellingsnaam niet gevuld bij afzender 9005", clZorgmailBerichtInhoud.pubFoutmeldingen);

            // Patient 9099 is absent, which gives a different code than a signer or sender
            // problem.
            Assert.Equal("Foutmelding 6 (Patientgegevens)", clZorgmail.ComposeZorgmail(77, 9099, 9001, 9001, 1, "Onderwerp", ""));

            // After a failed compose, a good one leaves no reason behind.
            Decodeer(clZorgmail.ComposeZorgmail(77, 9001, 9001, 9001, 1, "Onderwerp", ""));
            // pubFoutmeldingen is static and shared between calls, so a successful compose must
            // leave it empty.
            Assert.Empty(clZorgmailBerichtInhoud.pubFoutmeldingen);
        }
    }
}
