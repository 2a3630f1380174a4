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
}

#pragma warning restore 1591
