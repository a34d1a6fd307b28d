// openTRANS 2.1 / BMEcat 2005 element classes that the generated classes of this folder use.
// Each carries only what its XML element needs: the multi-language texts (lang + text) derive from dtMLSTRING.
namespace Bradefen.Gateway.OpenTrans {
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ACADEMIC_TITLE : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ADDRESS_REMARKS : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class AGREEMENT_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ALLOWED_VALUE_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ALLOWED_VALUE_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ALLOWED_VALUE_SHORTNAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ALLOW_OR_CHARGE_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ALLOW_OR_CHARGE_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class AREA_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class AREA_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class BOXNO : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CATALOG_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CITY : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CLASSIFICATION_GROUP_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CLASSIFICATION_GROUP_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CLASSIFICATION_GROUP_NOTE : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CLASSIFICATION_GROUP_REMARK : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CLASSIFICATION_GROUP_SHORTNAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CLASSIFICATION_SYSTEM_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CLASSIFICATION_SYSTEM_FULLNAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CLASSIFICATION_SYSTEM_LEVEL_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CONTACT_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CONTACT_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class COUNTRY : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class DEPARTMENT : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class DESCRIPTION_LONG : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class DESCRIPTION_SHORT : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class EXEMPTION_REASON : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FDESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FIRST_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FNAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FORMULA_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FORMULA_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FT_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FT_GROUP_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FT_GROUP_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FT_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FT_NOTE : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FT_REMARK : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FT_SHORTNAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FT_SYMBOL : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FVALUE : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FVALUE_DETAILS : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class GROUP_DESCRIPTION : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class GROUP_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class GROUP_SYSTEM_DESCRIPTION : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class GROUP_SYSTEM_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class INVOICE_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class IPP_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class IPP_OPERATION_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class IPP_PARAM_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class JURISDICTION : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class KEYWORD : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class MANUFACTURER_TYPE_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class MEANS_OF_TRANSPORT_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class MIME_ALT : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class MIME_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class MIME_ROOT : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class MIME_SOURCE : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class NAME2 : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class NAME3 : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ORDER_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PACKAGE_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PACKING_UNIT_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PARAMETER_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PARAMETER_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PREDEFINED_CONFIG_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PREDEFINED_CONFIG_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class REFERENCE_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class REFERENCE_FEATURE_GROUP_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class SEGMENT : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class SOURCE_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class STATE : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class STEP_DESCR_LONG : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class STEP_DESCR_SHORT : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class STEP_HEADER : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class STREET : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class SYNONYM : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class TITLE : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class TRANSPORT_REMARK : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class UNIT_DESCR : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class UNIT_NAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class UNIT_SHORTNAME : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class VALUE_TEXT : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ZIP : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ZIPBOX : dtMLSTRING { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ARTICLE_STATUS : dtMLSTRING {
        /// <summary>
        /// This string attribute sits on top of the inherited multi-language text. XmlSerializer
        /// leaves it out when it is null and leaves it null when the input has no type attribute,
        /// so an absent type and an unset type look the same.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PRODUCT_STATUS : dtMLSTRING {
        /// <summary>
        /// No list of allowed values is enforced, so any string from the document is kept. That
        /// includes an empty one when the input has type="".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class REMARKS : dtMLSTRING {
        /// <summary>
        /// XmlAttribute is given no name, so the XML attribute is named exactly after the property.
        /// Renaming this property renames the attribute on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class typePARTY_ID {
        /// <summary>
        /// Each element becomes its own instance, so two identifiers with different type values are
        /// two separate objects. Nothing here merges or de-duplicates them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// XmlText maps the element's character content to this string, so an element with type="x"
        /// and content 123 reads as type "x" and Value "123".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class SUPPLIER_PID {
        /// <summary>
        /// The attribute and the text are independent: a supplier id without a type reads with type
        /// null and still keeps its Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// The identifier is kept as a string, so leading zeros such as 00123 survive a round trip,
        /// which a numeric property would lose.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class BUYER_PID {
        /// <summary>
        /// The shape matches SUPPLIER_PID, but this is a different class. XmlSerializer chooses the
        /// class from the declared member type, not from the content, so the two cannot be swapped
        /// without changing that member.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// This class does no trimming or format check; the text the reader produces is stored as
        /// it is.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class BUYER_AID {
        /// <summary>
        /// Like the other type attributes in this file, this one is a free string. Comparing it
        /// against expected values is case-sensitive.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// The identifier text is held unchanged, with no link between it and the type attribute
        /// beside it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class INTERNATIONAL_PID {
        /// <summary>
        /// type is not checked against Value, so an identifier and a scheme name that do not fit
        /// each other are stored exactly as given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// This is the element content as text; any validation of the identifier's format happens
        /// only where something inspects it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class INTERNATIONAL_AID {
        /// <summary>
        /// This class has the same attribute-plus-text layout as INTERNATIONAL_PID but is a
        /// separate type. Values have to be copied member by member between the two.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// The string can be empty or null with no error at this level.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class IPP_SUPPLIER_PID {
        /// <summary>
        /// A free-string attribute; an absent attribute leaves null and a null value is not
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// Content text of the element, stored without conversion.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PHONE {
        /// <summary>
        /// A free string, so any label the sender uses passes through unchecked.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// Kept as text, so spaces, plus signs and separators in a number such as +49 30 123 stay
        /// exactly as received.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FAX {
        /// <summary>
        /// Mirrors PHONE's type attribute, as a separate class with no shared base.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// Kept as text, like the phone number, with no normalisation.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PUBLIC_KEY {
        /// <summary>
        /// A free-string attribute with no check against the content's form.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// Key material stays in whatever text form the sender used, with no decoding here. The
        /// base64Binary class below differs in this respect: it does turn its text into bytes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PRICE_FLAG {
        /// <summary>
        /// A free-string attribute; absent on input means null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// This is a string even when the content is boolean-like. XML Schema booleans allow true,
        /// false, 1 and 0, so "1" and "true" arrive as different strings and must be compared with
        /// that in mind.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class SPECIAL_TREATMENT_CLASS {
        /// <summary>
        /// Free-string attribute, stored as read.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// Content text, stored without conversion or checks.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PAYMENT_TERM {
        /// <summary>
        /// The attribute is plain text, so any term category the sender writes is accepted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// The term text is held as one string; nothing here splits or parses it into days or
        /// amounts.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CONTACT_ROLE {
        /// <summary>
        /// This attribute is a string, not CONTACT_ROLEType1, so values outside that enum's four
        /// members (administrative, commercial, special, technical) are accepted here without
        /// error.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// Content text of the role element, stored as read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FILE_HASH_VALUE {
        /// <summary>
        /// A free-string attribute; nothing here checks that it matches the form of Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string type { get; set; }
        /// <summary>
        /// Hash text is compared as a string, so the same digest written as AB12 and as ab12 will
        /// not be equal under an ordinal comparison.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PACKAGE_ID {
        /// <summary>
        /// The class has content text only and no attribute members. XmlSerializer ignores any
        /// attribute on the input element (reporting it through its UnknownAttribute event), and it
        /// is lost when the object is written again.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class IPP_URI {
        /// <summary>
        /// This is a string, not System.Uri, so a malformed address deserializes without error. It
        /// fails only when something parses it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FREF {
        /// <summary>
        /// A text-only element, stored exactly as read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ARTICLE_TYPE {
        /// <summary>
        /// Text only; unlike the enum-typed values below, any content is accepted.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PARTY_ROLE {
        /// <summary>
        /// The single text member holds the role as read, with no restriction to a fixed list.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PARTY_ROLE1 {
        /// <summary>
        /// The same single text member as PARTY_ROLE but a separate type. No conversion between the
        /// two is defined in this file.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class IPP_PRODUCTCONFIG_IDREF {
        /// <summary>
        /// This is a plain string, not XmlSerializer's IDREF data type. The class neither checks
        /// nor resolves the reference; the string is only the identifier.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class IPP_PRODUCTLIST_IDREF {
        /// <summary>
        /// Like IPP_PRODUCTCONFIG_IDREF, this is an unresolved identifier string.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PARAMETER_UNIT {
        /// <summary>
        /// This is a string, not dtPUNIT, so unit codes outside that enum's 14 members are accepted
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class IPP_TYPE {
        /// <summary>
        /// Text only; the content is not checked against any list.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class IPP_OPERATION_TYPE {
        /// <summary>
        /// Text only, stored as read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PARAMETER_ORIGIN {
        /// <summary>
        /// Text only, stored as read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class STARTVALUE {
        /// <summary>
        /// Start and end are separate strings, with no check that the start is not past the end.
        /// Compared as strings, "10" sorts before "9", so range checks need parsed values.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ENDVALUE {
        /// <summary>
        /// Held as text like STARTVALUE; an empty or missing end value is not detected here.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class TIME_BASE {
        /// <summary>
        /// Text only; nothing here interprets the time unit it names.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class typeCLASSIFICATION_GROUP_ID {
        /// <summary>
        /// XmlSerializer writes this attribute only while typeSpecified is true; otherwise whatever
        /// type holds is ignored.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public typeCLASSIFICATION_GROUP_IDType type { get; set; }
        /// <summary>
        /// XmlSerializer recognises a bool named after a member plus Specified: on write it decides
        /// whether that member is emitted, and on read it is set to true when the attribute is
        /// present. XmlIgnore stops it from becoming an attribute itself. Setting type without
        /// setting this to true drops the attribute silently.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool typeSpecified { get; set; }
        /// <summary>
        /// The content text of the group id, independent of whether the type attribute was present.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public string Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class base64Binary {
        /// <summary>
        /// DataType base64Binary makes XmlSerializer decode the text to bytes on read and encode it
        /// on write: the bytes 1, 2, 3 are written as AQID. Invalid base64 makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")] public byte[] Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class LANGUAGE {
        /// <summary>
        /// The @ lets the C# keyword default be the property name, and the attribute name is given
        /// explicitly as "default". As a bool with no Specified partner, it is always written, as
        /// default="false" when unset, and an absent attribute reads as false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("default")] public bool @default { get; set; }
        /// <summary>
        /// The content must match a dtLANG member name exactly. "deu" reads, but "DEU" or "de"
        /// makes Deserialize throw InvalidOperationException. An unset Value writes "bul", because
        /// that is the zero member.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()] public dtLANG Value { get; set; }
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute("typeMLSTRING00050", Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class typeMLSTRING00050 : dtMLSTRING {
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute("typeMLSTRING00080", Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class typeMLSTRING00080 : dtMLSTRING {
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute("typeMLSTRING00250", Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class typeMLSTRING00250 : dtMLSTRING {
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute("typeMLSTRING06000", Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class typeMLSTRING06000 : dtMLSTRING {
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute("typeMLSTRING64000", Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class typeMLSTRING64000 : dtMLSTRING {
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute("typeMLSTRING00050", Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class typeMLSTRING000501 : dtMLSTRING {
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute("typeMLSTRING64000", Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class typeMLSTRING640001 : dtMLSTRING {
    }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class ACCOUNTING_INFO { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class ACCOUNTING_PERIOD { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class AGREEMENTDATETIME { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class AGREEMENT_REF { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class ALLOW_OR_CHARGE_VALUE { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class AREA_REFS { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class ARTICLE_PRICE_DETAILS { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class AUTHENTIFICATION { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class BANK_ACCOUNT { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class BANK_CODE { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class BUYERADDRESS { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class BUYER_PARTY { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CATALOGDATETIME { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CONFIG_FORMULAS { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class CONFIG_INFO { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class CONTACT { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class DELIVERY_TIMES { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class DISPATCHNOTIFICATION_HEADER { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class DISPATCHNOTIFICATION_SUMMARY { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FT_ALLOWED_VALUES { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FT_FACET { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class FT_VALUES { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class INVOICELIST_HEADER { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class INVOICE_ORIGINAL { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class INVOICE_PARTY { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class INTERNATIONAL_RESTRICTIONS { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class IPP_PARAM { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class IPP_USER_INFO { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class LEGAL_INFO { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PARAMETER { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class PARTIAL_DELIVERY_LIST { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class PAYMENT { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class PRODUCT_PRICE_DETAILS { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class RFQ_HEADER { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class RFQ_SUMMARY { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class SHIPMENT_PARTIES { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class SUPPLIERADDRESS { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class SUPPLIER_ORDER_REFERENCE { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class SUPPLIER_PARTY { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class TIME_FOR_PAYMENT { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class udxCATALOGGROUP { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class udxCLASSGROUP { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class udxHEADER { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class udxHEADERHEADER_UDX_WAG { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class udxITEM { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public partial class udxPRODUCT { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class XML_SIGNATURE { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class VERIFICATION_ATTACHMENT { }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public partial class VERIFICATION_XMLREPORT { }
    /// <summary>
    /// XmlSerializer writes enum values as their member names. A field of this type that is never
    /// set holds allowance, the zero member, because the enum has no "none" value.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum ALLOW_OR_CHARGEType { allowance, surcharge }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum AOC_ORDER_UNITS_COUNTType { @fixed, percentage }
    /// <summary>
    /// All ten names, including those with underscores such as base_product and diff_orderunit, are
    /// the exact wire text. others has the ordinal 9.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum ARTICLE_REFERENCEType { accessories, base_product, consists_of, diff_orderunit, followup, mandatory, similar, select, sparepart, others }
    /// <summary>
    /// The member list and order are identical to ARTICLE_REFERENCEType, so casting through int
    /// maps each value to the same name. Reordering either enum breaks that, whereas conversion by
    /// name with Enum.Parse does not depend on order.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum PRODUCT_REFERENCEType { accessories, base_product, consists_of, diff_orderunit, followup, mandatory, similar, select, sparepart, others }
    /// <summary>
    /// The values are root 0, node 1 and leaf 2, so an unset field reads as root.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum CATALOG_STRUCTUREType { root, node, leaf }
    /// <summary>
    /// Here node is 0 and leaf is 1, the reverse of MAPPING_LEVEL, where leaf is 0. An int cast
    /// between the two swaps their meanings.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum CLASSIFICATION_GROUPType { node, leaf }
    /// <summary>
    /// The CONTACT_ROLE class's type attribute is a string and does not use this enum. Only members
    /// typed with this enum are limited to these four names.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum CONTACT_ROLEType1 { administrative, commercial, special, technical }
    /// <summary>
    /// This enum has a single member, so any other text fails the read, and the zero value is
    /// always standard.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum INVOICE_ITEMType { standard }
    /// <summary>
    /// The same four members in the same order as ORDERType, but as a separate type; values can be
    /// converted by name or by int cast while the orders match.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum RFQType { standard, express, release, consignment }
    /// <summary>
    /// A single member, invoice; any other text throws during deserialization.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum INVOICE_REFERENCEType { invoice }
    /// <summary>
    /// standard is 0, so an unset order type is written as standard.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum ORDERType { standard, express, release, consignment }
    /// <summary>
    /// constant is 0 and function is 1; an unset field reads as constant.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum TERMType { constant, function }
    /// <summary>
    /// univalent is the zero member, so an unset valency reads as univalent.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum FT_VALENCY { univalent, multivalent }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum FT_DATATYPE { boolean, date, datetime, @float, integer, @string, time }
    /// <summary>
    /// approximate is 0, so a value never assigned serializes as approximate, not exact.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum FVALUE_TYPE { approximate, exact }
    /// <summary>
    /// A single member; the underscore in collective_invoice is part of the wire text.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum INVOICELIST_TYPE { collective_invoice }
    /// <summary>
    /// A single member, single; no other text can be read into this type.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum INVOICE_COVERAGE { single }
    /// <summary>
    /// Its member has the same name, invoice, as INVOICE_REFERENCEType's, but the two are distinct
    /// types with no implicit conversion.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum INVOICE_TYPE { invoice }
    /// <summary>
    /// leaf is 0 and node is 1, the reverse of CLASSIFICATION_GROUPType.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum MAPPING_LEVEL { leaf, node }
    /// <summary>
    /// exclusive is 0 and inclusive is 1, so an unset mapping type reads as exclusive.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum MAPPING_TYPE { exclusive, inclusive }
    /// <summary>
    /// The eight names are the exact wire text, and data_sheet, the zero member, is what an unset
    /// field holds.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum MIME_PURPOSE { data_sheet, detail, icon, logo, normal, others, safety_data_sheet, thumbnail }
    /// <summary>
    /// A duplicate of MIME_PURPOSE with the same members in the same order, but a distinct type.
    /// Assigning one to the other needs a cast or a name-based conversion.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum MIME_PURPOSE1 { data_sheet, detail, icon, logo, normal, others, safety_data_sheet, thumbnail }
    /// <summary>
    /// Each member name is the exact text on the wire, so it must keep this spelling for reading
    /// and writing to match.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum PARAMETER_MEANING { authentification, context, data, identification, operation, result }
    /// <summary>
    /// A single member, nondistinct, which is also the default of any field of this type.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum PART_SELECTION_TYPE { nondistinct }
    /// <summary>
    /// A single member, partial; any other content throws during deserialization.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum PREDEFINED_CONFIG_COVERAGE { partial }
    /// <summary>
    /// configurable is 0 here but 1 in ARTICLE_CATEGORY, and product has no counterpart there, so
    /// these two enums cannot be converted by int cast.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum PRODUCT_CATEGORY { configurable, instance, product }
    /// <summary>
    /// The members are article 0, configurable 1 and instance 2; conversion from PRODUCT_CATEGORY
    /// has to go by name, and product has no match.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum ARTICLE_CATEGORY { article, configurable, instance }
    /// <summary>
    /// contract is the zero member, so an unset product type is written as contract.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum PRODUCT_TYPE { contract, license, physical, service }
    /// <summary>
    /// complete is 0 and partial is 1; an unset field reads as complete.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum REMITTANCEADVICE_TYPE { complete, partial }
    /// <summary>
    /// A single member whose underscore is part of the wire text.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum STEP_INTERACTION_TYPE { force_userinput }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum T_NEW_CATALOGARTICLEMode { @new }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum T_NEW_CATALOGARTICLE_TO_CATALOGGROUP_MAPMode { @new }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum T_NEW_CATALOGPRODUCTMode { @new }
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAPMode { @new }
    /// <summary>
    /// A single member, update, which is also the default value.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum T_UPDATE_PRICESARTICLEMode { update }
    /// <summary>
    /// The same single update member as T_UPDATE_PRICESARTICLEMode, as a separate type.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum T_UPDATE_PRICESPRODUCTMode { update }
    /// <summary>
    /// The values are new 0, update 1 and delete 2, so an unset mode reads as new.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum T_UPDATE_PRODUCTSARTICLEMode { @new, update, delete }
    /// <summary>
    /// delete is 1 here but 2 in T_UPDATE_PRODUCTSARTICLEMode, so an int cast between the mode
    /// enums changes the operation.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum T_UPDATE_PRODUCTSARTICLE_TO_CATALOGGROUP_MAPMode { @new, delete }
    /// <summary>
    /// Same members and order as T_UPDATE_PRODUCTSARTICLEMode: new 0, update 1, delete 2.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum T_UPDATE_PRODUCTSPRODUCTMode { @new, update, delete }
    /// <summary>
    /// Same members as the ARTICLE map mode, with new 0 and delete 1.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum T_UPDATE_PRODUCTSPRODUCT_TO_CATALOGGROUP_MAPMode { @new, delete }
    /// <summary>
    /// The 29 three-letter codes are listed alphabetically up to tur, followed by zho and jpn. A
    /// member inserted in the middle shifts the ordinals of every later one, which matters wherever
    /// values are stored as ints.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum dtLANG { bul, ces, dan, deu, ell, eng, est, fin, fra, gle, hrv, hun, ita, lav, lit, mlt, nld, nor, pol, por, ron, rus, slk, slv, spa, swe, tur, zho, jpn }
    /// <summary>
    /// The same 29 members in the same order as dtLANG but a distinct type, so LANGUAGE.Value
    /// accepts only dtLANG.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum dtLANG1 { bul, ces, dan, deu, ell, eng, est, fin, fra, gle, hrv, hun, ita, lav, lit, mlt, nld, nor, pol, por, ron, rus, slk, slv, spa, swe, tur, zho, jpn }
    /// <summary>
    /// The 14 codes must match case-sensitively: PCE reads, but pce makes Deserialize throw
    /// InvalidOperationException. BX, the zero member, is what an unset unit holds.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public enum dtPUNIT { BX, C62, CT, DAY, H87, HUR, KGM, LTR, MON, MTR, PCE, PK, PR, SET }
    /// <summary>
    /// IncludeInSchema=false keeps this enum out of exported schemas. For XmlSerializer's choice
    /// identifiers, member names must match the element names of the choice, so renaming a member
    /// changes which element it selects.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IncludeInSchema=false)]
    public enum ItemChoiceType { VALUE_IDREF, VALUE_RANGE, VALUE_SIMPLE, VALUE_TEXT }
    /// <summary>
    /// The two members must stay spelled exactly as the element names FT_UNIT and FT_UNIT_IDREF.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IncludeInSchema=false)]
    public enum ItemChoiceType1 { FT_UNIT, FT_UNIT_IDREF }
    /// <summary>
    /// Identical to ItemChoiceType1, but a separate type, so each can be bound to its own member
    /// without conflict.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IncludeInSchema=false)]
    public enum ItemChoiceType2 { FT_UNIT, FT_UNIT_IDREF }
    /// <summary>
    /// Three element names; the zero member, DOCUMENT_CREATOR_IDREF, is the value an unset choice
    /// field holds.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IncludeInSchema=false)]
    public enum Item1ChoiceType { DOCUMENT_CREATOR_IDREF, SUPPLIER, SUPPLIER_IDREF }
    /// <summary>
    /// The members are the element names AGREEMENT_END_DATE, AGREEMENT_START_DATE and DATETIME,
    /// with AGREEMENT_END_DATE at ordinal 0.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IncludeInSchema=false)]
    public enum ItemsChoiceType { AGREEMENT_END_DATE, AGREEMENT_START_DATE, DATETIME }
}
