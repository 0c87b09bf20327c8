/*
 * Mutable property bag with no methods, constructors or validation. Most members are decimals,
 * strings and bools. Several decimals and ints carry a companion bool with a Specified suffix, and
 * five dates each appear as a string, a DateTime and such a flag. Nothing in the class links these
 * companions, so the code that fills an instance decides whether they agree.
 */
namespace NorviVia.Common.ERechnung.Abstractions.Schema;

public class ProjectFiscalYear
{
    /// <summary>
    /// ProjectNo and projekt are both decimals, and no code here ties them together; only projekt
    /// has a Specified companion, so check projektSpecified before treating projekt as set.
    /// </summary>
    public decimal ProjectNo { get; set; }

    public decimal jahr { get; set; }

    public decimal projekt { get; set; }

    public bool projektSpecified { get; set; }

    public string ProjectName { get; set; }

    /// <summary>
    /// Plain ints with no companion flag: an unset value and a real 0 look the same.
    /// </summary>
    public int typ { get; set; }

    public int astatus { get; set; }

    /// <summary>
    /// First of five string, DateTime and flag trios (von, bis, ertdat, abrdatum, bewert). An
    /// untouched DateTime is DateTime.MinValue and its flag is false, so read the flag rather than
    /// comparing dates, and update all three members together when a date changes.
    /// </summary>
    public string vonInternal { get; set; }
    
    public System.DateTime von { get; set; }
    
    public bool vonSpecified { get; set; }
    
    public string bisInternal { get; set; }
    
    public System.DateTime bis { get; set; }
    
    public bool bisSpecified { get; set; }
    
    public string ertdatInternal { get; set; }
    
    public System.DateTime ertdat { get; set; }
    
    public bool ertdatSpecified { get; set; }
    
    public string abrdatumInternal { get; set; }
    
    public System.DateTime abrdatum { get; set; }
    
    public bool abrdatumSpecified { get; set; }
    
    public string bewertInternal { get; set; }
    
    public System.DateTime bewert { get; set; }
    
    public bool bewertSpecified { get; set; }

    /// <summary>
    /// Run of strings up to bvmobil; none has a length limit or trimming here, and each starts as
    /// null.
    /// </summary>
    public string bvgg { get; set; }

    public string bvzweck { get; set; }

    public string bvanrede { get; set; }

    public string bvname1 { get; set; }

    public string bvname2 { get; set; }

    public string bvplz { get; set; }

    public string bvaptext { get; set; }

    public string bvstr { get; set; }

    public string bvort { get; set; }

    public string bvtelefon { get; set; }

    public string bvtelefax { get; set; }

    public string bvemail { get; set; }

    public string bvmobil { get; set; }

    /// <summary>
    /// Bools default to false, so a fresh instance has every such switch off.
    /// </summary>
    public bool jahrstat { get; set; }

    public bool stdkonto { get; set; }

    public bool kappkonto { get; set; }

    public bool lohnrel { get; set; }

    /// <summary>
    /// From akf through db_nu, each decimal is followed by its own Specified bool, because a
    /// decimal's default of 0 cannot signal absence; set the flag whenever the value is assigned,
    /// or the pair will still say the value is unset.
    /// </summary>
    public decimal akf { get; set; }

    public bool akfSpecified { get; set; }

    public decimal knr { get; set; }

    public bool knrSpecified { get; set; }

    public decimal debnum { get; set; }

    public bool debnumSpecified { get; set; }

    public string kname { get; set; }

    public string kapauswahl { get; set; }

    /// <summary>
    /// knr1 has no Specified companion, unlike knr, so 0 here is ambiguous.
    /// </summary>
    public decimal knr1 { get; set; }

    public string kname1 { get; set; }

    public string kapauswahl1 { get; set; }

    public string lohnart { get; set; }

    public string info { get; set; }

    public decimal kalkuliert { get; set; }

    public bool kalkuliertSpecified { get; set; }

    public decimal awert { get; set; }

    public bool awertSpecified { get; set; }

    public decimal lstand { get; set; }

    public bool lstandSpecified { get; set; }

    public decimal sollerlj { get; set; }

    public bool sollerljSpecified { get; set; }

    public decimal sollerla { get; set; }

    public bool sollerlaSpecified { get; set; }

    public decimal deckungj { get; set; }

    public bool deckungjSpecified { get; set; }

    public decimal deckunga { get; set; }

    public bool deckungaSpecified { get; set; }

    public decimal dbfix { get; set; }

    public bool dbfixSpecified { get; set; }

    public decimal dbfixsoll { get; set; }

    public bool dbfixsollSpecified { get; set; }

    public decimal db_nu { get; set; }

    public bool db_nuSpecified { get; set; }

    /// <summary>
    /// From here on most decimals have no flag, so 0 stands for both zero and unset.
    /// </summary>
    public decimal istumsatz { get; set; }

    public decimal istmiete { get; set; }

    public decimal istfremd { get; set; }

    public decimal umsatz { get; set; }

    public decimal umsatz_nu { get; set; }

    public decimal umsatz_fk { get; set; }

    public decimal umsatz_rl { get; set; }

    public decimal umsatz_tz { get; set; }

    public decimal zusmieten { get; set; }

    public decimal leistums { get; set; }

    public decimal prodstd { get; set; }

    public decimal prodlohn { get; set; }

    public decimal zulleist { get; set; }

    public decimal lohnnk { get; set; }

    public decimal reisestd { get; set; }

    public decimal reiselohn { get; set; }

    public decimal reisenk { get; set; }

