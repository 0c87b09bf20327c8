namespace NorviVia.Erechnung.Schema {
    using System;
    using System.Xml.Serialization;
    using NorviVia.Common.Extensions;
    using s2industries.ZUGFeRD;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class InvoiceItem {
        
        private bool markField;
        
        private bool markFieldSpecified;
        
        private decimal _invoiceNoField;
        
        private decimal jahrField;
        
        private decimal lfdnrField;
        
        private decimal posnrField;
        
        private string _itemNoField;
        
        private bool keinposnrField;
        
        private string newfldField;
        
        private string kundposnrField;
        
        private decimal uebertypField;
        
        private string doc_keyField;
        
        private decimal aufposField;
        
        private decimal auflfdnrField;
        
        private decimal auftypField;
        
        private string auftyptextField;
        
        private bool mietposField;
        
        private string mietezuposField;
        
        private decimal gvhField;
        
        private decimal gvhtypField;
        
        private decimal _quantityField;
        
        private decimal numengeField;
        
        private decimal menksField;
        
        private string mekettField;
        
        private string einheitField;
        
        private string lvposField;
        
        private string ktextField;
        
        private string ltextField;
        
        private string ltextrtfField;
        
        private decimal apField;
        
        private decimal prozField;
        
        private decimal _unitPriceField;
        
        private decimal _totalPriceField;
        
        private decimal lohnField;
        
        private decimal loaufField;
        
        private decimal loabField;
        
        private decimal reiselohnField;
        
        private decimal tarzuField;
        
        private decimal mieteField;
        
        private decimal fremdkField;
        
        private decimal nusumField;
        
        private string angposField;
        
        private System.DateTime vhvonField;
        
        private bool vhvonFieldSpecified;
        
        private System.DateTime vhbisField;
        
        private bool vhbisFieldSpecified;
        
        private decimal azField;
        
        private string _itemTypeField;
        
        private decimal _surchargeTotalField;
        
        private decimal zuschlagpField;
        
        private bool bezuschlagenField;
        
        private decimal znrField;
        
        private string sortnrField;
        
        private decimal aufproz2Field;
        
        private decimal abproz2Field;
        
        private bool lvposisatkField;
        
        private string zuschposField;
        
        private int lvidField;
        
        private int lvsourceField;
        
        private bool _isDiscountField;
        
        private int invoiceitemidField;
        
        private int invoiceidField;
        
        private bool invoiceidFieldSpecified;
        
        private string timestampField;
        
        private string zuschposzeileField;
        
        private string zuschposimportField;
        
        private string posnrimportField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="mark")]
        public bool mark {
            get {
                return this.markField;
            }
            set {
                this.markField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool markSpecified {
            get {
                return this.markFieldSpecified;
            }
            set {
                this.markFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="rechnr")]
        public decimal InvoiceNo {
            get {
                return this._invoiceNoField;
            }
            set {
                this._invoiceNoField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="lfdnr")]
        public decimal lfdnr {
            get {
                return this.lfdnrField;
            }
            set {
                this.lfdnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="posnr")]
        public decimal posnr {
            get {
                return this.posnrField;
            }
            set {
                this.posnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="posnum")]
        public string ItemNo {
            get {
                return this._itemNoField;
            }
            set {
                this._itemNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="keinposnr")]
        public bool keinposnr {
            get {
                return this.keinposnrField;
            }
            set {
                this.keinposnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="newfld")]
        public string newfld {
            get {
                return this.newfldField;
            }
            set {
                this.newfldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="kundposnr")]
        public string kundposnr {
            get {
                return this.kundposnrField;
            }
            set {
                this.kundposnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="uebertyp")]
        public decimal uebertyp {
            get {
                return this.uebertypField;
            }
            set {
                this.uebertypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="doc_key")]
        public string doc_key {
            get {
                return this.doc_keyField;
            }
            set {
                this.doc_keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="aufpos")]
        public decimal aufpos {
            get {
                return this.aufposField;
            }
            set {
                this.aufposField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="auflfdnr")]
        public decimal auflfdnr {
            get {
                return this.auflfdnrField;
            }
            set {
                this.auflfdnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="auftyp")]
        public decimal auftyp {
            get {
                return this.auftypField;
            }
            set {
                this.auftypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="auftyptext")]
        public string auftyptext {
            get {
                return this.auftyptextField;
            }
            set {
                this.auftyptextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="mietpos")]
        public bool mietpos {
            get {
                return this.mietposField;
            }
            set {
                this.mietposField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="mietezupos")]
        public string mietezupos {
            get {
                return this.mietezuposField;
            }
            set {
                this.mietezuposField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="gvh")]
        public decimal gvh {
            get {
                return this.gvhField;
            }
            set {
                this.gvhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="gvhtyp")]
        public decimal gvhtyp {
            get {
                return this.gvhtypField;
            }
            set {
                this.gvhtypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="menge")]
        public decimal Quantity {
            get {
                return this._quantityField;
            }
            set {
                this._quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="numenge")]
        public decimal numenge {
            get {
                return this.numengeField;
            }
            set {
                this.numengeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="menks")]
        public decimal menks {
            get {
                return this.menksField;
            }
            set {
                this.menksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="mekett")]
        public string mekett {
            get {
                return this.mekettField;
            }
            set {
                this.mekettField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="einheit")]
        public string einheit {
            get {
                return this.einheitField;
            }
            set {
                this.einheitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="lvpos")]
        public string lvpos {
            get {
                return this.lvposField;
            }
            set {
                this.lvposField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ktext")]
        public string ktext {
            get {
                return this.ktextField;
            }
            set {
                this.ktextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ltext")]
        public string ltext {
            get {
                return this.ltextField;
            }
            set {
                this.ltextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ltextrtf")]
        public string ltextrtf {
            get {
                return this.ltextrtfField;
            }
            set {
                this.ltextrtfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ap")]
        public decimal ap {
            get {
                return this.apField;
            }
            set {
                this.apField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="proz")]
        public decimal proz {
            get {
                return this.prozField;
            }
            set {
                this.prozField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ep")]
        public decimal UnitPrice {
            get {
                return this._unitPriceField;
            }
            set {
                this._unitPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="gp")]
        public decimal TotalPrice {
            get {
                return this._totalPriceField;
            }
            set {
                this._totalPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="lohn")]
        public decimal lohn {
            get {
                return this.lohnField;
            }
            set {
                this.lohnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="loauf")]
        public decimal loauf {
            get {
                return this.loaufField;
            }
            set {
                this.loaufField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="loab")]
        public decimal loab {
            get {
                return this.loabField;
            }
            set {
                this.loabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="reiselohn")]
        public decimal reiselohn {
            get {
                return this.reiselohnField;
            }
            set {
                this.reiselohnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="tarzu")]
        public decimal tarzu {
            get {
                return this.tarzuField;
            }
            set {
                this.tarzuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="miete")]
        public decimal miete {
            get {
                return this.mieteField;
            }
            set {
                this.mieteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="fremdk")]
        public decimal fremdk {
            get {
                return this.fremdkField;
            }
            set {
                this.fremdkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="nusum")]
        public decimal nusum {
            get {
                return this.nusumField;
            }
            set {
                this.nusumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="angpos")]
        public string angpos {
            get {
                return this.angposField;
            }
            set {
                this.angposField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="vhvon")]
        public string vhvonInternal {
            get {
                return this.vhvonFieldSpecified ? this.vhvonField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.vhvonFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.vhvonField);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime vhvon {
            get {
                return this.vhvonField;
            }
            set {
                this.vhvonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vhvonSpecified {
            get {
                return this.vhvonFieldSpecified;
            }
            set {
                this.vhvonFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="vhbis")]
        public string vhbisInternal {
            get {
                return this.vhbisFieldSpecified ? this.vhbisField.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;
            }
            set {
                this.vhbisFieldSpecified = System.DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this.vhbisField);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime vhbis {
            get {
                return this.vhbisField;
            }
            set {
                this.vhbisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vhbisSpecified {
            get {
                return this.vhbisFieldSpecified;
            }
            set {
                this.vhbisFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="az")]
        public decimal az {
            get {
                return this.azField;
            }
            set {
                this.azField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="postyp")]
        public string ItemType {
            get {
                return this._itemTypeField;
            }
            set {
                this._itemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="zuschlags")]
        public decimal SurchargeTotal {
            get {
                return this._surchargeTotalField;
            }
            set {
                this._surchargeTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="zuschlagp")]
        public decimal zuschlagp {
            get {
                return this.zuschlagpField;
            }
            set {
                this.zuschlagpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="bezuschlagen")]
        public bool bezuschlagen {
            get {
                return this.bezuschlagenField;
            }
            set {
                this.bezuschlagenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="znr")]
        public decimal znr {
            get {
                return this.znrField;
            }
            set {
                this.znrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="sortnr")]
        public string sortnr {
            get {
                return this.sortnrField;
            }
            set {
                this.sortnrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="aufproz2")]
        public decimal aufproz2 {
            get {
                return this.aufproz2Field;
            }
            set {
                this.aufproz2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="abproz2")]
        public decimal abproz2 {
            get {
                return this.abproz2Field;
            }
            set {
                this.abproz2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="lvposisatk")]
        public bool lvposisatk {
            get {
                return this.lvposisatkField;
            }
            set {
                this.lvposisatkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="zuschpos")]
        public string zuschpos {
            get {
                return this.zuschposField;
            }
            set {
                this.zuschposField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="lvid")]
        public int lvid {
            get {
                return this.lvidField;
            }
            set {
                this.lvidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="lvsource")]
        public int lvsource {
            get {
                return this.lvsourceField;
            }
            set {
                this.lvsourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="istnachlass")]
        public bool IsDiscount {
            get {
                return this._isDiscountField;
            }
            set {
                this._isDiscountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="invoiceitemid")]
        public int invoiceitemid {
            get {
                return this.invoiceitemidField;
            }
            set {
                this.invoiceitemidField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="invoiceid")]
        public int invoiceid {
            get {
                return this.invoiceidField;
            }
            set {
                this.invoiceidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invoiceidSpecified {
            get {
                return this.invoiceidFieldSpecified;
            }
            set {
                this.invoiceidFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="timestamp")]
        public string timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="zuschposzeile")]
        public string zuschposzeile {
            get {
                return this.zuschposzeileField;
            }
            set {
                this.zuschposzeileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="zuschposimport")]
        public string zuschposimport {
            get {
                return this.zuschposimportField;
            }
            set {
                this.zuschposimportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="posnrimport")]
        public string posnrimport {
            get {
                return this.posnrimportField;
            }
            set {
                this.posnrimportField = value;
            }
        }

        public string Name
        {
            get
            {
                if (ktext.IsNullOrEmpty())
                {
                    Main.HandleFoxProError("Die Rechnungszeile " + ItemNo + " (" + lvpos?.Trim() + ") enthält keinen Kurztext", null);
                }

                return ktext?.Trim();
            }
        }

        public string Description
        {
            get
            {
                if (Main.Config.LangtextInDerPositionVerwenden && !ltext.IsNullOrEmpty())
                {
                    return ltext.Trim();
                }

                return null;
            }
        }

        public s2industries.ZUGFeRD.QuantityCodes UnitCode
        {
            get
            {
                if (Enum.TryParse(einheit?.Trim(), out QuantityCodes qc))
                {
                    return qc;
                }

                var einheitLowerCase = einheit?.Trim().ToLowerInvariant() ?? string.Empty;
                switch (einheitLowerCase)
                {
                    case "woche":
                    case "weeks":
                    case "wochen":
                    case "week":
                        return QuantityCodes.WEE;
                    case "tage":
                    case "days":
                    case "tag":
                    case "day":
                        return QuantityCodes.DAY;
                    case "monat":
                    case "month":
                    case "monate":
                    case "mon":
                        return QuantityCodes.MON;
                    case "stück":
                    case "stck":
                    case "st":
                        return QuantityCodes.C62;
                    case "std":
                    case "h":
                        return QuantityCodes.HUR;
                    case "pausch":
                    case "psch":
                        return QuantityCodes.LS;
                    case "qm":
                    case "m²":
                        return QuantityCodes.MTK;
                    case "m³":
                        return QuantityCodes.MTQ;
                    case "%":
                        return QuantityCodes.P1;
                    case "stgm":
                    case "lfdm":
                    case "m":
                        return QuantityCodes.MTR;
                }

                if (einheitLowerCase.EndsWith("tg"))
                {
                    return QuantityCodes.DAY;
                }

                if (einheitLowerCase.EndsWith("wo") || einheitLowerCase.EndsWith("kw")) 
                {
                    return QuantityCodes.WEE;
                }

                if (einheitLowerCase.EndsWith("mt"))
                {
                    return QuantityCodes.MON;
                }

                return default(QuantityCodes);
            }
        }

        public bool ChargeIndicator => SurchargeTotal > 0;
    }


}
