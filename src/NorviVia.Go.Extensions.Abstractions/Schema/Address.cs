namespace NorviVia.Go.Extensions.Abstractions.Schema {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Address {
        
        private string _matchcodeField;
        
        private decimal _addressIdField;
        
        private string suchname1Field;
        
        private decimal knr1Field;
        
        private string _addressSalutationField;
        
        private string _addressNameField;
        
        private string _addressLine1Field;
        
        private string adresse2Field;
        
        private string _zipCodeField;
        
        private string _cityField;
        
        private string landField;
        
        private string _phoneField;
        
        private string telefaxField;
        
        private string _salutationForSerialLetterField;
        
        private string kundeninfoField;
        
        private string kundeninfo_rtfField;
        
        private decimal debnumField;
        
        private bool debnumFieldSpecified;
        
        private string factordebField;
        
        private System.DateTime adatumField;
        
        private bool adatumFieldSpecified;
        
        private System.DateTime bdatumField;
        
        private bool bdatumFieldSpecified;
        
        private string buserField;
        
        private decimal typField;
        
        private string emailField;
        
        private string ustidField;
        
        private decimal ustanzeigenField;
        
        private bool ustfreiField;
        
        private string steuernrField;
        
        private decimal ustprozField;
        
        private bool ustprozFieldSpecified;
        
        private string hrnrField;
        
        private string bauleitField;
        
        private string gb1Field;
        
        private string gb2Field;
        
        private string kundgr1Field;
        
        private string kundgr2Field;
        
        private string sabField;
        
        private string angkopfField;
        
        private string angschlField;
        
        private string rechkopfField;
        
        private string rechschlField;
        
        private string zahlbedField;
        
        private string guttxtField;
        
        private string currenc1Field;
        
        private string currenc2Field;
        
        private decimal aufprozField;
        
        private decimal gvhField;
        
        private int gvhtypField;
        
        private int vhtypField;
        
        private decimal laufzeitField;
        
        private decimal azmodusField;
        
        private bool azf1Field;
        
        private decimal azfsumField;
        
        private bool azg1Field;
        
        private decimal azgsumField;
        
        private decimal azgtypField;
        
        private bool azstandardField;
        
        private decimal aznbField;
        
        private decimal wksummeField;
        
        private decimal wktypField;
        
        private decimal wksperrField;
        
        private System.DateTime wksperrdatField;
        
        private bool wksperrdatFieldSpecified;
        
        private string wkvnrField;
        
        private System.DateTime wkablaufField;
        
        private bool wkablaufFieldSpecified;
        
        private System.DateTime lauftragField;
        
        private bool lauftragFieldSpecified;
        
        private decimal g1Field;
        
        private decimal g2Field;
        
        private decimal g3Field;
        
        private decimal g4Field;
        
        private decimal g5Field;
        
        private decimal g6Field;
        
        private decimal g7Field;
        
        private decimal versandField;
        
        private decimal geschenkField;
        
        private decimal debmumField;
        
        private string homepageField;
        
        private decimal bonindexField;
        
        private System.DateTime bondatumField;
        
        private bool bondatumFieldSpecified;
        
        private string ktoField;
        
        private string blzField;
        
        private string _bankNameField;
        
        private string knreigenField;
        
        private string kinhaberField;
        
        private string shadowField;
        
        private bool lvposexactField;
        
        private string _internationalbankaccountnoField;
        
        private string _bankidentifiercodeField;
        
        private string _countryCodeField;
        
        private System.DateTime bonpruefField;
        
        private bool bonpruefFieldSpecified;
        
        private string bonfrtxtField;
        
        private bool liefersperreField;
        
        private System.DateTime liefersperrdatField;
        
        private bool liefersperrdatFieldSpecified;
        
        private string postfachField;
        
        private string postfachplzField;
        
        private string postfachortField;
        
        private string postfachlkzField;
        
        private bool nu_is_augField;
        
        private string langidentField;
        
        private decimal nu_stdsatzField;
        
        private string invoiceemailField;
        
        private byte[] timestampField;
        
        private string kegrupktoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="suchname")]
        public string Matchcode {
            get {
                return this._matchcodeField;
            }
            set {
                this._matchcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="knr")]
        public decimal AddressId {
            get {
                return this._addressIdField;
            }
            set {
                this._addressIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="suchname1")]
        public string suchname1 {
            get {
                return this.suchname1Field;
            }
            set {
                this.suchname1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="knr1")]
        public decimal knr1 {
            get {
                return this.knr1Field;
            }
            set {
                this.knr1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="anrede")]
        public string AddressSalutation {
            get {
                return this._addressSalutationField;
            }
            set {
                this._addressSalutationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="name")]
        public string AddressName {
            get {
                return this._addressNameField;
            }
            set {
                this._addressNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="adresse1")]
        public string AddressLine1 {
            get {
                return this._addressLine1Field;
            }
            set {
                this._addressLine1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="adresse2")]
        public string adresse2 {
            get {
                return this.adresse2Field;
            }
            set {
                this.adresse2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="plz")]
        public string ZipCode {
            get {
                return this._zipCodeField;
            }
            set {
                this._zipCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ort")]
        public string City {
            get {
                return this._cityField;
            }
            set {
                this._cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="land")]
        public string land {
            get {
                return this.landField;
            }
            set {
                this.landField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="telefon")]
        public string Phone {
            get {
                return this._phoneField;
            }
            set {
                this._phoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="telefax")]
        public string telefax {
            get {
                return this.telefaxField;
            }
            set {
                this.telefaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="aptext")]
        public string SalutationForSerialLetter {
            get {
                return this._salutationForSerialLetterField;
            }
            set {
                this._salutationForSerialLetterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="kundeninfo")]
        public string kundeninfo {
            get {
                return this.kundeninfoField;
            }
            set {
                this.kundeninfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="kundeninfo_rtf")]
        public string kundeninfo_rtf {
            get {
                return this.kundeninfo_rtfField;
            }
            set {
                this.kundeninfo_rtfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="debnum")]
        public decimal debnum {
            get {
                return this.debnumField;
            }
            set {
                this.debnumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool debnumSpecified {
            get {
                return this.debnumFieldSpecified;
            }
            set {
                this.debnumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="factordeb")]
        public string factordeb {
            get {
                return this.factordebField;
            }
            set {
                this.factordebField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="adatum")]
        public string adatumInternal {
            get {
                return this.adatumFieldSpecified ? this.adatumField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.adatumFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.adatumField);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime adatum {
            get {
                return this.adatumField;
            }
            set {
                this.adatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adatumSpecified {
            get {
                return this.adatumFieldSpecified;
            }
            set {
                this.adatumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bdatum")]
        public string bdatumInternal {
            get {
                return this.bdatumFieldSpecified ? this.bdatumField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.bdatumFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.bdatumField);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime bdatum {
            get {
                return this.bdatumField;
            }
            set {
                this.bdatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bdatumSpecified {
            get {
                return this.bdatumFieldSpecified;
            }
            set {
                this.bdatumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="buser")]
        public string buser {
            get {
                return this.buserField;
            }
            set {
                this.buserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="typ")]
        public decimal typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="email")]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ustid")]
        public string ustid {
            get {
                return this.ustidField;
            }
            set {
                this.ustidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ustanzeigen")]
        public decimal ustanzeigen {
            get {
                return this.ustanzeigenField;
            }
            set {
                this.ustanzeigenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ustfrei")]
        public bool ustfrei {
            get {
                return this.ustfreiField;
            }
            set {
                this.ustfreiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="steuernr")]
        public string steuernr {
            get {
                return this.steuernrField;
            }
            set {
                this.steuernrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ustproz")]
        public decimal ustproz {
            get {
                return this.ustprozField;
            }
            set {
                this.ustprozField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ustprozSpecified {
            get {
                return this.ustprozFieldSpecified;
            }
            set {
                this.ustprozFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="hrnr")]
        public string hrnr {
            get {
                return this.hrnrField;
            }
            set {
                this.hrnrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bauleit")]
        public string bauleit {
            get {
                return this.bauleitField;
            }
            set {
                this.bauleitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="gb1")]
        public string gb1 {
            get {
                return this.gb1Field;
            }
            set {
                this.gb1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="gb2")]
        public string gb2 {
            get {
                return this.gb2Field;
            }
            set {
                this.gb2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="kundgr1")]
        public string kundgr1 {
            get {
                return this.kundgr1Field;
            }
            set {
                this.kundgr1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="kundgr2")]
        public string kundgr2 {
            get {
                return this.kundgr2Field;
            }
            set {
                this.kundgr2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="sab")]
        public string sab {
            get {
                return this.sabField;
            }
            set {
                this.sabField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="angkopf")]
        public string angkopf {
            get {
                return this.angkopfField;
            }
            set {
                this.angkopfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="angschl")]
        public string angschl {
            get {
                return this.angschlField;
            }
            set {
                this.angschlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="rechkopf")]
        public string rechkopf {
            get {
                return this.rechkopfField;
            }
            set {
                this.rechkopfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="rechschl")]
        public string rechschl {
            get {
                return this.rechschlField;
            }
            set {
                this.rechschlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="zahlbed")]
        public string zahlbed {
            get {
                return this.zahlbedField;
            }
            set {
                this.zahlbedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="guttxt")]
        public string guttxt {
            get {
                return this.guttxtField;
            }
            set {
                this.guttxtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="currenc1")]
        public string currenc1 {
            get {
                return this.currenc1Field;
            }
            set {
                this.currenc1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="currenc2")]
        public string currenc2 {
            get {
                return this.currenc2Field;
            }
            set {
                this.currenc2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="aufproz")]
        public decimal aufproz {
            get {
                return this.aufprozField;
            }
            set {
                this.aufprozField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="gvh")]
        public decimal gvh {
            get {
                return this.gvhField;
            }
            set {
                this.gvhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="gvhtyp")]
        public int gvhtyp {
            get {
                return this.gvhtypField;
            }
            set {
                this.gvhtypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="vhtyp")]
        public int vhtyp {
            get {
                return this.vhtypField;
            }
            set {
                this.vhtypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="laufzeit")]
        public decimal laufzeit {
            get {
                return this.laufzeitField;
            }
            set {
                this.laufzeitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="azmodus")]
        public decimal azmodus {
            get {
                return this.azmodusField;
            }
            set {
                this.azmodusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="azf1")]
        public bool azf1 {
            get {
                return this.azf1Field;
            }
            set {
                this.azf1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="azfsum")]
        public decimal azfsum {
            get {
                return this.azfsumField;
            }
            set {
                this.azfsumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="azg1")]
        public bool azg1 {
            get {
                return this.azg1Field;
            }
            set {
                this.azg1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="azgsum")]
        public decimal azgsum {
            get {
                return this.azgsumField;
            }
            set {
                this.azgsumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="azgtyp")]
        public decimal azgtyp {
            get {
                return this.azgtypField;
            }
            set {
                this.azgtypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="azstandard")]
        public bool azstandard {
            get {
                return this.azstandardField;
            }
            set {
                this.azstandardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="aznb")]
        public decimal aznb {
            get {
                return this.aznbField;
            }
            set {
                this.aznbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="wksumme")]
        public decimal wksumme {
            get {
                return this.wksummeField;
            }
            set {
                this.wksummeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="wktyp")]
        public decimal wktyp {
            get {
                return this.wktypField;
            }
            set {
                this.wktypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="wksperr")]
        public decimal wksperr {
            get {
                return this.wksperrField;
            }
            set {
                this.wksperrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="wksperrdat")]
        public string wksperrdatInternal {
            get {
                return this.wksperrdatFieldSpecified ? this.wksperrdatField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.wksperrdatFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.wksperrdatField);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime wksperrdat {
            get {
                return this.wksperrdatField;
            }
            set {
                this.wksperrdatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wksperrdatSpecified {
            get {
                return this.wksperrdatFieldSpecified;
            }
            set {
                this.wksperrdatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="wkvnr")]
        public string wkvnr {
            get {
                return this.wkvnrField;
            }
            set {
                this.wkvnrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="wkablauf")]
        public string wkablaufInternal {
            get {
                return this.wkablaufFieldSpecified ? this.wkablaufField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.wkablaufFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.wkablaufField);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime wkablauf {
            get {
                return this.wkablaufField;
            }
            set {
                this.wkablaufField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wkablaufSpecified {
            get {
                return this.wkablaufFieldSpecified;
            }
            set {
                this.wkablaufFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="lauftrag")]
        public string lauftragInternal {
            get {
                return this.lauftragFieldSpecified ? this.lauftragField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.lauftragFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.lauftragField);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime lauftrag {
            get {
                return this.lauftragField;
            }
            set {
                this.lauftragField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lauftragSpecified {
            get {
                return this.lauftragFieldSpecified;
            }
            set {
                this.lauftragFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="g1")]
        public decimal g1 {
            get {
                return this.g1Field;
            }
            set {
                this.g1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="g2")]
        public decimal g2 {
            get {
                return this.g2Field;
            }
            set {
                this.g2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="g3")]
        public decimal g3 {
            get {
                return this.g3Field;
            }
            set {
                this.g3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="g4")]
        public decimal g4 {
            get {
                return this.g4Field;
            }
            set {
                this.g4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="g5")]
        public decimal g5 {
            get {
                return this.g5Field;
            }
            set {
                this.g5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="g6")]
        public decimal g6 {
            get {
                return this.g6Field;
            }
            set {
                this.g6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="g7")]
        public decimal g7 {
            get {
                return this.g7Field;
            }
            set {
                this.g7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="versand")]
        public decimal versand {
            get {
                return this.versandField;
            }
            set {
                this.versandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="geschenk")]
        public decimal geschenk {
            get {
                return this.geschenkField;
            }
            set {
                this.geschenkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="debmum")]
        public decimal debmum {
            get {
                return this.debmumField;
            }
            set {
                this.debmumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="homepage")]
        public string homepage {
            get {
                return this.homepageField;
            }
            set {
                this.homepageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bonindex")]
        public decimal bonindex {
            get {
                return this.bonindexField;
            }
            set {
                this.bonindexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bondatum")]
        public string bondatumInternal {
            get {
                return this.bondatumFieldSpecified ? this.bondatumField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.bondatumFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.bondatumField);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime bondatum {
            get {
                return this.bondatumField;
            }
            set {
                this.bondatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bondatumSpecified {
            get {
                return this.bondatumFieldSpecified;
            }
            set {
                this.bondatumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="kto")]
        public string kto {
            get {
                return this.ktoField;
            }
            set {
                this.ktoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="blz")]
        public string blz {
            get {
                return this.blzField;
            }
            set {
                this.blzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bank")]
        public string BankName {
            get {
                return this._bankNameField;
            }
            set {
                this._bankNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="knreigen")]
        public string knreigen {
            get {
                return this.knreigenField;
            }
            set {
                this.knreigenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="kinhaber")]
        public string kinhaber {
            get {
                return this.kinhaberField;
            }
            set {
                this.kinhaberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="shadow")]
        public string shadow {
            get {
                return this.shadowField;
            }
            set {
                this.shadowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="lvposexact")]
        public bool lvposexact {
            get {
                return this.lvposexactField;
            }
            set {
                this.lvposexactField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="iban")]
        public string Internationalbankaccountno {
            get {
                return this._internationalbankaccountnoField;
            }
            set {
                this._internationalbankaccountnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bic")]
        public string Bankidentifiercode {
            get {
                return this._bankidentifiercodeField;
            }
            set {
                this._bankidentifiercodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="lkz")]
        public string CountryCode {
            get {
                return this._countryCodeField;
            }
            set {
                this._countryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bonpruef")]
        public string bonpruefInternal {
            get {
                return this.bonpruefFieldSpecified ? this.bonpruefField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.bonpruefFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.bonpruefField);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime bonpruef {
            get {
                return this.bonpruefField;
            }
            set {
                this.bonpruefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bonpruefSpecified {
            get {
                return this.bonpruefFieldSpecified;
            }
            set {
                this.bonpruefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bonfrtxt")]
        public string bonfrtxt {
            get {
                return this.bonfrtxtField;
            }
            set {
                this.bonfrtxtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="liefersperre")]
        public bool liefersperre {
            get {
                return this.liefersperreField;
            }
            set {
                this.liefersperreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="liefersperrdat")]
        public string liefersperrdatInternal {
            get {
                return this.liefersperrdatFieldSpecified ? this.liefersperrdatField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.liefersperrdatFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.liefersperrdatField);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime liefersperrdat {
            get {
                return this.liefersperrdatField;
            }
            set {
                this.liefersperrdatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool liefersperrdatSpecified {
            get {
                return this.liefersperrdatFieldSpecified;
            }
            set {
                this.liefersperrdatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="postfach")]
        public string postfach {
            get {
                return this.postfachField;
            }
            set {
                this.postfachField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="postfachplz")]
        public string postfachplz {
            get {
                return this.postfachplzField;
            }
            set {
                this.postfachplzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="postfachort")]
        public string postfachort {
            get {
                return this.postfachortField;
            }
            set {
                this.postfachortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="postfachlkz")]
        public string postfachlkz {
            get {
                return this.postfachlkzField;
            }
            set {
                this.postfachlkzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="nu_is_aug")]
        public bool nu_is_aug {
            get {
                return this.nu_is_augField;
            }
            set {
                this.nu_is_augField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="langident")]
        public string langident {
            get {
                return this.langidentField;
            }
            set {
                this.langidentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="nu_stdsatz")]
        public decimal nu_stdsatz {
            get {
                return this.nu_stdsatzField;
            }
            set {
                this.nu_stdsatzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="invoiceemail")]
        public string invoiceemail {
            get {
                return this.invoiceemailField;
            }
            set {
                this.invoiceemailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="kegrupkto")]
        public string kegrupkto {
            get {
                return this.kegrupktoField;
            }
            set {
                this.kegrupktoField = value;
            }
        }
    }
}
