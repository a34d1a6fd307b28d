using dtCURRENCIES = Bradefen.Gateway.OpenTrans1_0.dtCURRENCIES;
namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class RFQ_INFO {
        
        private string rFQ_IDField;
        
        private string rFQ_DATEField;
        
        private DELIVERY_DATE dELIVERY_DATEField;
        
        private LANGUAGE[] lANGUAGEField;
        
        private MIME_ROOT mIME_ROOTField;
        
        private PARTY1[] pARTIESField;
        
        private ORDER_PARTIES_REFERENCE oRDER_PARTIES_REFERENCEField;
        
        private DOCEXCHANGE_PARTIES_REFERENCE dOCEXCHANGE_PARTIES_REFERENCEField;
        
        private AGREEMENT1[] aGREEMENTField;
        
        private CATALOG_REFERENCE cATALOG_REFERENCEField;
        
        private dtCURRENCIES cURRENCYField;
        
        private PAYMENT pAYMENTField;
        
        private string tERMS_AND_CONDITIONSField;
        
        private string pARTIAL_SHIPMENT_ALLOWEDField;
        
        private TRANSPORT tRANSPORTField;
        
        private INTERNATIONAL_RESTRICTIONS[] iNTERNATIONAL_RESTRICTIONSField;
        
        private MIME1[] mIME_INFOField;
        
        private REMARKS1[] rEMARKSField;
        
        private udxHEADER1 hEADER_UDXField;
        
        public string RFQ_ID {
            get {
                return this.rFQ_IDField;
            }
            set {
                this.rFQ_IDField = value;
            }
        }
        
        public string RFQ_DATE {
            get {
                return this.rFQ_DATEField;
            }
            set {
                this.rFQ_DATEField = value;
            }
        }
        
        public DELIVERY_DATE DELIVERY_DATE {
            get {
                return this.dELIVERY_DATEField;
            }
            set {
                this.dELIVERY_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LANGUAGE", Namespace="http://www.bmecat.org/bmecat/2005")]
        public LANGUAGE[] LANGUAGE {
            get {
                return this.lANGUAGEField;
            }
            set {
                this.lANGUAGEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public MIME_ROOT MIME_ROOT {
            get {
                return this.mIME_ROOTField;
            }
            set {
                this.mIME_ROOTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PARTY", IsNullable=false)]
        public PARTY1[] PARTIES {
            get {
                return this.pARTIESField;
            }
            set {
                this.pARTIESField = value;
            }
        }
        
        public ORDER_PARTIES_REFERENCE ORDER_PARTIES_REFERENCE {
            get {
                return this.oRDER_PARTIES_REFERENCEField;
            }
            set {
                this.oRDER_PARTIES_REFERENCEField = value;
            }
        }
        
        public DOCEXCHANGE_PARTIES_REFERENCE DOCEXCHANGE_PARTIES_REFERENCE {
            get {
                return this.dOCEXCHANGE_PARTIES_REFERENCEField;
            }
            set {
                this.dOCEXCHANGE_PARTIES_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT")]
        public AGREEMENT1[] AGREEMENT {
            get {
                return this.aGREEMENTField;
            }
            set {
                this.aGREEMENTField = value;
            }
        }
        
        public CATALOG_REFERENCE CATALOG_REFERENCE {
            get {
                return this.cATALOG_REFERENCEField;
            }
            set {
                this.cATALOG_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public dtCURRENCIES CURRENCY {
            get {
                return this.cURRENCYField;
            }
            set {
                this.cURRENCYField = value;
            }
        }
        
        public PAYMENT PAYMENT {
            get {
                return this.pAYMENTField;
            }
            set {
                this.pAYMENTField = value;
            }
        }
        
        public string TERMS_AND_CONDITIONS {
            get {
                return this.tERMS_AND_CONDITIONSField;
            }
            set {
                this.tERMS_AND_CONDITIONSField = value;
            }
        }
        
        public string PARTIAL_SHIPMENT_ALLOWED {
            get {
                return this.pARTIAL_SHIPMENT_ALLOWEDField;
            }
            set {
                this.pARTIAL_SHIPMENT_ALLOWEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public TRANSPORT TRANSPORT {
            get {
                return this.tRANSPORTField;
            }
            set {
                this.tRANSPORTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_RESTRICTIONS", Namespace="http://www.bmecat.org/bmecat/2005")]
        public INTERNATIONAL_RESTRICTIONS[] INTERNATIONAL_RESTRICTIONS {
            get {
                return this.iNTERNATIONAL_RESTRICTIONSField;
            }
            set {
                this.iNTERNATIONAL_RESTRICTIONSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable=false)]
        public MIME1[] MIME_INFO {
            get {
                return this.mIME_INFOField;
            }
            set {
                this.mIME_INFOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REMARKS")]
        public REMARKS1[] REMARKS {
            get {
                return this.rEMARKSField;
            }
            set {
                this.rEMARKSField = value;
            }
        }
        
        public udxHEADER1 HEADER_UDX {
            get {
                return this.hEADER_UDXField;
            }
            set {
                this.hEADER_UDXField = value;
            }
        }
    }
}
