namespace NorviVia.Go.Extensions.Abstractions.Schema {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BankAccount {
        
        private decimal _bankIdField;
        
        private string _accountNameField;
        
        private string _bankNameField;
        
        private string blzField;
        
        private string kontonrField;
        
        private string inhaberField;
        
        private string kontozaField;
        
        private string kontozeField;
        
        private bool usezaField;
        
        private bool usezeField;
        
        private string kontobuchField;
        
        private decimal sortField;
        
        private bool kasseField;
        
        private string _internationalBankAccountNoField;
        
        private string _bankIdentifierCodeField;
        
        private decimal dispoField;
        
        private bool liquiditaetField;
        
        private decimal besridField;
        
        private decimal esrteilnrField;
        
        private string bankplzField;
        
        private string bankortField;
        
        private string qribanField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="banknr")]
        public decimal BankId {
            get {
                return this._bankIdField;
            }
            set {
                this._bankIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="kontobez")]
        public string AccountName {
            get {
                return this._accountNameField;
            }
            set {
                this._accountNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bankname")]
        public string BankName {
            get {
                return this._bankNameField;
            }
            set {
                this._bankNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string blz {
            get {
                return this.blzField;
            }
            set {
                this.blzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kontonr {
            get {
                return this.kontonrField;
            }
            set {
                this.kontonrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inhaber {
            get {
                return this.inhaberField;
            }
            set {
                this.inhaberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kontoza {
            get {
                return this.kontozaField;
            }
            set {
                this.kontozaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kontoze {
            get {
                return this.kontozeField;
            }
            set {
                this.kontozeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useza {
            get {
                return this.usezaField;
            }
            set {
                this.usezaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useze {
            get {
                return this.usezeField;
            }
            set {
                this.usezeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kontobuch {
            get {
                return this.kontobuchField;
            }
            set {
                this.kontobuchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool kasse {
            get {
                return this.kasseField;
            }
            set {
                this.kasseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="iban")]
        public string InternationalBankAccountNo {
            get {
                return this._internationalBankAccountNoField;
            }
            set {
                this._internationalBankAccountNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bic")]
        public string BankIdentifierCode {
            get {
                return this._bankIdentifierCodeField;
            }
            set {
                this._bankIdentifierCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal dispo {
            get {
                return this.dispoField;
            }
            set {
                this.dispoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool liquiditaet {
            get {
                return this.liquiditaetField;
            }
            set {
                this.liquiditaetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal besrid {
            get {
                return this.besridField;
            }
            set {
                this.besridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal esrteilnr {
            get {
                return this.esrteilnrField;
            }
            set {
                this.esrteilnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bankplz {
            get {
                return this.bankplzField;
            }
            set {
                this.bankplzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bankort {
            get {
                return this.bankortField;
            }
            set {
                this.bankortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string qriban {
            get {
                return this.qribanField;
            }
            set {
                this.qribanField = value;
            }
        }
    }
}
