namespace NorviVia.Common.ERechnung.Abstractions.Schema;

/// <summary>
/// Customer address record. Mapperly fills it by property name from the host's Address class, and it
/// travels as JSON to the helper, so the property names must stay.
/// </summary>
public class Address
{
    /// <summary>
    /// max length 36
    /// </summary>
    public string? Matchcode { get; set; }

    /// <summary>
    /// This identifier is globally unique even over all tenants
    /// </summary>
    public decimal AddressId { get; set; }

    /// <remarks/>
    public string? suchname1 { get; set; }

    /// <remarks/>
    public decimal knr1 { get; set; }

    /// <remarks/>
    public string? AddressSalutation { get; set; }

    /// <remarks/>
    public string? AddressName { get; set; }

    /// <summary>
    /// According to AddressSupport.GetOrgUnit (AP_KEY_ANREDE if ANREDE is not set, otherwise ANREDE)
    /// </summary>
    public string GetOrgUnit()
    {
        // Falls back to AddressSalutation when AddressName is null or empty. The result can still
        // be null when both are unset.
        return !string.IsNullOrEmpty(AddressName)
            ? AddressName
            : AddressSalutation;
    }

    /// <remarks/>
    public string? AddressLine1 { get; set; }

    /// <remarks/>
    public string? adresse2 { get; set; }

    /// <remarks/>
    public string? ZipCode { get; set; }

    /// <remarks/>
    public string? City { get; set; }

    /// <remarks/>
    /// <summary>
    /// Office Address LandID
    /// </summary>
    public string? land { get; set; }

    /// <remarks/>
    public string? Phone { get; set; }

    /// <remarks/>
    public string? telefax { get; set; }

    /// <remarks/>
    public string? SalutationForSerialLetter { get; set; }

    /// <remarks/>
    public string? kundeninfo { get; set; }

    /// <remarks/>
    public string? kundeninfo_rtf { get; set; }

    /// <summary>
    /// When this is set, the last version of invoice is exported automatically
    /// </summary>
    public decimal debnum { get; set; }

    /// <remarks/>
    public bool debnumSpecified { get; set; }

    /// <remarks/>
    public string? factordeb { get; set; }

