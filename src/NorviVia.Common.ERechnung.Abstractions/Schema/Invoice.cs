using NorviVia.Common.ERechnung.Abstractions.Extensions;

namespace NorviVia.Common.ERechnung.Abstractions.Schema;

/// <summary>
/// Invoice header with totals and deduction options. Date fields come in threes, as in the host's
/// XML class: the string ...Internal form, the DateTime and its Specified flag.
/// </summary>
public class Invoice
{
    /// <remarks/>
    public decimal InvoiceNo { get; set; }

    /// <remarks/>
    public decimal FiscalYearKey { get; set; }

    /// <remarks/>
    public decimal arnum { get; set; }

    /// <summary>
    /// Datum der letzten Änderung dieses Dokuments
    /// </summary>
    public decimal letztear { get; set; }

    /// <summary>
    /// Geschäftsjahr in dem die Rechnung angelegt wurde
    /// </summary>
    public decimal larjahr { get; set; }

    /// <remarks/>
    public decimal larnum { get; set; }

    /// <summary>
    /// Zustand des Dokuments, wird nach dem drucken vom Programm aus NEU auf N2 gesetzt.
    ///      NEU beim erstellen. N2 nach dem drucken. A2 zuletzt verwende Formatart beim drucken. "x" Ausgeblendet
    /// </summary>
    public decimal druckbebu { get; set; }

