// openTRANS 1.0 element classes that the invoice and order classes of this folder use, with only what their XML elements need.
namespace Bradefen.Gateway.OpenTrans1_0.Invoice {
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class REMARK {
        /// <summary>
        /// Written as the element's type attribute; XmlSerializer leaves the attribute out when
        /// this string is null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// XmlText makes this the element's own text content, so REMARK serializes as one element
        /// with an attribute and text and no child elements.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class SPECIAL_TREATMENT_CLASS {
        /// <summary>
        /// Optional type attribute of SPECIAL_TREATMENT_CLASS; a null value writes no attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// Text content of the element, written between its start and end tags.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class INTERNATIONAL_RESTRICTIONS {
        /// <summary>
        /// Optional type attribute; a null value writes no attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// Text content of INTERNATIONAL_RESTRICTIONS, with no child elements around it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class BUYER_PARTY { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class CARD { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class CASH { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class CHECK { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class DEBIT { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class CATALOG_REFERENCE { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class CONTROL_INFO { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class DELIVERY_DATE { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class DELIVERY_PARTY { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class FINAL_DELIVERY_PARTY { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class DELIVERY_REFERENCE { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class PARTY { }
    /// <summary>
    /// XmlSerializer writes and reads each member by its exact name, so renaming or removing a
    /// member changes the XML, and reading text that matches no member fails.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public enum dtPUNIT { BX, C62, CT, DAY, H87, HUR, KGM, LTR, MON, MTR, PCE, PK, PR, SET }
}

namespace Bradefen.Gateway.OpenTrans1_0.Order {
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class BUYER_AID {
        /// <summary>
        /// Type attribute of BUYER_AID; with no Specified companion, only null leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// The identifier text itself, serialized as the element content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class INTERNATIONAL_AID {
        /// <summary>
        /// Type attribute of INTERNATIONAL_AID, omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// Text content carrying the identifier.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class PRICE_FLAG {
        /// <summary>
        /// Type attribute of PRICE_FLAG, omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// Text content of the flag element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class PUBLIC_KEY {
        /// <summary>
        /// Type attribute of PUBLIC_KEY, omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// The key text, written as the element content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class PHONE {
        /// <summary>
        /// An enum attribute can never be null, so typeSpecified alone decides whether
        /// XmlSerializer writes it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public PHONEType type { get; set; }
        /// <summary>
        /// XmlSerializer's Specified convention: when false the type attribute is skipped on
        /// writing, and reading sets it true when the attribute is present. XmlIgnore keeps it out
        /// of the XML itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool typeSpecified { get; set; }
        /// <summary>
        /// Phone number text as element content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    public partial class PAYMENT_TERM {
        /// <summary>
        /// Without a Specified companion this enum attribute is always written, so a PAYMENT_TERM
        /// whose type was never set carries the enum's zero value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public PAYMENT_TERMType type { get; set; }
        /// <summary>
        /// Text content of the payment term element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
}
