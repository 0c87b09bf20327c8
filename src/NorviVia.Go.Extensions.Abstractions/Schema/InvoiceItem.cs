using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Xml.Serialization;

namespace NorviVia.Go.Extensions.Abstractions.Schema
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class InvoiceItem
    {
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

        private DateTime vhvonField;

        private bool vhvonFieldSpecified;

        private DateTime vhbisField;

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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "mark")]
        public bool mark {
            get {
                return this.markField;
            }
            set {
                this.markField = value;
            }
        }

        [XmlIgnore]
        public bool markSpecified {
            get {
                return this.markFieldSpecified;
            }
            set {
                this.markFieldSpecified = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "rechnr")]
        public decimal InvoiceNo {
            get {
                return this._invoiceNoField;
            }
            set {
                this._invoiceNoField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "jahr")]
        public decimal jahr {
            get {
                return this.jahrField;
            }
            set {
                this.jahrField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lfdnr")]
        public decimal lfdnr {
            get {
                return this.lfdnrField;
            }
            set {
                this.lfdnrField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "posnr")]
        public decimal posnr {
            get {
                return this.posnrField;
            }
            set {
                this.posnrField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "posnum")]
        public string ItemNo {
            get {
                return this._itemNoField;
            }
            set {
                this._itemNoField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "keinposnr")]
        public bool keinposnr {
            get {
                return this.keinposnrField;
            }
            set {
                this.keinposnrField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "newfld")]
        public string newfld {
            get {
                return this.newfldField;
            }
            set {
                this.newfldField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "kundposnr")]
        public string kundposnr {
            get {
                return this.kundposnrField;
            }
            set {
                this.kundposnrField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "uebertyp")]
        public decimal uebertyp {
            get {
                return this.uebertypField;
            }
            set {
                this.uebertypField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "doc_key")]
        public string doc_key {
            get {
                return this.doc_keyField;
            }
            set {
                this.doc_keyField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "aufpos")]
        public decimal aufpos {
            get {
                return this.aufposField;
            }
            set {
                this.aufposField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "auflfdnr")]
        public decimal auflfdnr {
            get {
                return this.auflfdnrField;
            }
            set {
                this.auflfdnrField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "auftyp")]
        public decimal auftyp {
            get {
                return this.auftypField;
            }
            set {
                this.auftypField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "auftyptext")]
        public string auftyptext {
            get {
                return this.auftyptextField;
            }
            set {
                this.auftyptextField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "mietpos")]
        public bool mietpos {
            get {
                return this.mietposField;
            }
            set {
                this.mietposField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "mietezupos")]
        public string mietezupos {
            get {
                return this.mietezuposField;
            }
            set {
                this.mietezuposField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gvh")]
        public decimal gvh {
            get {
                return this.gvhField;
            }
            set {
                this.gvhField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gvhtyp")]
        public decimal gvhtyp {
            get {
                return this.gvhtypField;
            }
            set {
                this.gvhtypField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "menge")]
        public decimal Quantity {
            get {
                return this._quantityField;
            }
            set {
                this._quantityField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "numenge")]
        public decimal numenge {
            get {
                return this.numengeField;
            }
            set {
                this.numengeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "menks")]
        public decimal menks {
            get {
                return this.menksField;
            }
            set {
                this.menksField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "mekett")]
        public string mekett {
            get {
                return this.mekettField;
            }
            set {
                this.mekettField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "einheit")]
        public string einheit {
            get {
                return this.einheitField;
            }
            set {
                this.einheitField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lvpos")]
        public string lvpos {
            get {
                return this.lvposField;
            }
            set {
                this.lvposField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ktext")]
        public string ktext {
            get {
                return this.ktextField;
            }
            set {
                this.ktextField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ltext")]
        public string ltext {
            get {
                return this.ltextField;
            }
            set {
                this.ltextField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ltextrtf")]
        public string ltextrtf {
            get {
                return this.ltextrtfField;
            }
            set {
                this.ltextrtfField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ap")]
        public decimal ap {
            get {
                return this.apField;
            }
            set {
                this.apField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "proz")]
        public decimal proz {
            get {
                return this.prozField;
            }
            set {
                this.prozField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ep")]
        public decimal UnitPrice {
            get {
                return this._unitPriceField;
            }
            set {
                this._unitPriceField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gp")]
        public decimal TotalPrice {
            get {
                return this._totalPriceField;
            }
            set {
                this._totalPriceField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lohn")]
        public decimal lohn {
            get {
                return this.lohnField;
            }
            set {
                this.lohnField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "loauf")]
        public decimal loauf {
            get {
                return this.loaufField;
            }
            set {
                this.loaufField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "loab")]
        public decimal loab {
            get {
                return this.loabField;
            }
            set {
                this.loabField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "reiselohn")]
        public decimal reiselohn {
            get {
                return this.reiselohnField;
            }
            set {
                this.reiselohnField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "tarzu")]
        public decimal tarzu {
            get {
                return this.tarzuField;
            }
            set {
                this.tarzuField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "miete")]
        public decimal miete {
            get {
                return this.mieteField;
            }
            set {
                this.mieteField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "fremdk")]
        public decimal fremdk {
            get {
                return this.fremdkField;
            }
            set {
                this.fremdkField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "nusum")]
        public decimal nusum {
            get {
                return this.nusumField;
            }
            set {
                this.nusumField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "angpos")]
        public string angpos {
            get {
                return this.angposField;
            }
            set {
                this.angposField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "vhvon")]
        public string vhvonInternal {
            get {
                return this.vhvonFieldSpecified ? this.vhvonField.ToString(CultureInfo.InvariantCulture) : null;
            }
            set {
                this.vhvonFieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this.vhvonField);
            }
        }

        [XmlIgnore]
        public DateTime vhvon {
            get {
                return this.vhvonField;
            }
            set {
                this.vhvonField = value;
            }
        }

        [XmlIgnore]
        public bool vhvonSpecified {
            get {
                return this.vhvonFieldSpecified;
            }
            set {
                this.vhvonFieldSpecified = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "vhbis")]
        public string vhbisInternal {
            get {
                return this.vhbisFieldSpecified ? this.vhbisField.ToString(CultureInfo.InvariantCulture) : null;
            }
            set {
                this.vhbisFieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this.vhbisField);
            }
        }

        [XmlIgnore]
        public DateTime vhbis {
            get {
                return this.vhbisField;
            }
            set {
                this.vhbisField = value;
            }
        }

        [XmlIgnore]
        public bool vhbisSpecified {
            get {
                return this.vhbisFieldSpecified;
            }
            set {
                this.vhbisFieldSpecified = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "az")]
        public decimal az {
            get {
                return this.azField;
            }
            set {
                this.azField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "postyp")]
        public string ItemType {
            get {
                return this._itemTypeField;
            }
            set {
                this._itemTypeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zuschlags")]
        public decimal SurchargeTotal {
            get {
                return this._surchargeTotalField;
            }
            set {
                this._surchargeTotalField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zuschlagp")]
        public decimal zuschlagp {
            get {
                return this.zuschlagpField;
            }
            set {
                this.zuschlagpField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "bezuschlagen")]
        public bool bezuschlagen {
            get {
                return this.bezuschlagenField;
            }
            set {
                this.bezuschlagenField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "znr")]
        public decimal znr {
            get {
                return this.znrField;
            }
            set {
                this.znrField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sortnr")]
        public string sortnr {
            get {
                return this.sortnrField;
            }
            set {
                this.sortnrField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "aufproz2")]
        public decimal aufproz2 {
            get {
                return this.aufproz2Field;
            }
            set {
                this.aufproz2Field = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "abproz2")]
        public decimal abproz2 {
            get {
                return this.abproz2Field;
            }
            set {
                this.abproz2Field = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lvposisatk")]
        public bool lvposisatk {
            get {
                return this.lvposisatkField;
            }
            set {
                this.lvposisatkField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zuschpos")]
        public string zuschpos {
            get {
                return this.zuschposField;
            }
            set {
                this.zuschposField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lvid")]
        public int lvid {
            get {
                return this.lvidField;
            }
            set {
                this.lvidField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lvsource")]
        public int lvsource {
            get {
                return this.lvsourceField;
            }
            set {
                this.lvsourceField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "istnachlass")]
        public bool IsDiscount {
            get {
                return this._isDiscountField;
            }
            set {
                this._isDiscountField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "invoiceitemid")]
        public int invoiceitemid {
            get {
                return this.invoiceitemidField;
            }
            set {
                this.invoiceitemidField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "invoiceid")]
        public int invoiceid {
            get {
                return this.invoiceidField;
            }
            set {
                this.invoiceidField = value;
            }
        }

        [XmlIgnore]
        public bool invoiceidSpecified {
            get {
                return this.invoiceidFieldSpecified;
            }
            set {
                this.invoiceidFieldSpecified = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "timestamp")]
        public string timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zuschposzeile")]
        public string zuschposzeile {
            get {
                return this.zuschposzeileField;
            }
            set {
                this.zuschposzeileField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zuschposimport")]
        public string zuschposimport {
            get {
                return this.zuschposimportField;
            }
            set {
                this.zuschposimportField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "posnrimport")]
        public string posnrimport {
            get {
                return this.posnrimportField;
            }
            set {
                this.posnrimportField = value;
            }
        }
    }
}
