using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices
{
    /// <summary>
    /// The display strings are shown to users as they stand. Kinds is a static field shared by all
    /// callers, so any change to it at run time is seen everywhere.
    /// </summary>
    public class ZugferdKindHelpers
    {
        /// <summary>
        /// When updating to newer versions of ZUGFeRD, be sure to update this list to easily get back the list of available options
        /// </summary>
        public static List<KeyValuePair<ZugferdKind, string>> Kinds = new List<KeyValuePair<ZugferdKind, string>>()
        {
            new KeyValuePair<ZugferdKind,string>(ZugferdKind.ZUGFeRD_1_0, "ZUGFeRD 1.0 (basic)"),
            new KeyValuePair<ZugferdKind,string>(ZugferdKind.ZUGFeRD_XInvoice_1_2, "XRechnung 1.2 (gültig bis 31.12.2020)"),
            new KeyValuePair<ZugferdKind,string>(ZugferdKind.ZUGFeRD_XInvoice_2_0, "XRechnung 2.0 (gültig ab 01.01.2021)"),
            new KeyValuePair<ZugferdKind,string>(ZugferdKind.ZUGFeRD_XInvoice_2_2, "XRechnung 2.2 (gültig ab 01.08.2022)"),
            new KeyValuePair<ZugferdKind,string>(ZugferdKind.ZUGFeRD_XInvoice_2_3_1, "XRechnung 2.3.1 (gültig ab 01.08.2023)")
        };

        /// <summary>
        /// When updating to the next XRechnung version, reference and modify this.
        /// </summary>
        public static ZugferdKind NewestActiveZugferdVersion { get { return ZugferdKind.ZUGFeRD_XInvoice_2_2; } }
    }
}
