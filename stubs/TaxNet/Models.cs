// Stand-in for the TaxNet models (TaxNet client of the Iranian tax system, "سامانه مودیان"): the invoice
// that frmSendFactorInTaxPayers sends and the answer of every call, with the fields the form sets or reads.
// Field names are those of the tax system's invoice (header, items, payments); null fields are left out
// of the JSON that is sent. Also compiled into the tax-system stand-in (Server/).
using System.Collections.Generic;

namespace TaxNet.Models
{
    // The answer of a call: xState is false when the call failed (xMessage says why); xData holds the
    // named values of the answer.
    public class ResponseModel
    {
        public bool xState { get; set; }
        public string xMessage { get; set; }
        public Dictionary<string, string> xData { get; set; } = new Dictionary<string, string>();
    }

    public class Invoice
    {
        public InvoiceHeader xHeader { get; set; }
        public List<InvoiceBody> xBodys { get; set; }
        public List<InvoicePayment> xPayments { get; set; }
    }

    public class InvoiceHeader
    {
        public string Taxid { get; set; }        // tax id (see TaxId.cs)
        public long? Indatim { get; set; }       // invoice time, Unix ms
        public long? Indati2m { get; set; }      // creation time, Unix ms
        public int? Inty { get; set; }           // invoice type
        public string Inno { get; set; }         // invoice serial
        public string Irtaxid { get; set; }      // tax id of the invoice referred to (Ins > 1)
        public int? Inp { get; set; }            // pattern
        public int? Ins { get; set; }            // subject: 1 original, 2 correction, 3 cancellation, 4 return
        public string Tins { get; set; }         // seller's economic code
        public int? Tob { get; set; }            // buyer type
        public string Bid { get; set; }          // buyer's national id
        public string Tinb { get; set; }         // buyer's economic code
        public string Sbc { get; set; }          // seller's branch code
        public string Bpc { get; set; }          // buyer's postal code
        public string Bbc { get; set; }          // buyer's branch code
        public int? Ft { get; set; }             // flight type
        public string Bpn { get; set; }          // buyer's passport number
        public string Scln { get; set; }         // customs licence number
        public string Scc { get; set; }          // customs code
        public string Cdcn { get; set; }         // customs declaration number
        public int? Cdcd { get; set; }           // customs declaration date, days since 1970-01-01
        public string Crn { get; set; }          // registration number
        public string Billid { get; set; }       // subscription number
        public long? Tprdis { get; set; }        // total before discount
        public long? Tdis { get; set; }          // total discount
        public long? Tadis { get; set; }         // total after discount
        public long? Tvam { get; set; }          // total VAT
        public decimal? Todam { get; set; }      // total other duties and levies
        public long? Tbill { get; set; }         // total of the invoice
        public decimal? Tonw { get; set; }       // total net weight
        public decimal? Torv { get; set; }       // total rial value
        public decimal? Tocv { get; set; }       // total currency value
        public int? Setm { get; set; }           // settlement method
        public long? Cap { get; set; }           // paid in cash
        public long? Insp { get; set; }          // paid on credit
        public long? Tvop { get; set; }          // total VAT share of the contract
        public long? Tax17 { get; set; }         // tax of article 17
    }

    public class InvoiceBody
    {
        public string Sstid { get; set; }        // goods/service id
        public string Sstt { get; set; }         // goods/service description
        public decimal? Am { get; set; }         // amount
        public string Mu { get; set; }           // unit of measure code
        public decimal? Nw { get; set; }         // net weight
        public decimal? Fee { get; set; }        // unit price
        public decimal? Cfee { get; set; }       // unit price in currency
        public string Cut { get; set; }          // currency
        public decimal? Exr { get; set; }        // exchange rate
        public decimal? Ssrv { get; set; }       // rial value
        public decimal? Sscv { get; set; }       // currency value
        public long? Prdis { get; set; }         // price before discount
        public long? Dis { get; set; }           // discount
        public long? Adis { get; set; }          // price after discount
        public decimal? Vra { get; set; }        // VAT rate, percent
        public long? Vam { get; set; }           // VAT amount
        public string Odt { get; set; }          // other duty: subject
        public long? Odr { get; set; }           // other duty: rate
        public long? Odam { get; set; }          // other duty: amount
        public string Olt { get; set; }          // other legal levy: subject
        public long? Olr { get; set; }           // other legal levy: rate
        public long? Olam { get; set; }          // other legal levy: amount
        public long? Consfee { get; set; }       // making charge
        public long? Spro { get; set; }          // seller's profit
        public long? Bros { get; set; }          // commission
        public long? Tcpbs { get; set; }         // total making charge, profit and commission
        public long? Cop { get; set; }           // cash share of the payment
        public long? Vop { get; set; }           // VAT share of the payment
        public string Bsrn { get; set; }         // buyer's registration number
        public long? Tsstam { get; set; }        // total of the line
    }

    public class InvoicePayment
    {
        public string Iinn { get; set; }         // switch number
        public string Acn { get; set; }          // acceptor number
        public string Trmn { get; set; }         // terminal number
        public string Trn { get; set; }          // tracking number
        public long? Pdt { get; set; }           // payment time, Unix ms
        public string Pid { get; set; }          // payer's id
        public string Pcn { get; set; }          // payer's card number
        public int? Pmt { get; set; }            // payment method
    }
}
