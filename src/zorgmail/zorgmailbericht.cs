using System;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace zorgmail
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ontvanger.adres", Namespace = "", IsNullable = false)]
    public class ontvangeradres
    {

        private adresstraatnaam adresstraatnaamField;

        private adreshuisnummer adreshuisnummerField;

        private adrespostbus adrespostbusField;

        private adreswoonplaats adreswoonplaatsField;

        private adrespostcode adrespostcodeField;

        private adresprovincie adresprovincieField;

        private adresland adreslandField;

        private string eDIindexField;

        public ontvangeradres()
        {
            this.eDIindexField = "3";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adres.straatnaam")]
        public adresstraatnaam adresstraatnaam
        {
            get
            {
                return this.adresstraatnaamField;
            }
            set
            {
                this.adresstraatnaamField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adres.huisnummer")]
        public adreshuisnummer adreshuisnummer
        {
            get
            {
                return this.adreshuisnummerField;
            }
            set
            {
                this.adreshuisnummerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adres.postbus")]
        public adrespostbus adrespostbus
        {
            get
            {
                return this.adrespostbusField;
            }
            set
            {
                this.adrespostbusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adres.woonplaats")]
        public adreswoonplaats adreswoonplaats
        {
            get
            {
                return this.adreswoonplaatsField;
            }
            set
            {
                this.adreswoonplaatsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adres.postcode")]
        public adrespostcode adrespostcode
        {
            get
            {
                return this.adrespostcodeField;
            }
            set
            {
                this.adrespostcodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adres.provincie")]
        public adresprovincie adresprovincie
        {
            get
            {
                return this.adresprovincieField;
            }
            set
            {
                this.adresprovincieField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adres.land")]
        public adresland adresland
        {
            get
            {
                return this.adreslandField;
            }
            set
            {
                this.adreslandField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute("EDI-index")]
        public string EDIindex
        {
            get
            {
                return this.eDIindexField;
            }
            set
            {
                this.eDIindexField = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ontvanger.telefoonnummer", Namespace = "", IsNullable = false)]
    public class ontvangertelefoonnummer
    {

        private string eDIconstraintsField;

        private string eDIindexField;

        private string[] textField;

        public ontvangertelefoonnummer()
        {
            this.eDIconstraintsField = "an1..20";
            this.eDIindexField = "11";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("EDI-constraints")]
        public string EDIconstraints
        {
            get
            {
                return this.eDIconstraintsField;
            }
            set
            {
                this.eDIconstraintsField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("EDI-index")]
        public string EDIindex
        {
            get
            {
                return this.eDIindexField;
            }
            set
            {
                this.eDIindexField = value;
            }
        }
        [System.Xml.Serialization.XmlText()]
        public string[] Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("MEDVRI_1", Namespace = "", IsNullable = false)]
    public class MEDVRI_1
    {
        /// <remarks/>
        public envelope envelope { get; set; }

        /// <remarks/>
        public header header { get; set; }

        /// <remarks/>
        public email email { get; set; }

        /// <remarks/>
        public afzender afzender { get; set; }

        /// <remarks/>
        public ontvanger ontvanger { get; set; }

        /// <remarks/>
        public patientidentificatie patientidentificatie { get; set; }

        /// <remarks/>
        public datumtijd datumtijd { get; set; }

        /// <remarks/>
        public notitie notitie { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("envelope", Namespace = "", IsNullable = false)]
    public class envelope
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("envelope.edisyntax")]
        public envelopeEnvelopeedisyntax envelopeedisyntax { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("envelope.lastofinterchange")]
        public envelopeEnvelopelastofinterchange envelopelastofinterchange { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("envelope.testindicator")]
        public envelopeEnvelopetestindicator envelopetestindicator { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("envelope.controlreference")]
        public string envelopecontrolreference { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("envelope.syntaxversion")]
        public string envelopesyntaxversion { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("envelope.syntaxid")]
        public string envelopesyntaxid { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("envelope.datetimeofpreparation")]
        public envelopedatetimeofpreparation envelopedatetimeofpreparation { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("envelope.recipientidentifier")]
        public enveloperecipientidentifier enveloperecipientidentifier { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("envelope.senderidentifier")]
        public envelopesenderidentifier envelopesenderidentifier { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("envelope.datetimeofpreparation", Namespace = "", IsNullable = false)]
    public class envelopedatetimeofpreparation
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("envelope.recipientidentifier", Namespace = "", IsNullable = false)]
    public class enveloperecipientidentifier
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("envelope.senderidentifier", Namespace = "", IsNullable = false)]
    public class envelopesenderidentifier
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("header", Namespace = "", IsNullable = false)]
    public class header
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("header.reference")]
        public string headerreference { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("header.commonaccessreference")]
        public headercommonaccessreference headercommonaccessreference { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("header.messageidentifier")]
        public headermessageidentifier headermessageidentifier { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("header.commonaccessreference", Namespace = "", IsNullable = false)]
    public class headercommonaccessreference
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("header.messageidentifier", Namespace = "", IsNullable = false)]
    public class headermessageidentifier
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("messageidentifier.type")]
        public string messageidentifiertype { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("email", Namespace = "", IsNullable = false)]
    public class email
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("email.subject")]
        public emailsubject emailsubject { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("email.subject", Namespace = "", IsNullable = false)]
    public class emailsubject
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("afzender", Namespace = "", IsNullable = false)]
    public class afzender
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("afzender.instellingsnaam")]
        public afzenderinstellingsnaam afzenderinstellingsnaam { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("afzender.persoonsnaam")]
        public afzenderpersoonsnaam afzenderpersoonsnaam { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("afzender.adres")]
        public afzenderadres afzenderadres { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("afzender.telefoonnummer")]
        public afzendertelefoonnummer afzendertelefoonnummer { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("afzender.instellingsnaam", Namespace = "", IsNullable = false)]
    public class afzenderinstellingsnaam
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("afzender.persoonsnaam", Namespace = "", IsNullable = false)]
    public class afzenderpersoonsnaam
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("afzender.telefoonnummer", Namespace = "", IsNullable = false)]
    public class afzendertelefoonnummer
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("afzender.adres", Namespace = "", IsNullable = false)]
    public class afzenderadres
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adres.straatnaam")]
        public adresstraatnaam adresstraatnaam { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adres.huisnummer")]
        public adreshuisnummer adreshuisnummer { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adres.woonplaats")]
        public adreswoonplaats adreswoonplaats { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adres.postcode")]
        public adrespostcode adrespostcode { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ontvanger", Namespace = "", IsNullable = false)]
    public class ontvanger
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ontvanger.instellingsnaam")]
        public ontvangerinstellingsnaam ontvangerinstellingsnaam { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ontvanger.adres")]
        public ontvangeradres ontvangeradres { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ontvanger.persoonsnaam")]
        public ontvangerpersoonsnaam ontvangerpersoonsnaam { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ontvanger.instellingsnaam", Namespace = "", IsNullable = false)]
    public class ontvangerinstellingsnaam
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ontvanger.persoonsnaam", Namespace = "", IsNullable = false)]
    public class ontvangerpersoonsnaam
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("adres.straatnaam", Namespace = "", IsNullable = false)]
    public class adresstraatnaam
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("adres.huisnummer", Namespace = "", IsNullable = false)]
    public class adreshuisnummer
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("adres.woonplaats", Namespace = "", IsNullable = false)]
    public class adreswoonplaats
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("adres.postcode", Namespace = "", IsNullable = false)]
    public class adrespostcode
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("adres.postbus", Namespace = "", IsNullable = false)]
    public class adrespostbus
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("adres.provincie", Namespace = "", IsNullable = false)]
    public class adresprovincie
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("adres.land", Namespace = "", IsNullable = false)]
    public class adresland
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("patientidentificatie", Namespace = "", IsNullable = false)]
    public class patientidentificatie
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patientidentificatie.geslacht")]
        public patientidentificatiePatientidentificatiegeslacht patientidentificatiegeslacht { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patientidentificatie.identificatienummer1")]
        public patientidentificatieidentificatienummer1 patientidentificatieidentificatienummer1 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patientidentificatie.identificatienummer2")]
        public patientidentificatieidentificatienummer2 patientidentificatieidentificatienummer2 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patientidentificatie.geboortedatum")]
        public patientidentificatiegeboortedatum patientidentificatiegeboortedatum { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patientidentificatie.patientnaam")]
        public patientidentificatiepatientnaam patientidentificatiepatientnaam { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("patientidentificatie.identificatienummer1", Namespace = "", IsNullable = false)]
    public class patientidentificatieidentificatienummer1
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("patientidentificatie.identificatienummer2", Namespace = "", IsNullable = false)]
    public class patientidentificatieidentificatienummer2
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("patientidentificatie.geboortedatum", Namespace = "", IsNullable = false)]
    public class patientidentificatiegeboortedatum
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("patientidentificatie.patientnaam", Namespace = "", IsNullable = false)]
    public class patientidentificatiepatientnaam
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patientnaam.achternaam")]
        public patientnaamachternaam patientnaamachternaam { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patientnaam.voorletters")]
        public patientnaamvoorletters patientnaamvoorletters { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("patientnaam.achternaam", Namespace = "", IsNullable = false)]
    public class patientnaamachternaam
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("patientnaam.voorletters", Namespace = "", IsNullable = false)]
    public class patientnaamvoorletters
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("datumtijd", Namespace = "", IsNullable = false)]
    public class datumtijd
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("notitie", Namespace = "", IsNullable = false)]
    public class notitie
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum envelopeEnvelopeedisyntax
    {
        /// <remarks/>
        EDIFACT
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum envelopeEnvelopelastofinterchange
    {
        /// <remarks/>
        Yes
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum envelopeEnvelopetestindicator
    {
        /// <remarks/>
        Yes,
        /// <remarks/>
        No
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum patientidentificatiePatientidentificatiegeslacht
    {
        /// <remarks/>
        Man
    }
}

#pragma warning restore 1591