    /// <remarks/>
    public string? datumInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime datum { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool datumSpecified { get; set; }

    /// <remarks/>
    public string? belegdatumInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime DocumentDate { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool belegdatumSpecified { get; set; }

    /// <remarks/>
    public string? begdatumInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime ServiceStartDate { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ServiceStartDateSpecified { get; set; }

    /// <remarks/>
    public string? aufmdatumInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime ServiceEndDate { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ServiceEndDateSpecified { get; set; }

    /// <remarks/>
    public decimal azmodus { get; set; }

    /// <remarks/>
    public bool vorversion { get; set; }

    /// <remarks/>
    public string? info { get; set; }

    /// <remarks/>
    public decimal gvh { get; set; }

    /// <remarks/>
    public decimal gvhtyp { get; set; }

    /// <remarks/>
    public string? faellig1Internal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime faellig1 { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool faellig1Specified { get; set; }

    /// <remarks/>
    public string? faellig2Internal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime faellig2 { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool faellig2Specified { get; set; }

    /// <remarks/>
    public string? faelligInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime DueDate { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool faelligSpecified { get; set; }

    /// <remarks/>
    public decimal ktr { get; set; }

    /// <remarks/>
    public decimal uebertyp { get; set; }

    /// <remarks/>
    public string? docsl { get; set; }

    /// <remarks/>
    public decimal docnr { get; set; }

    /// <remarks/>
    public decimal udocnr { get; set; }

    /// <remarks/>
    public decimal docjahr { get; set; }

    /// <remarks/>
    public string? aufsl { get; set; }

    /// <remarks/>
    public decimal aufnr { get; set; }

    /// <remarks/>
    public decimal version { get; set; }

    /// <remarks/>
    public decimal angnr { get; set; }

    /// <remarks/>
    public decimal angjahr { get; set; }

    /// <remarks/>
    public decimal aubenr { get; set; }

    /// <remarks/>
    public decimal aubejahr { get; set; }

    /// <remarks/>
    public decimal liefnr { get; set; }

    /// <remarks/>
    public decimal liefjahr { get; set; }

    /// <remarks/>
    public string? objekt { get; set; }

    /// <remarks/>
    public string? objektlang { get; set; }

    /// <remarks/>
    public string? objektrtf { get; set; }

    /// <remarks/>
    public decimal knr { get; set; }

    /// <summary>
    /// This identifier is globally unique even over all tenants
    /// </summary>
    public decimal AddressId { get; set; }

    /// <summary>
    /// max length 36. Kundenzuordnung aktuelle Version (KNR1[unique]/AddressId[best practice goal])
    /// </summary>
    public string? ksuchname { get; set; }

    /// <summary>
    /// Anrede des Rechnungsempfängers
    /// </summary>
    public string? AddressSalutation { get; set; }

    /// <summary>
    /// Anrede oder Abteilung des Rechnungsempfängers
    /// </summary>
    public string? AddressName { get; set; }

    /// <summary>
    /// Adresse des Rechnungsempfängers
    /// </summary>
    public string? AddressLine1 { get; set; }

    /// <summary>
    /// Second address line of the recipient, stored alongside AddressLine1.
    /// </summary>
    public string? kaddr2 { get; set; }

    /// <summary>
    /// max length 16
    /// </summary>
    public string? AddressZipCode { get; set; }

    public string? AddressCity { get; set; }

    public string? ktelefon { get; set; }

    public string? ktelefax { get; set; }

    public string? kemail { get; set; }

    /// <remarks/>
    public decimal nettoa { get; set; }

    /// <summary>
    /// Percentage for the a-totals, next to nettoa, ustdma and bruttoa.
    /// </summary>
    public decimal VatPercentage { get; set; }

    /// <remarks/>
    public decimal ustdma { get; set; }

    /// <remarks/>
    public decimal bruttoa { get; set; }

    /// <remarks/>
    public decimal nettoa1 { get; set; }

    /// <summary>
    /// Total VAT amount before security deposit
    /// </summary>
    public decimal ustdma1 { get; set; }

    /// <remarks/>
    public decimal bruttoa1 { get; set; }

    /// <remarks/>
    public decimal nettob { get; set; }

    /// <remarks/>
    public decimal ustprozb { get; set; }

    /// <remarks/>
    public decimal ustdmb { get; set; }

    /// <remarks/>
    public decimal bruttob { get; set; }

    /// <remarks/>
    public decimal nettoc { get; set; }

    /// <remarks/>
    public decimal ustdmc { get; set; }

    /// <remarks/>
    public decimal bruttoc { get; set; }

    /// <summary>
    /// Net, VAT and gross booking totals are kept apart from the printed a/b/c totals.
    /// </summary>
    public decimal NetTotalBookingValue { get; set; }

    public decimal VatTotalBookingValue { get; set; }

    public decimal GrossTotalBookingValue { get; set; }

    /// <remarks/>
    public decimal aznetto { get; set; }

    /// <remarks/>
    public decimal azustdm { get; set; }

    /// <remarks/>
    public decimal azbrutto { get; set; }

    /// <remarks/>
    public string? HeaderText { get; set; }

    /// <remarks/>
    public string? kopfrtf { get; set; }

    /// <remarks/>
    public string? FooterText { get; set; }

    /// <remarks/>
    public string? schlrtf { get; set; }

    /// <remarks/>
    public string? PaymentTerm { get; set; }

    /// <remarks/>
    public string? zahlbedrtf { get; set; }

    /// <remarks/>
    public string? zb { get; set; }

    /// <remarks/>
    public string? zatext1 { get; set; }

    /// <remarks/>
    public decimal zanetto1 { get; set; }

    /// <remarks/>
    public decimal zaproz1 { get; set; }

    /// <remarks/>
    public decimal zadm1 { get; set; }

    /// <remarks/>
    public string? zatext2 { get; set; }

    /// <remarks/>
    public decimal zanetto2 { get; set; }

    /// <remarks/>
    public decimal zaproz2 { get; set; }

    /// <remarks/>
    public decimal zadm2 { get; set; }

    /// <remarks/>
    public bool sischluss { get; set; }

    /// <remarks/>
    public string? sitext { get; set; }

    /// <remarks/>
    public decimal siproz { get; set; }

    /// <remarks/>
    public decimal sinetto { get; set; }

    /// <remarks/>
    public decimal siustdm { get; set; }

    /// <remarks/>
    public decimal sibrutto { get; set; }

    /// <remarks/>
    public decimal tage1 { get; set; }

    /// <remarks/>
    public decimal tage2 { get; set; }

    /// <remarks/>
    public decimal tage3 { get; set; }

    /// <remarks/>
    public decimal tageart1 { get; set; }

    /// <remarks/>
    public decimal tageart2 { get; set; }

    /// <remarks/>
    public decimal tageart { get; set; }

    /// <remarks/>
    public decimal sk1 { get; set; }

    /// <remarks/>
    public decimal sk2 { get; set; }

    /// <remarks/>
    public string? sabkfmtx { get; set; }

    public string? sabkfm { get; set; }

    /// <remarks/>
    public string? sabtectx { get; set; }

    /// <remarks/>
    public string? sabtec { get; set; }

    public string? sabtecaw { get; set; }

    /// <remarks/>
    public string? dcurrenc { get; set; }

    /// <remarks/>
    public decimal dhkurs { get; set; }

    /// <remarks/>
    public decimal drkurs { get; set; }

    /// <remarks/>
    public string? dsymbol { get; set; }

    /// <remarks/>
    public string? CurrencyKeyPrint { get; set; }

    /// <remarks/>
    public string? currenc2 { get; set; }

    /// <remarks/>
    public string? symbol1 { get; set; }

    /// <remarks/>
    public string? symbol2 { get; set; }

    /// <remarks/>
    public bool fest1 { get; set; }

    /// <remarks/>
    public bool fest2 { get; set; }

    /// <remarks/>
    public decimal hkurs1 { get; set; }

    /// <remarks/>
    public decimal rkurs1 { get; set; }

    /// <remarks/>
    public decimal hkurs2 { get; set; }

    /// <remarks/>
    public decimal rkurs2 { get; set; }

    /// <remarks/>
    public string? gb1 { get; set; }

    /// <remarks/>
    public decimal briefnr { get; set; }

    /// <remarks/>
    public bool azf1 { get; set; }

    /// <remarks/>
    public decimal azfsum { get; set; }

    /// <remarks/>
    public bool azg1 { get; set; }

    /// <remarks/>
    public decimal azgsum { get; set; }

    /// <remarks/>
    public decimal aznb { get; set; }

    /// <remarks/>
    public decimal azgtyp { get; set; }

    /// <remarks/>
    public string? apauswahl { get; set; }

    /// <remarks/>
    public string? aptext { get; set; }

    /// <remarks/>
    public string? faxtext { get; set; }

    /// <remarks/>
    public decimal lohn { get; set; }

    /// <remarks/>
    public decimal lohnauf { get; set; }

    /// <remarks/>
    public decimal lohnab { get; set; }

    /// <remarks/>
    public decimal miete { get; set; }

    /// <remarks/>
    public decimal reiselohn { get; set; }

    /// <remarks/>
    public decimal tarzu { get; set; }

    /// <remarks/>
    public decimal fremdk { get; set; }

    /// <remarks/>
    public decimal nu { get; set; }

    /// <remarks/>
    public decimal gut { get; set; }

    /// <remarks/>
    public decimal gutust { get; set; }

    /// <remarks/>
    public decimal gutbr { get; set; }

    /// <remarks/>
    public decimal lohn1 { get; set; }

    /// <remarks/>
    public decimal lohnauf1 { get; set; }

    /// <remarks/>
    public decimal lohnab1 { get; set; }

    /// <remarks/>
    public decimal miete1 { get; set; }

    /// <remarks/>
    public decimal reiselohn1 { get; set; }

    /// <remarks/>
    public decimal tarzu1 { get; set; }

    /// <remarks/>
    public decimal fremdk1 { get; set; }

    /// <remarks/>
    public decimal nu1 { get; set; }

    /// <remarks/>
    public decimal gut1 { get; set; }

    /// <remarks/>
    public decimal gut1ust { get; set; }

    /// <remarks/>
    public decimal gut1br { get; set; }

    /// <remarks/>
    public bool pumbruch { get; set; }

    /// <remarks/>
    public string? konto { get; set; }

    /// <remarks/>
    public bool ok { get; set; }

    /// <remarks/>
    public string? verbuchtInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime verbucht { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool verbuchtSpecified { get; set; }

    /// <remarks/>
    public string? steuerschl { get; set; }

    /// <remarks/>
    public bool alangtxt { get; set; }

    /// <remarks/>
    public bool gaeb_import { get; set; }

    /// <remarks/>
    public string? gaeb_info { get; set; }

    /// <remarks/>
    public decimal pos_vor { get; set; }

    /// <remarks/>
    public decimal pos_nach { get; set; }

    /// <remarks/>
    public string? pos_maske { get; set; }

    /// <remarks/>
    public decimal pos_schritt { get; set; }

    /// <remarks/>
    public string? pos_trenner { get; set; }

    /// <remarks/>
    public string? pos_fueller { get; set; }

    /// <remarks/>
    public bool pos_standard { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pos_standardSpecified { get; set; }

    /// <remarks/>
    public decimal rech_faktor { get; set; }

    public string? klkz { get; set; }

    public decimal banknr { get; set; }

    public string? bankrefnr { get; set; }

    public string? freigabe_datInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime freigabe_dat { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool freigabe_datSpecified { get; set; }

    /// <remarks/>
    public string? freigabe_usr { get; set; }

    /// <remarks/>
    public int reabbnr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool reabbnrSpecified { get; set; }

    /// <remarks/>
    public decimal sabkfmaw { get; set; }

    /// <remarks/>
    public int invoiceid { get; set; }

    /// <remarks/>
    public string? timestamp { get; set; }

    /// <remarks/>
    public string? fremdbelegsnr { get; set; }

    /// <remarks/>
    public string? fremdbelegsdatumInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime fremdbelegsdatum { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fremdbelegsdatumSpecified { get; set; }

    /// <remarks/>
    public string? InvoiceInfo { get; set; }

    /// <remarks/>
    public string? bankplz { get; set; }

    /// <remarks/>
    public string? bankort { get; set; }

    /// <remarks/>
    public string? bankname { get; set; }

    /// <summary>
    /// Maps aznb to the deduction mode for security retention, prior partial invoices and prior
    /// partial payments, in that order. For example, key 2 means Netto for retention and Brutto for
    /// both kinds of prior amounts. Any aznb outside 1 to 4 makes the Get...Netto and Get...Brutto
    /// calls below throw KeyNotFoundException. Because the field is public and static, any change
    /// is seen by every invoice.
    /// </summary>
    public static Dictionary<decimal, (Abzug SicherheitseinbehaltTyp, Abzug VorherigeAbschlagsrechnungTyp, Abzug VorherigeAbschlagszahlung)> AbzugMap = new()
    {
        { 1, (Abzug.Brutto, Abzug.Brutto, Abzug.Brutto) },
        { 2, (Abzug.Netto,  Abzug.Brutto, Abzug.Brutto) },
        { 3, (Abzug.Netto,  Abzug.Netto,  Abzug.Brutto) },
        { 4, (Abzug.Netto,  Abzug.Netto,  Abzug.Netto) }
    };

    /// <summary>
    /// True only for arnum 1 to 98 inclusive. Zero and anything from 99 up give false.
    /// </summary>
    public bool GetIstAbschlagsrechnung()
    {
        return (arnum > 0) && arnum <= 98;
    }

    /// <summary>
    /// Bei dieser Option, wird die Hauptzeile als Teil an den Hauptbetrag gerechnet.
    /// das heißt, dass sie von der Rechnung abgezogen wurde, deshalb darf sie nicht im Hauptbetrag von 
    /// GetTaxTotalAmount und GetTotalPrepaidAmount vorkommen.
    /// </summary>
    /// <returns></returns>
    public bool GetVorherigeAbschlagsrechnungenAbziehen() => azf1;

    /// <summary>
    /// Zero, negative and 1 all count as "in one sum", so an unset azfsum lands here.
    /// </summary>
    public bool GetVorherigeAbschlagsrechnungenInEinerSumme() => azfsum <= 1;

    public bool GetVorherigeAbschlagsrechnungenEinzeln() => azfsum == 2;

    /// <summary>
    /// Bei dieser Option, wird die abzuziehende Haupzeile zu den Abzugszeilen gerechnet.
    /// das heißt somit, dass sie im Hauptbetrag von GetTaxTotalAmount und GetTotalPrepaidAmount vorkommen.
    /// </summary>
    /// <returns></returns>
    public bool GetVorherigeAbschlagszahlungenAbziehen() => azg1;

    /// <summary>
    /// The same rule as for partial invoices: azgsum at or below 1, including 0, means "in one
    /// sum".
    /// </summary>
    public bool GetVorherigeAbschlagszahlungenInEinerSumme() => azgsum <= 1;

    public bool GetVorherigeAbschlagszahlungenEinzeln() => azgsum == 2;

    /// <summary>
    /// Values 2, 3 and 4 are exact matches. Any value above 4 matches none of these methods.
    /// </summary>
    public bool GetVorherigeAbschlagszahlungenEinzelnInklusiveReUndGu() => azgsum == 3;

    public bool GetVorherigeAbschlagszahlungenProjektKonto() => azgsum == 4;

    /// <summary>
    /// Retention is Netto only for aznb 1 to 4 mapped that way. For example, aznb 1 gives false
    /// here and true in GetSicherheitseinbehaltBrutto.
    /// </summary>
    public bool GetSicherheitseinbehaltNetto() => AbzugMap[aznb].SicherheitseinbehaltTyp == Abzug.Netto;

    public bool GetVorherigeAbschlagsrechnungenNetto() => AbzugMap[aznb].VorherigeAbschlagsrechnungTyp == Abzug.Netto;

    public bool GetVorherigeAbschlagszahlungenNetto() => AbzugMap[aznb].VorherigeAbschlagszahlung == Abzug.Netto;

    public bool GetSicherheitseinbehaltBrutto() => AbzugMap[aznb].SicherheitseinbehaltTyp == Abzug.Brutto;

    public bool GetVorherigeAbschlagsrechnungenBrutto() => AbzugMap[aznb].VorherigeAbschlagsrechnungTyp == Abzug.Brutto;

    public bool GetVorherigeAbschlagszahlungenBrutto() => AbzugMap[aznb].VorherigeAbschlagszahlung == Abzug.Brutto;

    /// <summary>
    /// The line total is taken from zanetto1, not from nettoa.
    /// </summary>
    public decimal GetLineTotalAmount()
    {
        return zanetto1;
    }

    public decimal GetTaxBasisAmount()
    {
        return nettoa;
    }

    /// <summary>
    /// Gesamt MWSt-Betrag = Summe der MWSt für die Steuersätze in BT-119 (Rechnungsverteilung nach MWSt)
    /// </summary>
    public decimal GetTaxTotalAmount()
    {
        return ustdma;
    }

    /// <summary>
    /// Steuergesamtbetrag 
    /// </summary>
    /// <returns></returns>
    public decimal GetVatTotalBeforeSecurityDeposit() => ustdma1;

    /// <summary>
    /// The grand total is the gross a-total, bruttoa.
    /// </summary>
    public decimal GetGrandTotalAmount()
    {
        return bruttoa;
    }

    /// <summary>
    /// Prepaid is the gross partial-payment sum, azbrutto.
    /// </summary>
    public decimal GetTotalPrepaidAmount()
    {
        return azbrutto;
    }

    /// <summary>
    /// Gross total minus prepaid. For example, bruttoa 11900 and azbrutto 5950 give 5950. The
    /// result can be negative when prepaid exceeds the total.
    /// </summary>
    public decimal GetDuePayableAmount()
    {
        return GetGrandTotalAmount() - GetTotalPrepaidAmount();
    }

    /// <summary>
    /// Builds a readable tab-indented summary of the deduction options. It returns an empty string
    /// when neither azf1 nor azg1 is set.
    /// </summary>
    public string GetAbschlagsrechnungenSettings()
    {
        var result = string.Empty;

        if (GetVorherigeAbschlagsrechnungenAbziehen())
        {
            result += "\t* Vorherige Abschlagsrechnungen";
            if (GetVorherigeAbschlagsrechnungenInEinerSumme())
            {
                result += ", in einer Summe";
            }
            else if (GetVorherigeAbschlagsrechnungenEinzeln())
            {
                result += ", einzeln aufgeführt";
            }

            // Brutto is tested first; each aznb maps to exactly one of the two modes, so only one
            // suffix is added.
            if (GetVorherigeAbschlagsrechnungenBrutto())
            {
                result += ", Brutto abziehen";
            }
            else if (GetVorherigeAbschlagsrechnungenNetto())
            {
                result += ", Netto abziehen";
            }
        }

        // When payments are not deducted, only the invoice part is returned, possibly empty.
        if (!GetVorherigeAbschlagszahlungenAbziehen())
        {
            return result;
        }

        // The newline only separates the two blocks, so the result never starts with one.
        if (result.IsNotNullOrEmpty())
        {
            result += "\n";
        }

        result += "\t* Vorherige Abschlagszahlungen";
        // The azgsum values 1 or below, 2, 3 and 4 are checked in order. Any other value adds no
        // grouping text.
        if (GetVorherigeAbschlagszahlungenInEinerSumme())
        {
            result += ", in einer Summe";
        }
        else if (GetVorherigeAbschlagszahlungenEinzeln())
        {
            result += ", einzeln aufgeführt";
        }
        else if (GetVorherigeAbschlagszahlungenEinzelnInklusiveReUndGu())
        {
            result += ", inkl. Rechnungen und Gutschriften";
        }
        else if (GetVorherigeAbschlagszahlungenProjektKonto())
        {
            result += ", inkl. Projektkonto";
        }

        if (GetVorherigeAbschlagszahlungenBrutto())
        {
            result += ", Brutto abziehen";
        }
        else if (GetVorherigeAbschlagszahlungenNetto())
        {
            result += ", Netto abziehen";
        }

        return result;
    }

    public string GetReference()
    {
        // The number is written without decimals and arnum is padded to three digits. For example,
        // InvoiceNo 1234 and arnum 2 give "1234-002", and then "AR1234-002".
        var reference = $"{InvoiceNo:F0}-{arnum,3:000}";

        // arnum 0 gives the prefix ER, 1 to 97 give AR, and 98 or more give SR. For example, arnum
        // 99 gives "SR1234-099".
        if (arnum == 0)
        {
            reference = $"ER{reference}";
        }
        else if (arnum < 98)
        {
            reference = $"AR{reference}";
        }
        else
        {
            reference = $"SR{reference}";
        }
        return reference;
    }

    public string GetSimpleReference()
    {
        // The short form has no padding. arnum 0 gives "ER1234", 98 or more give "SR1234", and
        // otherwise the result is "2.AR 1234" for arnum 2.
        if (arnum == 0)
        {
            return $"ER{InvoiceNo:F0}";
        }
        else if (arnum >= 98)
        {
            return $"SR{InvoiceNo:F0}";
        }
        else
        {
            return $"{arnum:F0}.AR {InvoiceNo:F0}";
        }
    }
}
