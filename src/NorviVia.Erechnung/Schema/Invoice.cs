using NorviVia.Common.Extensions;
using s2industries.ZUGFeRD;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace NorviVia.Erechnung.Schema
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Invoice
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "rechnr")]
        public decimal InvoiceNo
        {
            get
            {
                return this._invoiceNoField;
            }
            set
            {
                this._invoiceNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "jahr")]
        public decimal FiscalYearKey
        {
            get
            {
                return this._fiscalYearKeyField;
            }
            set
            {
                this._fiscalYearKeyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "arnum")]
        public decimal arnum
        {
            get
            {
                return this.arnumField;
            }
            set
            {
                this.arnumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "letztear")]
        public decimal letztear
        {
            get
            {
                return this.letztearField;
            }
            set
            {
                this.letztearField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "larjahr")]
        public decimal larjahr
        {
            get
            {
                return this.larjahrField;
            }
            set
            {
                this.larjahrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "larnum")]
        public decimal larnum
        {
            get
            {
                return this.larnumField;
            }
            set
            {
                this.larnumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "druckbebu")]
        public decimal druckbebu
        {
            get
            {
                return this.druckbebuField;
            }
            set
            {
                this.druckbebuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "datum")]
        public string datumInternal
        {
            get
            {
                return this.datumFieldSpecified ? this.datumField.ToString(CultureInfo.InvariantCulture) : null;
            }
            set
            {
                this.datumFieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this.datumField);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime datum
        {
            get
            {
                return this.datumField;
            }
            set
            {
                this.datumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumSpecified
        {
            get
            {
                return this.datumFieldSpecified;
            }
            set
            {
                this.datumFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "belegdatum")]
        public string belegdatumInternal
        {
            get
            {
                return this.belegdatumFieldSpecified ? this._documentDateField.ToString(CultureInfo.InvariantCulture) : null;
            }
            set
            {
                this.belegdatumFieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this._documentDateField);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime DocumentDate
        {
            get
            {
                return this._documentDateField;
            }
            set
            {
                this._documentDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool belegdatumSpecified
        {
            get
            {
                return this.belegdatumFieldSpecified;
            }
            set
            {
                this.belegdatumFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "begdatum")]
        public string begdatumInternal
        {
            get
            {
                return this._serviceStartDateFieldSpecified ? this._serviceStartDateField.ToString(CultureInfo.InvariantCulture) : null;
            }
            set
            {
                this._serviceStartDateFieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this._serviceStartDateField);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime ServiceStartDate
        {
            get
            {
                return this._serviceStartDateField;
            }
            set
            {
                this._serviceStartDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceStartDateSpecified
        {
            get
            {
                return this._serviceStartDateFieldSpecified;
            }
            set
            {
                this._serviceStartDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "aufmdatum")]
        public string aufmdatumInternal
        {
            get
            {
                return this._serviceEndDateFieldSpecified ? this._serviceEndDateField.ToString(CultureInfo.InvariantCulture) : null;
            }
            set
            {
                this._serviceEndDateFieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this._serviceEndDateField);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime ServiceEndDate
        {
            get
            {
                return this._serviceEndDateField;
            }
            set
            {
                this._serviceEndDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceEndDateSpecified
        {
            get
            {
                return this._serviceEndDateFieldSpecified;
            }
            set
            {
                this._serviceEndDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "azmodus")]
        public decimal azmodus
        {
            get
            {
                return this.azmodusField;
            }
            set
            {
                this.azmodusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "vorversion")]
        public bool vorversion
        {
            get
            {
                return this.vorversionField;
            }
            set
            {
                this.vorversionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "info")]
        public string info
        {
            get
            {
                return this.infoField;
            }
            set
            {
                this.infoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gvh")]
        public decimal gvh
        {
            get
            {
                return this.gvhField;
            }
            set
            {
                this.gvhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gvhtyp")]
        public decimal gvhtyp
        {
            get
            {
                return this.gvhtypField;
            }
            set
            {
                this.gvhtypField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "faellig1")]
        public string faellig1Internal
        {
            get
            {
                return this.faellig1FieldSpecified ? this.faellig1Field.ToString(CultureInfo.InvariantCulture) : null;
            }
            set
            {
                this.faellig1FieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this.faellig1Field);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime faellig1
        {
            get
            {
                return this.faellig1Field;
            }
            set
            {
                this.faellig1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool faellig1Specified
        {
            get
            {
                return this.faellig1FieldSpecified;
            }
            set
            {
                this.faellig1FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "faellig2")]
        public string faellig2Internal
        {
            get
            {
                return this.faellig2FieldSpecified ? this.faellig2Field.ToString(CultureInfo.InvariantCulture) : null;
            }
            set
            {
                this.faellig2FieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this.faellig2Field);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime faellig2
        {
            get
            {
                return this.faellig2Field;
            }
            set
            {
                this.faellig2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool faellig2Specified
        {
            get
            {
                return this.faellig2FieldSpecified;
            }
            set
            {
                this.faellig2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "faellig")]
        public string faelligInternal
        {
            get
            {
                return this.faelligFieldSpecified ? this._dueDateField.ToString(CultureInfo.InvariantCulture) : null;
            }
            set
            {
                this.faelligFieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this._dueDateField);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime DueDate
        {
            get
            {
                return this._dueDateField;
            }
            set
            {
                this._dueDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool faelligSpecified
        {
            get
            {
                return this.faelligFieldSpecified;
            }
            set
            {
                this.faelligFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ktr")]
        public decimal ktr
        {
            get
            {
                return this.ktrField;
            }
            set
            {
                this.ktrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "uebertyp")]
        public decimal uebertyp
        {
            get
            {
                return this.uebertypField;
            }
            set
            {
                this.uebertypField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "docsl")]
        public string docsl
        {
            get
            {
                return this.docslField;
            }
            set
            {
                this.docslField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "docnr")]
        public decimal docnr
        {
            get
            {
                return this.docnrField;
            }
            set
            {
                this.docnrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "udocnr")]
        public decimal udocnr
        {
            get
            {
                return this.udocnrField;
            }
            set
            {
                this.udocnrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "docjahr")]
        public decimal docjahr
        {
            get
            {
                return this.docjahrField;
            }
            set
            {
                this.docjahrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "aufsl")]
        public string aufsl
        {
            get
            {
                return this.aufslField;
            }
            set
            {
                this.aufslField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "aufnr")]
        public decimal aufnr
        {
            get
            {
                return this.aufnrField;
            }
            set
            {
                this.aufnrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "version")]
        public decimal version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "angnr")]
        public decimal angnr
        {
            get
            {
                return this.angnrField;
            }
            set
            {
                this.angnrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "angjahr")]
        public decimal angjahr
        {
            get
            {
                return this.angjahrField;
            }
            set
            {
                this.angjahrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "aubenr")]
        public decimal aubenr
        {
            get
            {
                return this.aubenrField;
            }
            set
            {
                this.aubenrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "aubejahr")]
        public decimal aubejahr
        {
            get
            {
                return this.aubejahrField;
            }
            set
            {
                this.aubejahrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "liefnr")]
        public decimal liefnr
        {
            get
            {
                return this.liefnrField;
            }
            set
            {
                this.liefnrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "liefjahr")]
        public decimal liefjahr
        {
            get
            {
                return this.liefjahrField;
            }
            set
            {
                this.liefjahrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "objekt")]
        public string objekt
        {
            get
            {
                return this.objektField;
            }
            set
            {
                this.objektField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "objektlang")]
        public string objektlang
        {
            get
            {
                return this.objektlangField;
            }
            set
            {
                this.objektlangField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "objektrtf")]
        public string objektrtf
        {
            get
            {
                return this.objektrtfField;
            }
            set
            {
                this.objektrtfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "knr")]
        public decimal knr
        {
            get
            {
                return this.knrField;
            }
            set
            {
                this.knrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "knr1")]
        public decimal AddressId
        {
            get
            {
                return this._addressIdField;
            }
            set
            {
                this._addressIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ksuchname")]
        public string ksuchname
        {
            get
            {
                return this.ksuchnameField;
            }
            set
            {
                this.ksuchnameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "kanrede")]
        public string AddressSalutation
        {
            get
            {
                return this._addressSalutationField;
            }
            set
            {
                this._addressSalutationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "kname")]
        public string AddressName
        {
            get
            {
                return this._addressNameField;
            }
            set
            {
                this._addressNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "kaddr1")]
        public string AddressLine1
        {
            get
            {
                return this._addressLine1Field;
            }
            set
            {
                this._addressLine1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "kaddr2")]
        public string kaddr2
        {
            get
            {
                return this.kaddr2Field;
            }
            set
            {
                this.kaddr2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "kplz")]
        public string AddressZipCode
        {
            get
            {
                return this._addressZipCodeField;
            }
            set
            {
                this._addressZipCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "kort")]
        public string AddressCity
        {
            get
            {
                return this._addressCityField;
            }
            set
            {
                this._addressCityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ktelefon")]
        public string ktelefon
        {
            get
            {
                return this.ktelefonField;
            }
            set
            {
                this.ktelefonField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ktelefax")]
        public string ktelefax
        {
            get
            {
                return this.ktelefaxField;
            }
            set
            {
                this.ktelefaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "kemail")]
        public string kemail
        {
            get
            {
                return this.kemailField;
            }
            set
            {
                this.kemailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "nettoa")]
        public decimal nettoa
        {
            get
            {
                return this.nettoaField;
            }
            set
            {
                this.nettoaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ustproza")]
        public decimal VatPercentage
        {
            get
            {
                return this._vatPercentageField;
            }
            set
            {
                this._vatPercentageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ustdma")]
        public decimal ustdma
        {
            get
            {
                return this.ustdmaField;
            }
            set
            {
                this.ustdmaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "bruttoa")]
        public decimal bruttoa
        {
            get
            {
                return this.bruttoaField;
            }
            set
            {
                this.bruttoaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "nettoa1")]
        public decimal nettoa1
        {
            get
            {
                return this.nettoa1Field;
            }
            set
            {
                this.nettoa1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ustdma1")]
        public decimal ustdma1
        {
            get
            {
                return this.ustdma1Field;
            }
            set
            {
                this.ustdma1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "bruttoa1")]
        public decimal bruttoa1
        {
            get
            {
                return this.bruttoa1Field;
            }
            set
            {
                this.bruttoa1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "nettob")]
        public decimal nettob
        {
            get
            {
                return this.nettobField;
            }
            set
            {
                this.nettobField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ustprozb")]
        public decimal ustprozb
        {
            get
            {
                return this.ustprozbField;
            }
            set
            {
                this.ustprozbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ustdmb")]
        public decimal ustdmb
        {
            get
            {
                return this.ustdmbField;
            }
            set
            {
                this.ustdmbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "bruttob")]
        public decimal bruttob
        {
            get
            {
                return this.bruttobField;
            }
            set
            {
                this.bruttobField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "nettoc")]
        public decimal nettoc
        {
            get
            {
                return this.nettocField;
            }
            set
            {
                this.nettocField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ustdmc")]
        public decimal ustdmc
        {
            get
            {
                return this.ustdmcField;
            }
            set
            {
                this.ustdmcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "bruttoc")]
        public decimal bruttoc
        {
            get
            {
                return this.bruttocField;
            }
            set
            {
                this.bruttocField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "netto")]
        public decimal NetTotalBookingValue
        {
            get
            {
                return this._netTotalBookingValueField;
            }
            set
            {
                this._netTotalBookingValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ustdm")]
        public decimal VatTotalBookingValue
        {
            get
            {
                return this._vatTotalBookingValueField;
            }
            set
            {
                this._vatTotalBookingValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "brutto")]
        public decimal GrossTotalBookingValue
        {
            get
            {
                return this._grossTotalBookingValueField;
            }
            set
            {
                this._grossTotalBookingValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "aznetto")]
        public decimal aznetto
        {
            get
            {
                return this.aznettoField;
            }
            set
            {
                this.aznettoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "azustdm")]
        public decimal azustdm
        {
            get
            {
                return this.azustdmField;
            }
            set
            {
                this.azustdmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "azbrutto")]
        public decimal azbrutto
        {
            get
            {
                return this.azbruttoField;
            }
            set
            {
                this.azbruttoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "kopftxt")]
        public string HeaderText
        {
            get
            {
                return this._headerTextField;
            }
            set
            {
                this._headerTextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "kopfrtf")]
        public string kopfrtf
        {
            get
            {
                return this.kopfrtfField;
            }
            set
            {
                this.kopfrtfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "schltxt")]
        public string FooterText
        {
            get
            {
                return this._footerTextField;
            }
            set
            {
                this._footerTextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "schlrtf")]
        public string schlrtf
        {
            get
            {
                return this.schlrtfField;
            }
            set
            {
                this.schlrtfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zahlbed")]
        public string PaymentTerm
        {
            get
            {
                return this._paymentTermField;
            }
            set
            {
                this._paymentTermField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zahlbedrtf")]
        public string zahlbedrtf
        {
            get
            {
                return this.zahlbedrtfField;
            }
            set
            {
                this.zahlbedrtfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zb")]
        public string zb
        {
            get
            {
                return this.zbField;
            }
            set
            {
                this.zbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zatext1")]
        public string zatext1
        {
            get
            {
                return this.zatext1Field;
            }
            set
            {
                this.zatext1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zanetto1")]
        public decimal zanetto1
        {
            get
            {
                return this.zanetto1Field;
            }
            set
            {
                this.zanetto1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zaproz1")]
        public decimal zaproz1
        {
            get
            {
                return this.zaproz1Field;
            }
            set
            {
                this.zaproz1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zadm1")]
        public decimal zadm1
        {
            get
            {
                return this.zadm1Field;
            }
            set
            {
                this.zadm1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zatext2")]
        public string zatext2
        {
            get
            {
                return this.zatext2Field;
            }
            set
            {
                this.zatext2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zanetto2")]
        public decimal zanetto2
        {
            get
            {
                return this.zanetto2Field;
            }
            set
            {
                this.zanetto2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zaproz2")]
        public decimal zaproz2
        {
            get
            {
                return this.zaproz2Field;
            }
            set
            {
                this.zaproz2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "zadm2")]
        public decimal zadm2
        {
            get
            {
                return this.zadm2Field;
            }
            set
            {
                this.zadm2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sischluss")]
        public bool sischluss
        {
            get
            {
                return this.sischlussField;
            }
            set
            {
                this.sischlussField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sitext")]
        public string sitext
        {
            get
            {
                return this.sitextField;
            }
            set
            {
                this.sitextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "siproz")]
        public decimal siproz
        {
            get
            {
                return this.siprozField;
            }
            set
            {
                this.siprozField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sinetto")]
        public decimal sinetto
        {
            get
            {
                return this.sinettoField;
            }
            set
            {
                this.sinettoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "siustdm")]
        public decimal siustdm
        {
            get
            {
                return this.siustdmField;
            }
            set
            {
                this.siustdmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sibrutto")]
        public decimal sibrutto
        {
            get
            {
                return this.sibruttoField;
            }
            set
            {
                this.sibruttoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "tage1")]
        public decimal tage1
        {
            get
            {
                return this.tage1Field;
            }
            set
            {
                this.tage1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "tage2")]
        public decimal tage2
        {
            get
            {
                return this.tage2Field;
            }
            set
            {
                this.tage2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "tage3")]
        public decimal tage3
        {
            get
            {
                return this.tage3Field;
            }
            set
            {
                this.tage3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "tageart1")]
        public decimal tageart1
        {
            get
            {
                return this.tageart1Field;
            }
            set
            {
                this.tageart1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "tageart2")]
        public decimal tageart2
        {
            get
            {
                return this.tageart2Field;
            }
            set
            {
                this.tageart2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "tageart")]
        public decimal tageart
        {
            get
            {
                return this.tageartField;
            }
            set
            {
                this.tageartField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sk1")]
        public decimal sk1
        {
            get
            {
                return this.sk1Field;
            }
            set
            {
                this.sk1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sk2")]
        public decimal sk2
        {
            get
            {
                return this.sk2Field;
            }
            set
            {
                this.sk2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sabkfmtx")]
        public string sabkfmtx
        {
            get
            {
                return this.sabkfmtxField;
            }
            set
            {
                this.sabkfmtxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sabkfm")]
        public string sabkfm
        {
            get
            {
                return this.sabkfmField;
            }
            set
            {
                this.sabkfmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sabtectx")]
        public string sabtectx
        {
            get
            {
                return this.sabtectxField;
            }
            set
            {
                this.sabtectxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sabtec")]
        public string sabtec
        {
            get
            {
                return this.sabtecField;
            }
            set
            {
                this.sabtecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sabtecaw")]
        public string sabtecaw
        {
            get
            {
                return this.sabtecawField;
            }
            set
            {
                this.sabtecawField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "dcurrenc")]
        public string dcurrenc
        {
            get
            {
                return this.dcurrencField;
            }
            set
            {
                this.dcurrencField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "dhkurs")]
        public decimal dhkurs
        {
            get
            {
                return this.dhkursField;
            }
            set
            {
                this.dhkursField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "drkurs")]
        public decimal drkurs
        {
            get
            {
                return this.drkursField;
            }
            set
            {
                this.drkursField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "dsymbol")]
        public string dsymbol
        {
            get
            {
                return this.dsymbolField;
            }
            set
            {
                this.dsymbolField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "currenc1")]
        public string CurrencyKeyPrint
        {
            get
            {
                return this._currencyKeyPrintField;
            }
            set
            {
                this._currencyKeyPrintField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "currenc2")]
        public string currenc2
        {
            get
            {
                return this.currenc2Field;
            }
            set
            {
                this.currenc2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "symbol1")]
        public string symbol1
        {
            get
            {
                return this.symbol1Field;
            }
            set
            {
                this.symbol1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "symbol2")]
        public string symbol2
        {
            get
            {
                return this.symbol2Field;
            }
            set
            {
                this.symbol2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "fest1")]
        public bool fest1
        {
            get
            {
                return this.fest1Field;
            }
            set
            {
                this.fest1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "fest2")]
        public bool fest2
        {
            get
            {
                return this.fest2Field;
            }
            set
            {
                this.fest2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "hkurs1")]
        public decimal hkurs1
        {
            get
            {
                return this.hkurs1Field;
            }
            set
            {
                this.hkurs1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "rkurs1")]
        public decimal rkurs1
        {
            get
            {
                return this.rkurs1Field;
            }
            set
            {
                this.rkurs1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "hkurs2")]
        public decimal hkurs2
        {
            get
            {
                return this.hkurs2Field;
            }
            set
            {
                this.hkurs2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "rkurs2")]
        public decimal rkurs2
        {
            get
            {
                return this.rkurs2Field;
            }
            set
            {
                this.rkurs2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gb1")]
        public string gb1
        {
            get
            {
                return this.gb1Field;
            }
            set
            {
                this.gb1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "briefnr")]
        public decimal briefnr
        {
            get
            {
                return this.briefnrField;
            }
            set
            {
                this.briefnrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "azf1")]
        public bool azf1
        {
            get
            {
                return this.azf1Field;
            }
            set
            {
                this.azf1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "azfsum")]
        public decimal azfsum
        {
            get
            {
                return this.azfsumField;
            }
            set
            {
                this.azfsumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "azg1")]
        public bool azg1
        {
            get
            {
                return this.azg1Field;
            }
            set
            {
                this.azg1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "azgsum")]
        public decimal azgsum
        {
            get
            {
                return this.azgsumField;
            }
            set
            {
                this.azgsumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "aznb")]
        public decimal aznb
        {
            get
            {
                return this.aznbField;
            }
            set
            {
                this.aznbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "azgtyp")]
        public decimal azgtyp
        {
            get
            {
                return this.azgtypField;
            }
            set
            {
                this.azgtypField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "apauswahl")]
        public string apauswahl
        {
            get
            {
                return this.apauswahlField;
            }
            set
            {
                this.apauswahlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "aptext")]
        public string aptext
        {
            get
            {
                return this.aptextField;
            }
            set
            {
                this.aptextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "faxtext")]
        public string faxtext
        {
            get
            {
                return this.faxtextField;
            }
            set
            {
                this.faxtextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lohn")]
        public decimal lohn
        {
            get
            {
                return this.lohnField;
            }
            set
            {
                this.lohnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lohnauf")]
        public decimal lohnauf
        {
            get
            {
                return this.lohnaufField;
            }
            set
            {
                this.lohnaufField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lohnab")]
        public decimal lohnab
        {
            get
            {
                return this.lohnabField;
            }
            set
            {
                this.lohnabField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "miete")]
        public decimal miete
        {
            get
            {
                return this.mieteField;
            }
            set
            {
                this.mieteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "reiselohn")]
        public decimal reiselohn
        {
            get
            {
                return this.reiselohnField;
            }
            set
            {
                this.reiselohnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "tarzu")]
        public decimal tarzu
        {
            get
            {
                return this.tarzuField;
            }
            set
            {
                this.tarzuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "fremdk")]
        public decimal fremdk
        {
            get
            {
                return this.fremdkField;
            }
            set
            {
                this.fremdkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "nu")]
        public decimal nu
        {
            get
            {
                return this.nuField;
            }
            set
            {
                this.nuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gut")]
        public decimal gut
        {
            get
            {
                return this.gutField;
            }
            set
            {
                this.gutField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gutust")]
        public decimal gutust
        {
            get
            {
                return this.gutustField;
            }
            set
            {
                this.gutustField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gutbr")]
        public decimal gutbr
        {
            get
            {
                return this.gutbrField;
            }
            set
            {
                this.gutbrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lohn1")]
        public decimal lohn1
        {
            get
            {
                return this.lohn1Field;
            }
            set
            {
                this.lohn1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lohnauf1")]
        public decimal lohnauf1
        {
            get
            {
                return this.lohnauf1Field;
            }
            set
            {
                this.lohnauf1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "lohnab1")]
        public decimal lohnab1
        {
            get
            {
                return this.lohnab1Field;
            }
            set
            {
                this.lohnab1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "miete1")]
        public decimal miete1
        {
            get
            {
                return this.miete1Field;
            }
            set
            {
                this.miete1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "reiselohn1")]
        public decimal reiselohn1
        {
            get
            {
                return this.reiselohn1Field;
            }
            set
            {
                this.reiselohn1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "tarzu1")]
        public decimal tarzu1
        {
            get
            {
                return this.tarzu1Field;
            }
            set
            {
                this.tarzu1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "fremdk1")]
        public decimal fremdk1
        {
            get
            {
                return this.fremdk1Field;
            }
            set
            {
                this.fremdk1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "nu1")]
        public decimal nu1
        {
            get
            {
                return this.nu1Field;
            }
            set
            {
                this.nu1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gut1")]
        public decimal gut1
        {
            get
            {
                return this.gut1Field;
            }
            set
            {
                this.gut1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gut1ust")]
        public decimal gut1ust
        {
            get
            {
                return this.gut1ustField;
            }
            set
            {
                this.gut1ustField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gut1br")]
        public decimal gut1br
        {
            get
            {
                return this.gut1brField;
            }
            set
            {
                this.gut1brField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "pumbruch")]
        public bool pumbruch
        {
            get
            {
                return this.pumbruchField;
            }
            set
            {
                this.pumbruchField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "konto")]
        public string konto
        {
            get
            {
                return this.kontoField;
            }
            set
            {
                this.kontoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ok")]
        public bool ok
        {
            get
            {
                return this.okField;
            }
            set
            {
                this.okField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "verbucht")]
        public string verbuchtInternal
        {
            get
            {
                return this.verbuchtFieldSpecified ? this.verbuchtField.ToString(CultureInfo.InvariantCulture) : null;
            }
            set
            {
                this.verbuchtFieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this.verbuchtField);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime verbucht
        {
            get
            {
                return this.verbuchtField;
            }
            set
            {
                this.verbuchtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verbuchtSpecified
        {
            get
            {
                return this.verbuchtFieldSpecified;
            }
            set
            {
                this.verbuchtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "steuerschl")]
        public string steuerschl
        {
            get
            {
                return this.steuerschlField;
            }
            set
            {
                this.steuerschlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "alangtxt")]
        public bool alangtxt
        {
            get
            {
                return this.alangtxtField;
            }
            set
            {
                this.alangtxtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gaeb_import")]
        public bool gaeb_import
        {
            get
            {
                return this.gaeb_importField;
            }
            set
            {
                this.gaeb_importField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "gaeb_info")]
        public string gaeb_info
        {
            get
            {
                return this.gaeb_infoField;
            }
            set
            {
                this.gaeb_infoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "pos_vor")]
        public decimal pos_vor
        {
            get
            {
                return this.pos_vorField;
            }
            set
            {
                this.pos_vorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "pos_nach")]
        public decimal pos_nach
        {
            get
            {
                return this.pos_nachField;
            }
            set
            {
                this.pos_nachField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "pos_maske")]
        public string pos_maske
        {
            get
            {
                return this.pos_maskeField;
            }
            set
            {
                this.pos_maskeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "pos_schritt")]
        public decimal pos_schritt
        {
            get
            {
                return this.pos_schrittField;
            }
            set
            {
                this.pos_schrittField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "pos_trenner")]
        public string pos_trenner
        {
            get
            {
                return this.pos_trennerField;
            }
            set
            {
                this.pos_trennerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "pos_fueller")]
        public string pos_fueller
        {
            get
            {
                return this.pos_fuellerField;
            }
            set
            {
                this.pos_fuellerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "pos_standard")]
        public bool pos_standard
        {
            get
            {
                return this.pos_standardField;
            }
            set
            {
                this.pos_standardField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pos_standardSpecified
        {
            get
            {
                return this.pos_standardFieldSpecified;
            }
            set
            {
                this.pos_standardFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "rech_faktor")]
        public decimal rech_faktor
        {
            get
            {
                return this.rech_faktorField;
            }
            set
            {
                this.rech_faktorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "klkz")]
        public string klkz
        {
            get
            {
                return this.klkzField;
            }
            set
            {
                this.klkzField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "banknr")]
        public decimal banknr
        {
            get
            {
                return this.banknrField;
            }
            set
            {
                this.banknrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "bankrefnr")]
        public string bankrefnr
        {
            get
            {
                return this.bankrefnrField;
            }
            set
            {
                this.bankrefnrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "freigabe_dat")]
        public string freigabe_datInternal
        {
            get
            {
                return this.freigabe_datFieldSpecified ? this.freigabe_datField.ToString(CultureInfo.InvariantCulture) : null;
            }
            set
            {
                this.freigabe_datFieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this.freigabe_datField);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime freigabe_dat
        {
            get
            {
                return this.freigabe_datField;
            }
            set
            {
                this.freigabe_datField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool freigabe_datSpecified
        {
            get
            {
                return this.freigabe_datFieldSpecified;
            }
            set
            {
                this.freigabe_datFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "freigabe_usr")]
        public string freigabe_usr
        {
            get
            {
                return this.freigabe_usrField;
            }
            set
            {
                this.freigabe_usrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "reabbnr")]
        public int reabbnr
        {
            get
            {
                return this.reabbnrField;
            }
            set
            {
                this.reabbnrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reabbnrSpecified
        {
            get
            {
                return this.reabbnrFieldSpecified;
            }
            set
            {
                this.reabbnrFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "sabkfmaw")]
        public decimal sabkfmaw
        {
            get
            {
                return this.sabkfmawField;
            }
            set
            {
                this.sabkfmawField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "invoiceid")]
        public int invoiceid
        {
            get
            {
                return this.invoiceidField;
            }
            set
            {
                this.invoiceidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "timestamp")]
        public string timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "fremdbelegsnr")]
        public string fremdbelegsnr
        {
            get
            {
                return this.fremdbelegsnrField;
            }
            set
            {
                this.fremdbelegsnrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "fremdbelegsdatum")]
        public string fremdbelegsdatumInternal
        {
            get
            {
                return this.fremdbelegsdatumFieldSpecified ? this.fremdbelegsdatumField.ToString(CultureInfo.InvariantCulture) : null;
            }
            set
            {
                this.fremdbelegsdatumFieldSpecified = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out this.fremdbelegsdatumField);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime fremdbelegsdatum
        {
            get
            {
                return this.fremdbelegsdatumField;
            }
            set
            {
                this.fremdbelegsdatumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fremdbelegsdatumSpecified
        {
            get
            {
                return this.fremdbelegsdatumFieldSpecified;
            }
            set
            {
                this.fremdbelegsdatumFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "invoiceinfo")]
        public string InvoiceInfo
        {
            get
            {
                return this._invoiceInfoField;
            }
            set
            {
                this._invoiceInfoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "bankplz")]
        public string bankplz
        {
            get
            {
                return this.bankplzField;
            }
            set
            {
                this.bankplzField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "bankort")]
        public string bankort
        {
            get
            {
                return this.bankortField;
            }
            set
            {
                this.bankortField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "bankname")]
        public string bankname
        {
            get
            {
                return this.banknameField;
            }
            set
            {
                this.banknameField = value;
            }
        }

        private decimal _invoiceNoField;

        private decimal _fiscalYearKeyField;

        private decimal arnumField;

        private decimal letztearField;

        private decimal larjahrField;

        private decimal larnumField;

        private decimal druckbebuField;

        private System.DateTime datumField;

        private bool datumFieldSpecified;

        private System.DateTime _documentDateField;

        private bool belegdatumFieldSpecified;

        private System.DateTime _serviceStartDateField;

        private bool _serviceStartDateFieldSpecified;

        private System.DateTime _serviceEndDateField;

        private bool _serviceEndDateFieldSpecified;

        private decimal azmodusField;

        private bool vorversionField;

        private string infoField;

        private decimal gvhField;

        private decimal gvhtypField;

        private System.DateTime faellig1Field;

        private bool faellig1FieldSpecified;

        private System.DateTime faellig2Field;

        private bool faellig2FieldSpecified;

        private System.DateTime _dueDateField;

        private bool faelligFieldSpecified;

        private decimal ktrField;

        private decimal uebertypField;

        private string docslField;

        private decimal docnrField;

        private decimal udocnrField;

        private decimal docjahrField;

        private string aufslField;

        private decimal aufnrField;

        private decimal versionField;

        private decimal angnrField;

        private decimal angjahrField;

        private decimal aubenrField;

        private decimal aubejahrField;

        private decimal liefnrField;

        private decimal liefjahrField;

        private string objektField;

        private string objektlangField;

        private string objektrtfField;

        private decimal knrField;

        private decimal _addressIdField;

        private string ksuchnameField;

        private string _addressSalutationField;

        private string _addressNameField;

        private string _addressLine1Field;

        private string kaddr2Field;

        private string _addressZipCodeField;

        private string _addressCityField;

        private string ktelefonField;

        private string ktelefaxField;

        private string kemailField;

        private decimal nettoaField;

        private decimal _vatPercentageField;

        private decimal ustdmaField;

        private decimal bruttoaField;

        private decimal nettoa1Field;

        private decimal ustdma1Field;

        private decimal bruttoa1Field;

        private decimal nettobField;

        private decimal ustprozbField;

        private decimal ustdmbField;

        private decimal bruttobField;

        private decimal nettocField;

        private decimal ustdmcField;

        private decimal bruttocField;

        private decimal _netTotalBookingValueField;

        private decimal _vatTotalBookingValueField;

        private decimal _grossTotalBookingValueField;

        private decimal aznettoField;

        private decimal azustdmField;

        private decimal azbruttoField;

        private string _headerTextField;

        private string kopfrtfField;

        private string _footerTextField;

        private string schlrtfField;

        private string _paymentTermField;

        private string zahlbedrtfField;

        private string zbField;

        private string zatext1Field;

        private decimal zanetto1Field;

        private decimal zaproz1Field;

        private decimal zadm1Field;

        private string zatext2Field;

        private decimal zanetto2Field;

        private decimal zaproz2Field;

        private decimal zadm2Field;

        private bool sischlussField;

        private string sitextField;

        private decimal siprozField;

        private decimal sinettoField;

        private decimal siustdmField;

        private decimal sibruttoField;

        private decimal tage1Field;

        private decimal tage2Field;

        private decimal tage3Field;

        private decimal tageart1Field;

        private decimal tageart2Field;

        private decimal tageartField;

        private decimal sk1Field;

        private decimal sk2Field;

        private string sabkfmtxField;

        private string sabkfmField;

        private string sabtectxField;

        private string sabtecField;

        private string sabtecawField;

        private string dcurrencField;

        private decimal dhkursField;

        private decimal drkursField;

        private string dsymbolField;

        private string _currencyKeyPrintField;

        private string currenc2Field;

        private string symbol1Field;

        private string symbol2Field;

        private bool fest1Field;

        private bool fest2Field;

        private decimal hkurs1Field;

        private decimal rkurs1Field;

        private decimal hkurs2Field;

        private decimal rkurs2Field;

        private string gb1Field;

        private decimal briefnrField;

        private bool azf1Field;

        private decimal azfsumField;

        private bool azg1Field;

        private decimal azgsumField;

        private decimal aznbField;

        private decimal azgtypField;

        private string apauswahlField;

        private string aptextField;

        private string faxtextField;

        private decimal lohnField;

        private decimal lohnaufField;

        private decimal lohnabField;

        private decimal mieteField;

        private decimal reiselohnField;

        private decimal tarzuField;

        private decimal fremdkField;

        private decimal nuField;

        private decimal gutField;

        private decimal gutustField;

        private decimal gutbrField;

        private decimal lohn1Field;

        private decimal lohnauf1Field;

        private decimal lohnab1Field;

        private decimal miete1Field;

        private decimal reiselohn1Field;

        private decimal tarzu1Field;

        private decimal fremdk1Field;

        private decimal nu1Field;

        private decimal gut1Field;

        private decimal gut1ustField;

        private decimal gut1brField;

        private bool pumbruchField;

        private string kontoField;

        private bool okField;

        private System.DateTime verbuchtField;

        private bool verbuchtFieldSpecified;

        private string steuerschlField;

        private bool alangtxtField;

        private bool gaeb_importField;

        private string gaeb_infoField;

        private decimal pos_vorField;

        private decimal pos_nachField;

        private string pos_maskeField;

        private decimal pos_schrittField;

        private string pos_trennerField;

        private string pos_fuellerField;

        private bool pos_standardField;

        private bool pos_standardFieldSpecified;

        private decimal rech_faktorField;

        private string klkzField;

        private decimal banknrField;

        private string bankrefnrField;

        private System.DateTime freigabe_datField;

        private bool freigabe_datFieldSpecified;

        private string freigabe_usrField;

        private int reabbnrField;

        private bool reabbnrFieldSpecified;

        private decimal sabkfmawField;

        private int invoiceidField;

        private string timestampField;

        private string fremdbelegsnrField;

        private System.DateTime fremdbelegsdatumField;

        private bool fremdbelegsdatumFieldSpecified;

        private string _invoiceInfoField;

        private string bankplzField;

        private string bankortField;

        private string banknameField;

        public System.DateTime RechnungsDatum
        {
            get
            {
                if (!this.belegdatumSpecified)
                {
                    Main.HandleFoxProError($"Es muss ein Belegdatum für die Rechnung angegeben werden.");
                }
                return this.DocumentDate;
            }
        }

        public s2industries.ZUGFeRD.CurrencyCodes Currency
        {
            get
            {
                if(CurrencyKeyPrint.Trim() is "EUR")
                {
                    return CurrencyCodes.EUR;
                }
                if(!Enum.TryParse(CurrencyKeyPrint.Trim(), out CurrencyCodes curr))
                {
                    return CurrencyCodes.Unknown;
                }
                return curr;
            }
        }

        /// <summary>
        ///     Deduction types (security retention, previous partial invoices, previous partial payments)
        ///     per deduction setting
        /// </summary>
        public static Dictionary<decimal, (Abzug SicherheitseinbehaltTyp, Abzug VorherigeAbschlagsrechnungTyp, Abzug
            VorherigeAbschlagszahlung)> AbzugMap =
            new Dictionary<decimal, (Abzug SicherheitseinbehaltTyp, Abzug VorherigeAbschlagsrechnungTyp, Abzug
            VorherigeAbschlagszahlung)>
            {
                {1, (Abzug.Brutto, Abzug.Brutto, Abzug.Brutto)},
                {2, (Abzug.Netto, Abzug.Brutto, Abzug.Brutto)},
                {3, (Abzug.Netto, Abzug.Netto, Abzug.Brutto)},
                {4, (Abzug.Netto, Abzug.Netto, Abzug.Netto)}
            };

        public bool IstAbschlagsrechnung => (arnum > 0) && (arnum <= 98);

        public bool VorherigeAbschlagsrechnungenAbziehen => azf1;
        public bool VorherigeAbschlagsrechnungenInEinerSumme => (azfsum <= 1);
        public bool VorherigeAbschlagsrechnungenEinzeln => (azfsum == 2);

        public bool VorherigeAbschlagszahlungenAbziehen => azg1;
        public bool VorherigeAbschlagszahlungenInEinerSumme => (azgsum <= 1);
        public bool VorherigeAbschlagszahlungenEinzeln => (azgsum == 2);
        public bool VorherigeAbschlagszahlungenEinzelnInklusiveReUndGu => (azgsum == 3);
        public bool VorherigeAbschlagszahlungenProjektKonto => (azgsum == 4);


        public bool SicherheitseinbehaltNetto => AbzugMap[aznb].SicherheitseinbehaltTyp == Abzug.Netto;
        public bool VorherigeAbschlagsrechnungenNetto => AbzugMap[aznb].VorherigeAbschlagsrechnungTyp == Abzug.Netto;
        public bool VorherigeAbschlagszahlungenNetto => AbzugMap[aznb].VorherigeAbschlagszahlung == Abzug.Netto;
        public bool SicherheitseinbehaltBrutto => AbzugMap[aznb].SicherheitseinbehaltTyp == Abzug.Brutto;
        public bool VorherigeAbschlagsrechnungenBrutto => AbzugMap[aznb].VorherigeAbschlagsrechnungTyp == Abzug.Brutto;
        public bool VorherigeAbschlagszahlungenBrutto => AbzugMap[aznb].VorherigeAbschlagszahlung == Abzug.Brutto;

        public string GetAbschlagsrechnungenSettings()
        {
            string result = string.Empty;
            
            if (VorherigeAbschlagsrechnungenAbziehen)
            {
                result += "\t* Vorherige Abschlagsrechnungen";

                if (VorherigeAbschlagsrechnungenInEinerSumme)
                {
                    result += ", in einer Summe";
                }
                else if (VorherigeAbschlagsrechnungenEinzeln)
                {
                    result += ", einzeln aufgeführt";
                }
                
                if (VorherigeAbschlagsrechnungenBrutto)
                {
                    result += ", Brutto abziehen";
                }
                else if (VorherigeAbschlagsrechnungenNetto)
                {
                    result += ", Netto abziehen";
                }
            }

            if (VorherigeAbschlagszahlungenAbziehen is false)
            {
                return result;
            }

            if (result.IsNotNullOrEmpty())
            {
                result += "\n";
            }
            
            result += "\t* Vorherige Abschlagszahlungen";

            if (VorherigeAbschlagszahlungenInEinerSumme)
            {
                result += ", in einer Summe";
            }
            else if (VorherigeAbschlagszahlungenEinzeln)
            {
                result += ", einzeln aufgeführt";
            }
            else if (VorherigeAbschlagszahlungenEinzelnInklusiveReUndGu)
            {
                result += ", inkl. Rechnungen und Gutschriften";
            }
            else if (VorherigeAbschlagszahlungenProjektKonto)
            {
                result += ", inkl. Projektkonto";
            }
            
            
            if (VorherigeAbschlagszahlungenBrutto)
            {
                result += ", Brutto abziehen";
            }
            else if (VorherigeAbschlagszahlungenNetto)
            {
                result += ", Netto abziehen";
            }

            return result;
        }

        public TaxTypes TaxType => FoxProDataHelper.TryGetTaxMap(this.steuerschl)?.Type ?? TaxTypes.Unknown;

        public TaxCategoryCodes TaxCategory => FoxProDataHelper.TryGetTaxMap(this.steuerschl)?.Code ?? TaxCategoryCodes.Unknown;

        public string Reference
        {
            get
            {
                var number = $"{InvoiceNo:F0}-{arnum:000}";
                
                if (this.arnum == 0m) number = "ER" + number;
                else if (this.arnum < 98m) number = "AR" + number;
                else number = "SR" + number;
				
                return number;
            }
        }

        public string SimpleReference
        {
            get
            {
                if (arnum == 0m) return $"ER{InvoiceNo:F0}";
                if (arnum >= 98m) return $"SR{InvoiceNo:F0}";
                return $"{arnum:F0}.AR {InvoiceNo:F0}";
            }
        }

        public InvoiceType InvoiceType
        {
            get
            {
                var arnum = this.arnum;
                if (arnum == 0m) return InvoiceType.Invoice;
                if(Main.Config.VerwendeNeueRechnungsTypen && arnum == 98m) return InvoiceType.PartialFinalConstructionInvoice;
                if(Main.Config.VerwendeNeueRechnungsTypen &&  arnum == 99m) return InvoiceType.FinalConstructionInvoice;
                if(Main.Config.VerwendeNeueRechnungsTypen &&  arnum > 0m && arnum < 98m) return InvoiceType.PartialConstructionInvoice;
                if(arnum == 99m) return InvoiceType.Invoice;
                return InvoiceType.PartialInvoice;
            }
        }
        public decimal LineTotalAmount => zanetto1;
        public decimal TaxBasisAmount => nettoa;
        public decimal TaxTotalAmount => ustdma;
        public decimal GrandTotalAmount => bruttoa;
        public decimal TotalPrepaidAmount => azbrutto;
        public decimal DuePayableAmount => GrandTotalAmount - TotalPrepaidAmount;

        public (decimal totalAllowance, decimal totalCharge) GetAndAddAllowanceAndCharge(InvoiceDescriptor desc, IEnumerable<InvoiceItem> positions)
        {
            var totalAllowance = 0m;
            var totalCharge = 0m;

            var nachlass1 = this.zadm1;
            if(Math.Abs(nachlass1)>0)
            {
                if(this.zatext1.IsNullOrEmpty())
                {
                    Main.HandleFoxProError($"Es muss ein Text für den ersten Nachlass erfasst werden.");
                    return (totalAllowance, totalCharge);
                }
            }
            switch(nachlass1)
            {
                case < 0:
                    totalAllowance += Math.Abs(nachlass1);
                    desc.AddTradeAllowanceCharge(true, this.zanetto1, this.Currency, Math.Abs(nachlass1), this.zatext1, this.TaxType, this.TaxCategory, this.VatPercentage);
                break;
                case > 0:
                    totalCharge += Math.Abs(nachlass1);
                    desc.AddTradeAllowanceCharge(false, this.zanetto1, this.Currency, Math.Abs(nachlass1), this.zatext1, this.TaxType, this.TaxCategory, this.VatPercentage);
                break;
            }

            var nachlass2 = zadm2;
            if (Math.Abs(nachlass2) > 0)
            {
                if(this.zatext2.IsNullOrEmpty())
                {
                    Main.HandleFoxProError($"Es muss ein Text für den zweiten Nachlass erfasst werden.");
                    return (totalAllowance, totalCharge);
                }
            }
            switch (nachlass2)
            {
                case < 0:
                    totalAllowance += Math.Abs(nachlass2);
                    desc.AddTradeAllowanceCharge(true, this.zanetto2, Currency, Math.Abs(nachlass2), this.zatext2, this.TaxType, this.TaxCategory, VatPercentage);
                break;
                case > 0:
                    totalCharge += Math.Abs(nachlass2);
                    desc.AddTradeAllowanceCharge(false, this.zanetto2, Currency, Math.Abs(nachlass2), this.zatext2, this.TaxType, this.TaxCategory, VatPercentage);
                break;
            }

            var sicherheitsEinbehalt = this.sinetto;
            if(Math.Abs(sicherheitsEinbehalt) > 0)
            {
                if(this.sitext.IsNullOrEmpty())
                {
                    Main.HandleFoxProError($"Es muss ein Text für den ersten Sicherheitseinbehalt erfasst werden.");
                    return (totalAllowance, totalCharge);
                }
            }
            switch(sicherheitsEinbehalt)
            {
                case < 0:
                    totalAllowance += Math.Abs(sicherheitsEinbehalt);
                    desc.AddTradeAllowanceCharge(true, nettoa1, Currency, Math.Abs(sicherheitsEinbehalt), this.sitext, TaxType, TaxCategory, this.VatPercentage);
                    break;
                case > 0:
                    totalCharge += Math.Abs(sicherheitsEinbehalt);
                    desc.AddTradeAllowanceCharge(false, nettoa1, Currency, Math.Abs(sicherheitsEinbehalt), this.sitext, TaxType, TaxCategory, this.VatPercentage);
                    break;
            }

            // Positions Nachlässe
            var nachlassPositions = positions.Where(p => p.IsDiscount).ToArray();

           for(var i = 0; i < nachlassPositions.Length; i++)
           {
                var discounted = nachlassPositions[i];
                if(discounted.ItemType.Trim() != "ZS")
                {
                    Main.HandleFoxProError($"Die Nachlasspositionen können nicht verarbeitet werden {discounted.ItemNo} {discounted.ktext}");
                }

                var bookingBasis = discounted.TotalPrice;
                
                while (i + 1 < nachlassPositions.Length && nachlassPositions[i + 1].ItemType?.Trim() != "ZS")
                {
                    var nachlassPosition = nachlassPositions[++i];
                    bool isAllowance = nachlassPosition.zuschlagp < 0;
                    decimal amount = Math.Round(Math.Abs(bookingBasis * nachlassPosition.zuschlagp) / 100m, 2, MidpointRounding.AwayFromZero);
                    string reasonText = nachlassPosition.ktext;
                    
                    if(reasonText.IsNullOrEmpty())
                    {
                        Main.HandleFoxProError($"Es muss ein Text für den Positionsnachlass erfasst werden. (Posnr: {nachlassPosition.posnr})");
                    }
                    desc.AddTradeAllowanceCharge(isAllowance, bookingBasis, Currency, amount, reasonText, TaxType, TaxCategory, this.VatPercentage);
                    
                    if (isAllowance)
                    {
                        totalAllowance += amount;
                    }
                    else
                    {
                        totalCharge += amount;
                    }
                }
           }

           return (totalAllowance, totalCharge);
        }
    }
}
