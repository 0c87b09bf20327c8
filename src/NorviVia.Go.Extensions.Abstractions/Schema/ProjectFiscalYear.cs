namespace NorviVia.Go.Extensions.Abstractions.Schema {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ProjectFiscalYear {
        
        private decimal _projectNoField;
        
        private decimal jahrField;
        
        private decimal projektField;
        
        private bool projektFieldSpecified;
        
        private string _projectNameField;
        
        private int typField;
        
        private int astatusField;
        
        private System.DateTime vonField;
        
        private bool vonFieldSpecified;
        
        private System.DateTime bisField;
        
        private bool bisFieldSpecified;
        
        private System.DateTime ertdatField;
        
        private bool ertdatFieldSpecified;
        
        private System.DateTime abrdatumField;
        
        private bool abrdatumFieldSpecified;
        
        private System.DateTime bewertField;
        
        private bool bewertFieldSpecified;
        
        private string bvggField;
        
        private string bvzweckField;
        
        private string bvanredeField;
        
        private string bvname1Field;
        
        private string bvname2Field;
        
        private string bvplzField;
        
        private string bvaptextField;
        
        private string bvstrField;
        
        private string bvortField;
        
        private string bvtelefonField;
        
        private string bvtelefaxField;
        
        private string bvemailField;
        
        private string bvmobilField;
        
        private bool jahrstatField;
        
        private bool stdkontoField;
        
        private bool kappkontoField;
        
        private bool lohnrelField;
        
        private decimal akfField;
        
        private bool akfFieldSpecified;
        
        private decimal knrField;
        
        private bool knrFieldSpecified;
        
        private decimal debnumField;
        
        private bool debnumFieldSpecified;
        
        private string knameField;
        
        private string kapauswahlField;
        
        private decimal knr1Field;
        
        private string kname1Field;
        
        private string kapauswahl1Field;
        
        private string lohnartField;
        
        private string infoField;
        
        private decimal kalkuliertField;
        
        private bool kalkuliertFieldSpecified;
        
        private decimal awertField;
        
        private bool awertFieldSpecified;
        
        private decimal lstandField;
        
        private bool lstandFieldSpecified;
        
        private decimal sollerljField;
        
        private bool sollerljFieldSpecified;
        
        private decimal sollerlaField;
        
        private bool sollerlaFieldSpecified;
        
        private decimal deckungjField;
        
        private bool deckungjFieldSpecified;
        
        private decimal deckungaField;
        
        private bool deckungaFieldSpecified;
        
        private decimal dbfixField;
        
        private bool dbfixFieldSpecified;
        
        private decimal dbfixsollField;
        
        private bool dbfixsollFieldSpecified;
        
        private decimal db_nuField;
        
        private bool db_nuFieldSpecified;
        
        private decimal istumsatzField;
        
        private decimal istmieteField;
        
        private decimal istfremdField;
        
        private decimal umsatzField;
        
        private decimal umsatz_nuField;
        
        private decimal umsatz_fkField;
        
        private decimal umsatz_rlField;
        
        private decimal umsatz_tzField;
        
        private decimal zusmietenField;
        
        private decimal leistumsField;
        
        private decimal prodstdField;
        
        private decimal prodlohnField;
        
        private decimal zulleistField;
        
        private decimal lohnnkField;
        
        private decimal reisestdField;
        
        private decimal reiselohnField;
        
        private decimal reisenkField;
        
        private decimal tarzuField;
        
        private decimal tarzunkField;
        
        private decimal mietkField;
        
        private decimal kostnuField;
        
        private decimal nu_stdField;
        
        private decimal fremdField;
        
        private decimal kostgesField;
        
        private decimal rohertragField;
        
        private decimal fa_lbField;
        
        private decimal fa_lrField;
        
        private decimal db_fkField;
        
        private decimal ll_stdField;
        
        private decimal ges_stdField;
        
        private decimal llvorField;
        
        private decimal llmittprField;
        
        private decimal llvorgesField;
        
        private decimal lohnabsField;
        
        private decimal lohngezField;
        
        private decimal lohnrestField;
        
        private decimal gvhField;
        
        private int gvhtypField;
        
        private int vhtypField;
        
        private decimal aufprozField;
        
        private decimal azmodusField;
        
        private string rechkopfField;
        
        private string rechschlField;
        
        private string zahlbedField;
        
        private int uebertypField;
        
        private string docslField;
        
        private decimal docnrField;
        
        private decimal udocnrField;
        
        private decimal docjahrField;
        
        private decimal angjahrField;
        
        private decimal angnrField;
        
        private decimal aubejahrField;
        
        private decimal aubenrField;
        
        private string kgr1Field;
        
        private string kgr2Field;
        
        private string gb1Field;
        
        private string gb2Field;
        
        private string sabField;
        
        private string bauleitField;
        
        private string currenc1Field;
        
        private string currenc2Field;
        
        private string zahlinfoField;
        
        private string objektrtfField;
        
        private string bestellField;
        
        private string zatext1Field;
        
        private string zatext2Field;
        
        private decimal zaproz1Field;
        
        private decimal zaproz2Field;
        
        private decimal zadm1Field;
        
        private decimal zadm2Field;
        
        private decimal lstandhfField;
        
        private decimal vhhfField;
        
        private decimal fremdhfField;
        
        private decimal nuhfField;
        
        private decimal reisehfField;
        
        private decimal tarzuhfField;
        
        private decimal prozaufField;
        
        private decimal prozabField;
        
        private decimal prozumField;
        
        private decimal proztlField;
        
        private decimal prozzulaField;
        
        private decimal rvkennField;
        
        private bool transferlohnField;
        
        private bool einzelgerField;
        
        private decimal hauptaufnrField;
        
        private bool opaktivField;
        
        private bool autoauslField;
        
        private decimal rvaufdigitsField;
        
        private int rechzeilenField;
        
        private int rechzeilennuField;
        
        private int kumeinzelnField;
        
        private string datevktoField;
        
        private decimal rvmontageField;
        
        private bool praemverteilField;
        
        private decimal praemprozField;
        
        private string kegrupktoField;
        
        private bool praemtarzuField;
        
        private decimal erfoptField;
        
        private bool uservbudgetField;
        
        private decimal zielktrField;
        
        private bool zielktrFieldSpecified;
        
        private bool rvaufnrgb2Field;
        
        private bool rvaufnrsepField;
        
        private string bvlkzField;
        
        private decimal atkvhprozField;
        
        private decimal atkvhprozehField;
        
        private decimal atkvhehField;
        
        private bool sischlussField;
        
        private string sitextField;
        
        private decimal siprozField;
        
        private int nachlvorl_idField;
        
        private decimal rvberechoptField;
        
        private bool rvsammelnrField;
        
        private int appusageField;
        
        private bool appusageFieldSpecified;
        
        private string materialcostfiscalaccountField;
        
        private byte[] timestampField;
        
        private bool zielmengerechposField;
        
        private string _referenceOrderNoField;

        private string _purchaseOrderReferenceField;

        private string _projectReferenceField;

        private string _salesOrderReferenceField;

        private decimal entfernungField;
        
        private bool entfernungFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ktr")]
        public decimal ProjectNo {
            get {
                return this._projectNoField;
            }
            set {
                this._projectNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="jahr")]
        public decimal jahr {
            get {
                return this.jahrField;
            }
            set {
                this.jahrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal projekt {
            get {
                return this.projektField;
            }
            set {
                this.projektField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool projektSpecified {
            get {
                return this.projektFieldSpecified;
            }
            set {
                this.projektFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="name")]
        public string ProjectName {
            get {
                return this._projectNameField;
            }
            set {
                this._projectNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int astatus {
            get {
                return this.astatusField;
            }
            set {
                this.astatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="von")]
        public string vonInternal {
            get {
                return this.vonFieldSpecified ? this.vonField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.vonFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.vonField);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime von {
            get {
                return this.vonField;
            }
            set {
                this.vonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vonSpecified {
            get {
                return this.vonFieldSpecified;
            }
            set {
                this.vonFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bis")]
        public string bisInternal {
            get {
                return this.bisFieldSpecified ? this.bisField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.bisFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.bisField);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime bis {
            get {
                return this.bisField;
            }
            set {
                this.bisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bisSpecified {
            get {
                return this.bisFieldSpecified;
            }
            set {
                this.bisFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ertdat")]
        public string ertdatInternal {
            get {
                return this.ertdatFieldSpecified ? this.ertdatField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.ertdatFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.ertdatField);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime ertdat {
            get {
                return this.ertdatField;
            }
            set {
                this.ertdatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ertdatSpecified {
            get {
                return this.ertdatFieldSpecified;
            }
            set {
                this.ertdatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="abrdatum")]
        public string abrdatumInternal {
            get {
                return this.abrdatumFieldSpecified ? this.abrdatumField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.abrdatumFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.abrdatumField);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime abrdatum {
            get {
                return this.abrdatumField;
            }
            set {
                this.abrdatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool abrdatumSpecified {
            get {
                return this.abrdatumFieldSpecified;
            }
            set {
                this.abrdatumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bewert")]
        public string bewertInternal {
            get {
                return this.bewertFieldSpecified ? this.bewertField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.bewertFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.bewertField);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime bewert {
            get {
                return this.bewertField;
            }
            set {
                this.bewertField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bewertSpecified {
            get {
                return this.bewertFieldSpecified;
            }
            set {
                this.bewertFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvgg {
            get {
                return this.bvggField;
            }
            set {
                this.bvggField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvzweck {
            get {
                return this.bvzweckField;
            }
            set {
                this.bvzweckField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvanrede {
            get {
                return this.bvanredeField;
            }
            set {
                this.bvanredeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvname1 {
            get {
                return this.bvname1Field;
            }
            set {
                this.bvname1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvname2 {
            get {
                return this.bvname2Field;
            }
            set {
                this.bvname2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvplz {
            get {
                return this.bvplzField;
            }
            set {
                this.bvplzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvaptext {
            get {
                return this.bvaptextField;
            }
            set {
                this.bvaptextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvstr {
            get {
                return this.bvstrField;
            }
            set {
                this.bvstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvort {
            get {
                return this.bvortField;
            }
            set {
                this.bvortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvtelefon {
            get {
                return this.bvtelefonField;
            }
            set {
                this.bvtelefonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvtelefax {
            get {
                return this.bvtelefaxField;
            }
            set {
                this.bvtelefaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvemail {
            get {
                return this.bvemailField;
            }
            set {
                this.bvemailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvmobil {
            get {
                return this.bvmobilField;
            }
            set {
                this.bvmobilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool jahrstat {
            get {
                return this.jahrstatField;
            }
            set {
                this.jahrstatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool stdkonto {
            get {
                return this.stdkontoField;
            }
            set {
                this.stdkontoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool kappkonto {
            get {
                return this.kappkontoField;
            }
            set {
                this.kappkontoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lohnrel {
            get {
                return this.lohnrelField;
            }
            set {
                this.lohnrelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal akf {
            get {
                return this.akfField;
            }
            set {
                this.akfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool akfSpecified {
            get {
                return this.akfFieldSpecified;
            }
            set {
                this.akfFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal knr {
            get {
                return this.knrField;
            }
            set {
                this.knrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool knrSpecified {
            get {
                return this.knrFieldSpecified;
            }
            set {
                this.knrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal debnum {
            get {
                return this.debnumField;
            }
            set {
                this.debnumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool debnumSpecified {
            get {
                return this.debnumFieldSpecified;
            }
            set {
                this.debnumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kname {
            get {
                return this.knameField;
            }
            set {
                this.knameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kapauswahl {
            get {
                return this.kapauswahlField;
            }
            set {
                this.kapauswahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal knr1 {
            get {
                return this.knr1Field;
            }
            set {
                this.knr1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kname1 {
            get {
                return this.kname1Field;
            }
            set {
                this.kname1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kapauswahl1 {
            get {
                return this.kapauswahl1Field;
            }
            set {
                this.kapauswahl1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lohnart {
            get {
                return this.lohnartField;
            }
            set {
                this.lohnartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal kalkuliert {
            get {
                return this.kalkuliertField;
            }
            set {
                this.kalkuliertField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kalkuliertSpecified {
            get {
                return this.kalkuliertFieldSpecified;
            }
            set {
                this.kalkuliertFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal awert {
            get {
                return this.awertField;
            }
            set {
                this.awertField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool awertSpecified {
            get {
                return this.awertFieldSpecified;
            }
            set {
                this.awertFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lstand {
            get {
                return this.lstandField;
            }
            set {
                this.lstandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lstandSpecified {
            get {
                return this.lstandFieldSpecified;
            }
            set {
                this.lstandFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sollerlj {
            get {
                return this.sollerljField;
            }
            set {
                this.sollerljField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sollerljSpecified {
            get {
                return this.sollerljFieldSpecified;
            }
            set {
                this.sollerljFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sollerla {
            get {
                return this.sollerlaField;
            }
            set {
                this.sollerlaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sollerlaSpecified {
            get {
                return this.sollerlaFieldSpecified;
            }
            set {
                this.sollerlaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal deckungj {
            get {
                return this.deckungjField;
            }
            set {
                this.deckungjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deckungjSpecified {
            get {
                return this.deckungjFieldSpecified;
            }
            set {
                this.deckungjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal deckunga {
            get {
                return this.deckungaField;
            }
            set {
                this.deckungaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deckungaSpecified {
            get {
                return this.deckungaFieldSpecified;
            }
            set {
                this.deckungaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal dbfix {
            get {
                return this.dbfixField;
            }
            set {
                this.dbfixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dbfixSpecified {
            get {
                return this.dbfixFieldSpecified;
            }
            set {
                this.dbfixFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal dbfixsoll {
            get {
                return this.dbfixsollField;
            }
            set {
                this.dbfixsollField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dbfixsollSpecified {
            get {
                return this.dbfixsollFieldSpecified;
            }
            set {
                this.dbfixsollFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal db_nu {
            get {
                return this.db_nuField;
            }
            set {
                this.db_nuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool db_nuSpecified {
            get {
                return this.db_nuFieldSpecified;
            }
            set {
                this.db_nuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal istumsatz {
            get {
                return this.istumsatzField;
            }
            set {
                this.istumsatzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal istmiete {
            get {
                return this.istmieteField;
            }
            set {
                this.istmieteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal istfremd {
            get {
                return this.istfremdField;
            }
            set {
                this.istfremdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal umsatz {
            get {
                return this.umsatzField;
            }
            set {
                this.umsatzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal umsatz_nu {
            get {
                return this.umsatz_nuField;
            }
            set {
                this.umsatz_nuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal umsatz_fk {
            get {
                return this.umsatz_fkField;
            }
            set {
                this.umsatz_fkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal umsatz_rl {
            get {
                return this.umsatz_rlField;
            }
            set {
                this.umsatz_rlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal umsatz_tz {
            get {
                return this.umsatz_tzField;
            }
            set {
                this.umsatz_tzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal zusmieten {
            get {
                return this.zusmietenField;
            }
            set {
                this.zusmietenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal leistums {
            get {
                return this.leistumsField;
            }
            set {
                this.leistumsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal prodstd {
            get {
                return this.prodstdField;
            }
            set {
                this.prodstdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal prodlohn {
            get {
                return this.prodlohnField;
            }
            set {
                this.prodlohnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal zulleist {
            get {
                return this.zulleistField;
            }
            set {
                this.zulleistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lohnnk {
            get {
                return this.lohnnkField;
            }
            set {
                this.lohnnkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal reisestd {
            get {
                return this.reisestdField;
            }
            set {
                this.reisestdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal reiselohn {
            get {
                return this.reiselohnField;
            }
            set {
                this.reiselohnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal reisenk {
            get {
                return this.reisenkField;
            }
            set {
                this.reisenkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal tarzu {
            get {
                return this.tarzuField;
            }
            set {
                this.tarzuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal tarzunk {
            get {
                return this.tarzunkField;
            }
            set {
                this.tarzunkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal mietk {
            get {
                return this.mietkField;
            }
            set {
                this.mietkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal kostnu {
            get {
                return this.kostnuField;
            }
            set {
                this.kostnuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal nu_std {
            get {
                return this.nu_stdField;
            }
            set {
                this.nu_stdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal fremd {
            get {
                return this.fremdField;
            }
            set {
                this.fremdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal kostges {
            get {
                return this.kostgesField;
            }
            set {
                this.kostgesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal rohertrag {
            get {
                return this.rohertragField;
            }
            set {
                this.rohertragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal fa_lb {
            get {
                return this.fa_lbField;
            }
            set {
                this.fa_lbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal fa_lr {
            get {
                return this.fa_lrField;
            }
            set {
                this.fa_lrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal db_fk {
            get {
                return this.db_fkField;
            }
            set {
                this.db_fkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ll_std {
            get {
                return this.ll_stdField;
            }
            set {
                this.ll_stdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ges_std {
            get {
                return this.ges_stdField;
            }
            set {
                this.ges_stdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal llvor {
            get {
                return this.llvorField;
            }
            set {
                this.llvorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal llmittpr {
            get {
                return this.llmittprField;
            }
            set {
                this.llmittprField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal llvorges {
            get {
                return this.llvorgesField;
            }
            set {
                this.llvorgesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lohnabs {
            get {
                return this.lohnabsField;
            }
            set {
                this.lohnabsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lohngez {
            get {
                return this.lohngezField;
            }
            set {
                this.lohngezField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lohnrest {
            get {
                return this.lohnrestField;
            }
            set {
                this.lohnrestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal gvh {
            get {
                return this.gvhField;
            }
            set {
                this.gvhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gvhtyp {
            get {
                return this.gvhtypField;
            }
            set {
                this.gvhtypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int vhtyp {
            get {
                return this.vhtypField;
            }
            set {
                this.vhtypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal aufproz {
            get {
                return this.aufprozField;
            }
            set {
                this.aufprozField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal azmodus {
            get {
                return this.azmodusField;
            }
            set {
                this.azmodusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rechkopf {
            get {
                return this.rechkopfField;
            }
            set {
                this.rechkopfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rechschl {
            get {
                return this.rechschlField;
            }
            set {
                this.rechschlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zahlbed {
            get {
                return this.zahlbedField;
            }
            set {
                this.zahlbedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int uebertyp {
            get {
                return this.uebertypField;
            }
            set {
                this.uebertypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string docsl {
            get {
                return this.docslField;
            }
            set {
                this.docslField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal docnr {
            get {
                return this.docnrField;
            }
            set {
                this.docnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal udocnr {
            get {
                return this.udocnrField;
            }
            set {
                this.udocnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal docjahr {
            get {
                return this.docjahrField;
            }
            set {
                this.docjahrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal angjahr {
            get {
                return this.angjahrField;
            }
            set {
                this.angjahrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal angnr {
            get {
                return this.angnrField;
            }
            set {
                this.angnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal aubejahr {
            get {
                return this.aubejahrField;
            }
            set {
                this.aubejahrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal aubenr {
            get {
                return this.aubenrField;
            }
            set {
                this.aubenrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kgr1 {
            get {
                return this.kgr1Field;
            }
            set {
                this.kgr1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kgr2 {
            get {
                return this.kgr2Field;
            }
            set {
                this.kgr2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gb1 {
            get {
                return this.gb1Field;
            }
            set {
                this.gb1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gb2 {
            get {
                return this.gb2Field;
            }
            set {
                this.gb2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sab {
            get {
                return this.sabField;
            }
            set {
                this.sabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bauleit {
            get {
                return this.bauleitField;
            }
            set {
                this.bauleitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currenc1 {
            get {
                return this.currenc1Field;
            }
            set {
                this.currenc1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currenc2 {
            get {
                return this.currenc2Field;
            }
            set {
                this.currenc2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zahlinfo {
            get {
                return this.zahlinfoField;
            }
            set {
                this.zahlinfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string objektrtf {
            get {
                return this.objektrtfField;
            }
            set {
                this.objektrtfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bestell {
            get {
                return this.bestellField;
            }
            set {
                this.bestellField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zatext1 {
            get {
                return this.zatext1Field;
            }
            set {
                this.zatext1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zatext2 {
            get {
                return this.zatext2Field;
            }
            set {
                this.zatext2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal zaproz1 {
            get {
                return this.zaproz1Field;
            }
            set {
                this.zaproz1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal zaproz2 {
            get {
                return this.zaproz2Field;
            }
            set {
                this.zaproz2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal zadm1 {
            get {
                return this.zadm1Field;
            }
            set {
                this.zadm1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal zadm2 {
            get {
                return this.zadm2Field;
            }
            set {
                this.zadm2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal lstandhf {
            get {
                return this.lstandhfField;
            }
            set {
                this.lstandhfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal vhhf {
            get {
                return this.vhhfField;
            }
            set {
                this.vhhfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal fremdhf {
            get {
                return this.fremdhfField;
            }
            set {
                this.fremdhfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal nuhf {
            get {
                return this.nuhfField;
            }
            set {
                this.nuhfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal reisehf {
            get {
                return this.reisehfField;
            }
            set {
                this.reisehfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal tarzuhf {
            get {
                return this.tarzuhfField;
            }
            set {
                this.tarzuhfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal prozauf {
            get {
                return this.prozaufField;
            }
            set {
                this.prozaufField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal prozab {
            get {
                return this.prozabField;
            }
            set {
                this.prozabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal prozum {
            get {
                return this.prozumField;
            }
            set {
                this.prozumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal proztl {
            get {
                return this.proztlField;
            }
            set {
                this.proztlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal prozzula {
            get {
                return this.prozzulaField;
            }
            set {
                this.prozzulaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal rvkenn {
            get {
                return this.rvkennField;
            }
            set {
                this.rvkennField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool transferlohn {
            get {
                return this.transferlohnField;
            }
            set {
                this.transferlohnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool einzelger {
            get {
                return this.einzelgerField;
            }
            set {
                this.einzelgerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal hauptaufnr {
            get {
                return this.hauptaufnrField;
            }
            set {
                this.hauptaufnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool opaktiv {
            get {
                return this.opaktivField;
            }
            set {
                this.opaktivField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool autoausl {
            get {
                return this.autoauslField;
            }
            set {
                this.autoauslField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal rvaufdigits {
            get {
                return this.rvaufdigitsField;
            }
            set {
                this.rvaufdigitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int rechzeilen {
            get {
                return this.rechzeilenField;
            }
            set {
                this.rechzeilenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int rechzeilennu {
            get {
                return this.rechzeilennuField;
            }
            set {
                this.rechzeilennuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kumeinzeln {
            get {
                return this.kumeinzelnField;
            }
            set {
                this.kumeinzelnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datevkto {
            get {
                return this.datevktoField;
            }
            set {
                this.datevktoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal rvmontage {
            get {
                return this.rvmontageField;
            }
            set {
                this.rvmontageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool praemverteil {
            get {
                return this.praemverteilField;
            }
            set {
                this.praemverteilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal praemproz {
            get {
                return this.praemprozField;
            }
            set {
                this.praemprozField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kegrupkto {
            get {
                return this.kegrupktoField;
            }
            set {
                this.kegrupktoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool praemtarzu {
            get {
                return this.praemtarzuField;
            }
            set {
                this.praemtarzuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal erfopt {
            get {
                return this.erfoptField;
            }
            set {
                this.erfoptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool uservbudget {
            get {
                return this.uservbudgetField;
            }
            set {
                this.uservbudgetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal zielktr {
            get {
                return this.zielktrField;
            }
            set {
                this.zielktrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zielktrSpecified {
            get {
                return this.zielktrFieldSpecified;
            }
            set {
                this.zielktrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool rvaufnrgb2 {
            get {
                return this.rvaufnrgb2Field;
            }
            set {
                this.rvaufnrgb2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool rvaufnrsep {
            get {
                return this.rvaufnrsepField;
            }
            set {
                this.rvaufnrsepField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bvlkz {
            get {
                return this.bvlkzField;
            }
            set {
                this.bvlkzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal atkvhproz {
            get {
                return this.atkvhprozField;
            }
            set {
                this.atkvhprozField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal atkvhprozeh {
            get {
                return this.atkvhprozehField;
            }
            set {
                this.atkvhprozehField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal atkvheh {
            get {
                return this.atkvhehField;
            }
            set {
                this.atkvhehField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool sischluss {
            get {
                return this.sischlussField;
            }
            set {
                this.sischlussField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sitext {
            get {
                return this.sitextField;
            }
            set {
                this.sitextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal siproz {
            get {
                return this.siprozField;
            }
            set {
                this.siprozField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int nachlvorl_id {
            get {
                return this.nachlvorl_idField;
            }
            set {
                this.nachlvorl_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal rvberechopt {
            get {
                return this.rvberechoptField;
            }
            set {
                this.rvberechoptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool rvsammelnr {
            get {
                return this.rvsammelnrField;
            }
            set {
                this.rvsammelnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int appusage {
            get {
                return this.appusageField;
            }
            set {
                this.appusageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appusageSpecified {
            get {
                return this.appusageFieldSpecified;
            }
            set {
                this.appusageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string materialcostfiscalaccount {
            get {
                return this.materialcostfiscalaccountField;
            }
            set {
                this.materialcostfiscalaccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool zielmengerechpos {
            get {
                return this.zielmengerechposField;
            }
            set {
                this.zielmengerechposField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="referenceorderno")]
        public string ReferenceOrderNo {
            get {
                return this._referenceOrderNoField;
            }
            set {
                this._referenceOrderNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="purchaseorderreference")]
        public string PurchaseOrderReference {
            get {
                return this._purchaseOrderReferenceField;
            }
            set {
                this._purchaseOrderReferenceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="projectreference")]
        public string ProjectReference {
            get {
                return this._projectReferenceField;
            }
            set {
                this._projectReferenceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="salesorderreference")]
        public string SalesOrderReference {
            get {
                return this._salesOrderReferenceField;
            }
            set {
                this._salesOrderReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal entfernung {
            get {
                return this.entfernungField;
            }
            set {
                this.entfernungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entfernungSpecified {
            get {
                return this.entfernungFieldSpecified;
            }
            set {
                this.entfernungFieldSpecified = value;
            }
        }
    }
}