    /// <remarks/>
    public string? adatumInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime adatum { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool adatumSpecified { get; set; }

    /// <remarks/>
    public string? bdatumInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime bdatum { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bdatumSpecified { get; set; }

    /// <remarks/>
    public string? buser { get; set; }

    /// <remarks/>
    public decimal typ { get; set; }

    /// <remarks/>
    public string? Email { get; set; }

    /// <remarks/>
    public string? ustid { get; set; }

    /// <remarks/>
    public decimal ustanzeigen { get; set; }

    /// <remarks/>
    public bool ustfrei { get; set; }

    /// <remarks/>
    public string? steuernr { get; set; }

    /// <remarks/>
    public decimal ustproz { get; set; }

    /// <remarks/>
    public bool ustprozSpecified { get; set; }

    /// <remarks/>
    public string? hrnr { get; set; }

    /// <remarks/>
    public string? bauleit { get; set; }

    /// <remarks/>
    public string? gb1 { get; set; }

    /// <remarks/>
    public string? gb2 { get; set; }

    /// <remarks/>
    public string? kundgr1 { get; set; }

    /// <remarks/>
    public string? kundgr2 { get; set; }

    /// <remarks/>
    public string? sab { get; set; }

    /// <remarks/>
    public string? angkopf { get; set; }

    /// <remarks/>
    public string? angschl { get; set; }

    /// <remarks/>
    public string? rechkopf { get; set; }

    /// <remarks/>
    public string? rechschl { get; set; }

    /// <remarks/>
    public string? zahlbed { get; set; }

    /// <remarks/>
    public string? guttxt { get; set; }

    /// <remarks/>
    public string? currenc1 { get; set; }

    /// <remarks/>
    public string? currenc2 { get; set; }

    /// <remarks/>
    public decimal aufproz { get; set; }

    /// <summary>
    /// With this customer, the WGH-Logic shall be used
    /// </summary>
    public decimal gvh { get; set; }

    /// <remarks/>
    public int gvhtyp { get; set; }

    /// <remarks/>
    public int vhtyp { get; set; }

    /// <remarks/>
    public decimal laufzeit { get; set; }

    /// <remarks/>
    public decimal azmodus { get; set; }

    /// <remarks/>
    public bool azf1 { get; set; }

    /// <remarks/>
    public decimal azfsum { get; set; }

    /// <remarks/>
    public bool azg1 { get; set; }

    /// <remarks/>
    public decimal azgsum { get; set; }

    /// <remarks/>
    public decimal azgtyp { get; set; }

    /// <remarks/>
    public bool azstandard { get; set; }

    /// <remarks/>
    public decimal aznb { get; set; }

    /// <remarks/>
    public decimal wksumme { get; set; }

    /// <remarks/>
    public decimal wktyp { get; set; }

    /// <remarks/>
    public decimal wksperr { get; set; }

    /// <remarks/>
    public string? wksperrdatInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime wksperrdat { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool wksperrdatSpecified { get; set; }

    /// <remarks/>
    public string? wkvnr { get; set; }

    /// <remarks/>
    public string? wkablaufInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime wkablauf { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool wkablaufSpecified { get; set; }

    /// <remarks/>
    public string? lauftragInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime lauftrag { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lauftragSpecified { get; set; }

    /// <remarks/>
    public decimal g1 { get; set; }

    /// <remarks/>
    public decimal g2 { get; set; }

    /// <remarks/>
    public decimal g3 { get; set; }

    /// <remarks/>
    public decimal g4 { get; set; }

    /// <remarks/>
    public decimal g5 { get; set; }

    /// <remarks/>
    public decimal g6 { get; set; }

    /// <remarks/>
    public decimal g7 { get; set; }

    /// <remarks/>
    public decimal versand { get; set; }

    /// <remarks/>
    public decimal geschenk { get; set; }

    /// <remarks/>
    public decimal debmum { get; set; }

    /// <remarks/>
    public string? homepage { get; set; }

    /// <remarks/>
    public decimal bonindex { get; set; }

    /// <remarks/>
    public string? bondatumInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime bondatum { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bondatumSpecified { get; set; }

    /// <remarks/>
    public string? kto { get; set; }

    /// <summary>
    /// max length 16
    /// </summary>
    public string? blz { get; set; }

    /// <remarks/>
    public string? BankName { get; set; }

    /// <remarks/>
    public string? knreigen { get; set; }

    /// <remarks/>
    public string? kinhaber { get; set; }

    /// <remarks/>
    public string? shadow { get; set; }

    /// <remarks/>
    public bool lvposexact { get; set; }

    /// <remarks/>
    public string? Internationalbankaccountno { get; set; }

    /// <remarks/>
    public string? Bankidentifiercode { get; set; }

    /// <remarks/>
    public string? CountryCode { get; set; }

    /// <remarks/>
    public string? bonpruefInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime bonpruef { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bonpruefSpecified { get; set; }

    /// <remarks/>
    public string? bonfrtxt { get; set; }

    /// <remarks/>
    public bool liefersperre { get; set; }

    /// <remarks/>
    public string? liefersperrdatInternal { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public DateTime liefersperrdat { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool liefersperrdatSpecified { get; set; }

    /// <remarks/>
    public string? postfach { get; set; }

    /// <remarks/>
    public string? postfachplz { get; set; }

    /// <remarks/>
    public string? postfachort { get; set; }

    /// <remarks/>
    public string? postfachlkz { get; set; }

    /// <remarks/>
    public bool nu_is_aug { get; set; }

    /// <remarks/>
    public string? langident { get; set; }

    /// <remarks/>
    public decimal nu_stdsatz { get; set; }

    /// <remarks/>
    public string? invoiceemail { get; set; }

    /// <remarks/>
    public byte[]? timestamp { get; set; }

    /// <remarks/>
    public string? kegrupkto { get; set; }
}