    public decimal tarzu { get; set; }

    public decimal tarzunk { get; set; }

    public decimal mietk { get; set; }

    public decimal kostnu { get; set; }

    public decimal nu_std { get; set; }

    public decimal fremd { get; set; }

    public decimal kostges { get; set; }

    public decimal rohertrag { get; set; }

    public decimal fa_lb { get; set; }

    public decimal fa_lr { get; set; }

    public decimal db_fk { get; set; }

    public decimal ll_std { get; set; }

    public decimal ges_std { get; set; }

    public decimal llvor { get; set; }

    public decimal llmittpr { get; set; }

    public decimal llvorges { get; set; }

    public decimal lohnabs { get; set; }

    public decimal lohngez { get; set; }

    public decimal lohnrest { get; set; }

    public decimal gvh { get; set; }

    /// <summary>
    /// gvhtyp, vhtyp and uebertyp are ints here, while InvoiceItemForPriorInvoice types gvhtyp and
    /// uebertyp as decimal; an explicit (int) cast from decimal drops the fraction and throws
    /// OverflowException outside the int range.
    /// </summary>
    public int gvhtyp { get; set; }

    public int vhtyp { get; set; }

    public decimal aufproz { get; set; }

    public decimal azmodus { get; set; }

    public string rechkopf { get; set; }

    public string rechschl { get; set; }

    public string zahlbed { get; set; }

    public int uebertyp { get; set; }

    public string docsl { get; set; }

    public decimal docnr { get; set; }

    public decimal udocnr { get; set; }

    public decimal docjahr { get; set; }

    public decimal angjahr { get; set; }

    public decimal angnr { get; set; }

    public decimal aubejahr { get; set; }

    public decimal aubenr { get; set; }

    public string kgr1 { get; set; }

    public string kgr2 { get; set; }

    public string gb1 { get; set; }

    public string gb2 { get; set; }

    public string sab { get; set; }

    public string bauleit { get; set; }

    public string currenc1 { get; set; }

    public string currenc2 { get; set; }

    public string zahlinfo { get; set; }

    public string objektrtf { get; set; }

    public string bestell { get; set; }

    public string zatext1 { get; set; }

    public string zatext2 { get; set; }

    public decimal zaproz1 { get; set; }

    public decimal zaproz2 { get; set; }

    public decimal zadm1 { get; set; }

    public decimal zadm2 { get; set; }

    public decimal lstandhf { get; set; }

    public decimal vhhf { get; set; }

    public decimal fremdhf { get; set; }

    public decimal nuhf { get; set; }

    public decimal reisehf { get; set; }

    public decimal tarzuhf { get; set; }

    public decimal prozauf { get; set; }

    public decimal prozab { get; set; }

    public decimal prozum { get; set; }

    public decimal proztl { get; set; }

    public decimal prozzula { get; set; }

    public decimal rvkenn { get; set; }

    public bool transferlohn { get; set; }

    public bool einzelger { get; set; }

    public decimal hauptaufnr { get; set; }

    public bool opaktiv { get; set; }

    public bool autoausl { get; set; }

    public decimal rvaufdigits { get; set; }

    public int rechzeilen { get; set; }

    public int rechzeilennu { get; set; }

    public int kumeinzeln { get; set; }

    public string datevkto { get; set; }

    public decimal rvmontage { get; set; }

    public bool praemverteil { get; set; }

    public decimal praemproz { get; set; }

    public string kegrupkto { get; set; }

    public bool praemtarzu { get; set; }

    public decimal erfopt { get; set; }

    public bool uservbudget { get; set; }

    /// <summary>
    /// zielktr is one of the few later decimals with a Specified companion.
    /// </summary>
    public decimal zielktr { get; set; }

    public bool zielktrSpecified { get; set; }

    public bool rvaufnrgb2 { get; set; }

    public bool rvaufnrsep { get; set; }

    public string bvlkz { get; set; }

    public decimal atkvhproz { get; set; }

    public decimal atkvhprozeh { get; set; }

    public decimal atkvheh { get; set; }

    public bool sischluss { get; set; }

    public string sitext { get; set; }

    public decimal siproz { get; set; }

    /// <summary>
    /// An int with no flag, so 0 cannot be told apart from unset.
    /// </summary>
    public int nachlvorl_id { get; set; }

    public decimal rvberechopt { get; set; }

    public bool rvsammelnr { get; set; }

    /// <summary>
    /// appusage is an int that, like the earlier decimals, pairs with a Specified flag.
    /// </summary>
    public int appusage { get; set; }

    public bool appusageSpecified { get; set; }

    public string materialcostfiscalaccount { get; set; }

    /// <summary>
    /// A byte array, unlike the string timestamp on InvoiceItemForPriorInvoice; assigning it copies
    /// only the reference, so two instances can share and change one array.
    /// </summary>
    public byte[] timestamp { get; set; }

    public bool zielmengerechpos { get; set; }

    /// <summary>
    /// These four reference strings use PascalCase names, like ProjectNo and ProjectName, while the
    /// rest of the class uses lowercase names; all default to null.
    /// </summary>
    public string ReferenceOrderNo { get; set; }

    public string PurchaseOrderReference { get; set; }

    public string ProjectReference { get; set; }

    public string SalesOrderReference { get; set; }

    /// <summary>
    /// The last decimal and flag pair: entfernung and entfernungSpecified must be set together for
    /// the value to count as present.
    /// </summary>
    public decimal entfernung { get; set; }

    public bool entfernungSpecified { get; set; }
}
