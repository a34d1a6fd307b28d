using dtCURRENCIES = Bradefen.Gateway.OpenTrans1_0.dtCURRENCIES;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Bradefen.Gateway.OpenTrans
{
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
	[XmlRoot(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
	[GeneratedCode("xsd", "4.6.1055.0")]
	public class ORDER_HISTORY
	{
		private string oRDER_IDField;
		private string[] aLT_CUSTOMER_ORDER_IDField;
		private string sUPPLIER_ORDER_IDField;
		private string oRDER_DATEField;
		private ORDER_DESCR[] oRDER_DESCRField;
		private string dELIVERYNOTE_IDField;
		private string dELIVERYNOTE_DATEField;
		private AGREEMENT1[] aGREEMENTField;
		private CATALOG_REFERENCE cATALOG_REFERENCEField;

		public string ORDER_ID
		{
			get
			{
				return oRDER_IDField;
			}
			set
			{
				oRDER_IDField = value;
			}
		}

		[XmlElement("ALT_CUSTOMER_ORDER_ID")]
		public string[] ALT_CUSTOMER_ORDER_ID
		{
			get
			{
				return aLT_CUSTOMER_ORDER_IDField;
			}
			set
			{
				aLT_CUSTOMER_ORDER_IDField = value;
			}
		}

		public string SUPPLIER_ORDER_ID
		{
			get
			{
				return sUPPLIER_ORDER_IDField;
			}
			set
			{
				sUPPLIER_ORDER_IDField = value;
			}
		}

		public string ORDER_DATE
		{
			get
			{
				return oRDER_DATEField;
			}
			set
			{
				oRDER_DATEField = value;
			}
		}

		[XmlElement("ORDER_DESCR")]
		public ORDER_DESCR[] ORDER_DESCR
		{
			get
			{
				return oRDER_DESCRField;
			}
			set
			{
				oRDER_DESCRField = value;
			}
		}

		public string DELIVERYNOTE_ID
		{
			get
			{
				return dELIVERYNOTE_IDField;
			}
			set
			{
				dELIVERYNOTE_IDField = value;
			}
		}

		public string DELIVERYNOTE_DATE
		{
			get
			{
				return dELIVERYNOTE_DATEField;
			}
			set
			{
				dELIVERYNOTE_DATEField = value;
			}
		}

		[XmlElement("AGREEMENT")]
		public AGREEMENT1[] AGREEMENT
		{
			get
			{
				return aGREEMENTField;
			}
			set
			{
				aGREEMENTField = value;
			}
		}

		public CATALOG_REFERENCE CATALOG_REFERENCE
		{
			get
			{
				return cATALOG_REFERENCEField;
			}
			set
			{
				cATALOG_REFERENCEField = value;
			}
		}
	}

	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
	[XmlRoot(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
	[GeneratedCode("xsd", "4.6.1055.0")]
	public class INVOICE_ITEM
	{
		private string lINE_ITEM_IDField;
		private PRODUCT_ID pRODUCT_IDField;
		private PRODUCT_FEATURES1[] pRODUCT_FEATURESField;
		private PRODUCT_COMPONENT[] pRODUCT_COMPONENTSField;
		private decimal qUANTITYField;
		private dtPUNIT oRDER_UNITField;
		private PRODUCT_PRICE_FIX pRODUCT_PRICE_FIXField;
		private decimal pRICE_LINE_AMOUNTField;
		private dtCURRENCIES fOREIGN_CURRENCYField;
		private bool fOREIGN_CURRENCYFieldSpecified;
		private decimal eXCHANGE_RATEField;
		private bool eXCHANGE_RATEFieldSpecified;
		private INVOICE_CORRECTION iNVOICE_CORRECTIONField;
		private ORDER_REFERENCE oRDER_REFERENCEField;
		private SUPPLIER_ORDER_REFERENCE sUPPLIER_ORDER_REFERENCEField;
		private CUSTOMER_ORDER_REFERENCE cUSTOMER_ORDER_REFERENCEField;
		private DELIVERY_REFERENCE dELIVERY_REFERENCEField;
		private LOGISTIC_DETAILS lOGISTIC_DETAILSField;
		private ACCOUNTING_INFO aCCOUNTING_INFOField;
		private MIME1[] mIME_INFOField;
		private REMARKS1[] rEMARKSField;
		private udxITEM iTEM_UDXField;
		private INVOICE_ITEMType typeField;
		private bool typeFieldSpecified;

		public string LINE_ITEM_ID
		{
			get
			{
				return lINE_ITEM_IDField;
			}
			set
			{
				lINE_ITEM_IDField = value;
			}
		}

		public PRODUCT_ID PRODUCT_ID
		{
			get
			{
				return pRODUCT_IDField;
			}
			set
			{
				pRODUCT_IDField = value;
			}
		}

		[XmlElement("PRODUCT_FEATURES")]
		public PRODUCT_FEATURES1[] PRODUCT_FEATURES
		{
			get
			{
				return pRODUCT_FEATURESField;
			}
			set
			{
				pRODUCT_FEATURESField = value;
			}
		}

		[XmlArrayItem("PRODUCT_COMPONENT", IsNullable = false)]
		public PRODUCT_COMPONENT[] PRODUCT_COMPONENTS
		{
			get
			{
				return pRODUCT_COMPONENTSField;
			}
			set
			{
				pRODUCT_COMPONENTSField = value;
			}
		}

		public decimal QUANTITY
		{
			get
			{
				return qUANTITYField;
			}
			set
			{
				qUANTITYField = value;
			}
		}

		[XmlElement(Namespace = "http://www.bmecat.org/bmecat/2005")]
		public dtPUNIT ORDER_UNIT
		{
			get
			{
				return oRDER_UNITField;
			}
			set
			{
				oRDER_UNITField = value;
			}
		}

		public PRODUCT_PRICE_FIX PRODUCT_PRICE_FIX
		{
			get
			{
				return pRODUCT_PRICE_FIXField;
			}
			set
			{
				pRODUCT_PRICE_FIXField = value;
			}
		}

		public decimal PRICE_LINE_AMOUNT
		{
			get
			{
				return pRICE_LINE_AMOUNTField;
			}
			set
			{
				pRICE_LINE_AMOUNTField = value;
			}
		}

		public dtCURRENCIES FOREIGN_CURRENCY
		{
			get
			{
				return fOREIGN_CURRENCYField;
			}
			set
			{
				fOREIGN_CURRENCYField = value;
			}
		}

		[XmlIgnore()]
		public bool FOREIGN_CURRENCYSpecified
		{
			get
			{
				return fOREIGN_CURRENCYFieldSpecified;
			}
			set
			{
				fOREIGN_CURRENCYFieldSpecified = value;
			}
		}

		public decimal EXCHANGE_RATE
		{
			get
			{
				return eXCHANGE_RATEField;
			}
			set
			{
				eXCHANGE_RATEField = value;
			}
		}

		[XmlIgnore()]
		public bool EXCHANGE_RATESpecified
		{
			get
			{
				return eXCHANGE_RATEFieldSpecified;
			}
			set
			{
				eXCHANGE_RATEFieldSpecified = value;
			}
		}

		public INVOICE_CORRECTION INVOICE_CORRECTION
		{
			get
			{
				return iNVOICE_CORRECTIONField;
			}
			set
			{
				iNVOICE_CORRECTIONField = value;
			}
		}

		public ORDER_REFERENCE ORDER_REFERENCE
		{
			get
			{
				return oRDER_REFERENCEField;
			}
			set
			{
				oRDER_REFERENCEField = value;
			}
		}

		public SUPPLIER_ORDER_REFERENCE SUPPLIER_ORDER_REFERENCE
		{
			get
			{
				return sUPPLIER_ORDER_REFERENCEField;
			}
			set
			{
				sUPPLIER_ORDER_REFERENCEField = value;
			}
		}

		public CUSTOMER_ORDER_REFERENCE CUSTOMER_ORDER_REFERENCE
		{
			get
			{
				return cUSTOMER_ORDER_REFERENCEField;
			}
			set
			{
				cUSTOMER_ORDER_REFERENCEField = value;
			}
		}

		public DELIVERY_REFERENCE DELIVERY_REFERENCE
		{
			get
			{
				return dELIVERY_REFERENCEField;
			}
			set
			{
				dELIVERY_REFERENCEField = value;
			}
		}

		public LOGISTIC_DETAILS LOGISTIC_DETAILS
		{
			get
			{
				return lOGISTIC_DETAILSField;
			}
			set
			{
				lOGISTIC_DETAILSField = value;
			}
		}

		[XmlElement(Namespace = "http://www.bmecat.org/bmecat/2005")]
		public ACCOUNTING_INFO ACCOUNTING_INFO
		{
			get
			{
				return aCCOUNTING_INFOField;
			}
			set
			{
				aCCOUNTING_INFOField = value;
			}
		}

		[XmlArrayItem("MIME", IsNullable = false)]
		public MIME1[] MIME_INFO
		{
			get
			{
				return mIME_INFOField;
			}
			set
			{
				mIME_INFOField = value;
			}
		}

		[XmlElement("REMARKS")]
		public REMARKS1[] REMARKS
		{
			get
			{
				return rEMARKSField;
			}
			set
			{
				rEMARKSField = value;
			}
		}

		public udxITEM ITEM_UDX
		{
			get
			{
				return iTEM_UDXField;
			}
			set
			{
				iTEM_UDXField = value;
			}
		}

		[XmlAttribute()]
		public INVOICE_ITEMType type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}

		[XmlIgnore()]
		public bool typeSpecified
		{
			get
			{
				return typeFieldSpecified;
			}
			set
			{
				typeFieldSpecified = value;
			}
		}
	}

	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
	[XmlRoot(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
	[GeneratedCode("xsd", "4.6.1055.0")]
	public class INVOICE_CORRECTION
	{
		private INVOICE_REFERENCE iNVOICE_REFERENCEField;
		private dtMLSTRING[] aDJUSTMENT_REASON_DESCRField;
		private string aDJUSTMENT_REASON_CODEField;

		public INVOICE_REFERENCE INVOICE_REFERENCE
		{
			get
			{
				return iNVOICE_REFERENCEField;
			}
			set
			{
				iNVOICE_REFERENCEField = value;
			}
		}

		[XmlElement("ADJUSTMENT_REASON_DESCR")]
		public dtMLSTRING[] ADJUSTMENT_REASON_DESCR
		{
			get
			{
				return aDJUSTMENT_REASON_DESCRField;
			}
			set
			{
				aDJUSTMENT_REASON_DESCRField = value;
			}
		}

		public string ADJUSTMENT_REASON_CODE
		{
			get
			{
				return aDJUSTMENT_REASON_CODEField;
			}
			set
			{
				aDJUSTMENT_REASON_CODEField = value;
			}
		}
	}

	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
	[XmlRoot(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
	[GeneratedCode("xsd", "4.6.1055.0")]
	public class INVOICE_REFERENCE
	{
		private string iNVOICE_IDField;
		private string lINE_ITEM_IDField;
		private string iNVOICE_DATEField;
		private string pOST_DATEField;
		private string rEASON_FOR_TRANSFERField;
		private INVOICE_DESCR[] iNVOICE_DESCRField;
		private INVOICE_REFERENCEType typeField;

		public INVOICE_REFERENCE()
		{
			typeField = INVOICE_REFERENCEType.invoice;
		}

		public string INVOICE_ID
		{
			get
			{
				return iNVOICE_IDField;
			}
			set
			{
				iNVOICE_IDField = value;
			}
		}

		public string LINE_ITEM_ID
		{
			get
			{
				return lINE_ITEM_IDField;
			}
			set
			{
				lINE_ITEM_IDField = value;
			}
		}

		public string INVOICE_DATE
		{
			get
			{
				return iNVOICE_DATEField;
			}
			set
			{
				iNVOICE_DATEField = value;
			}
		}

		public string POST_DATE
		{
			get
			{
				return pOST_DATEField;
			}
			set
			{
				pOST_DATEField = value;
			}
		}

		public string REASON_FOR_TRANSFER
		{
			get
			{
				return rEASON_FOR_TRANSFERField;
			}
			set
			{
				rEASON_FOR_TRANSFERField = value;
			}
		}

		[XmlElement("INVOICE_DESCR")]
		public INVOICE_DESCR[] INVOICE_DESCR
		{
			get
			{
				return iNVOICE_DESCRField;
			}
			set
			{
				iNVOICE_DESCRField = value;
			}
		}

		[XmlAttribute()]
		[DefaultValue(INVOICE_REFERENCEType.invoice)]
		public INVOICE_REFERENCEType type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
	[XmlRoot(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
	[GeneratedCode("xsd", "4.6.1055.0")]
	public class INVOICE_SUMMARY
	{
		private string tOTAL_ITEM_NUMField;
		private decimal nET_VALUE_GOODSField;
		private decimal nET_VALUE_EXTRAField;
		private bool nET_VALUE_EXTRAFieldSpecified;
		private decimal tOTAL_AMOUNTField;
		private ALLOW_OR_CHARGES_FIX aLLOW_OR_CHARGES_FIXField;
		private TAX_DETAILS_FIX[] tOTAL_TAXField;

		[XmlElement(DataType = "integer")]
		public string TOTAL_ITEM_NUM
		{
			get
			{
				return tOTAL_ITEM_NUMField;
			}
			set
			{
				tOTAL_ITEM_NUMField = value;
			}
		}

		public decimal NET_VALUE_GOODS
		{
			get
			{
				return nET_VALUE_GOODSField;
			}
			set
			{
				nET_VALUE_GOODSField = value;
			}
		}

		public decimal NET_VALUE_EXTRA
		{
			get
			{
				return nET_VALUE_EXTRAField;
			}
			set
			{
				nET_VALUE_EXTRAField = value;
			}
		}

		[XmlIgnore()]
		public bool NET_VALUE_EXTRASpecified
		{
			get
			{
				return nET_VALUE_EXTRAFieldSpecified;
			}
			set
			{
				nET_VALUE_EXTRAFieldSpecified = value;
			}
		}

		public decimal TOTAL_AMOUNT
		{
			get
			{
				return tOTAL_AMOUNTField;
			}
			set
			{
				tOTAL_AMOUNTField = value;
			}
		}

		public ALLOW_OR_CHARGES_FIX ALLOW_OR_CHARGES_FIX
		{
			get
			{
				return aLLOW_OR_CHARGES_FIXField;
			}
			set
			{
				aLLOW_OR_CHARGES_FIXField = value;
			}
		}

		[XmlArrayItem("TAX_DETAILS_FIX", IsNullable = false)]
		public TAX_DETAILS_FIX[] TOTAL_TAX
		{
			get
			{
				return tOTAL_TAXField;
			}
			set
			{
				tOTAL_TAXField = value;
			}
		}
	}

	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
	[XmlRoot(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
	[GeneratedCode("xsd", "4.6.1055.0")]
	public class INVOICELIST
	{
		private INVOICELIST_HEADER iNVOICELIST_HEADERField;
		private INVOICELIST_ITEM[] iNVOICELIST_ITEM_LISTField;
		private INVOICELIST_SUMMARY iNVOICELIST_SUMMARYField;
		private typeOPENTRANS_version versionField;

		public INVOICELIST_HEADER INVOICELIST_HEADER
		{
			get
			{
				return iNVOICELIST_HEADERField;
			}
			set
			{
				iNVOICELIST_HEADERField = value;
			}
		}

		[XmlArrayItem("INVOICELIST_ITEM", IsNullable = false)]
		public INVOICELIST_ITEM[] INVOICELIST_ITEM_LIST
		{
			get
			{
				return iNVOICELIST_ITEM_LISTField;
			}
			set
			{
				iNVOICELIST_ITEM_LISTField = value;
			}
		}

		public INVOICELIST_SUMMARY INVOICELIST_SUMMARY
		{
			get
			{
				return iNVOICELIST_SUMMARYField;
			}
			set
			{
				iNVOICELIST_SUMMARYField = value;
			}
		}

		[XmlAttribute()]
		public typeOPENTRANS_version version
		{
			get
			{
				return versionField;
			}
			set
			{
				versionField = value;
			}
		}
	}

	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
	[XmlRoot(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
	[GeneratedCode("xsd", "4.6.1055.0")]
	public class INVOICELIST_INFO
	{
		private string iNVOICELIST_IDField;
		private string iNVOICELIST_DATEField;
		private string rEASON_FOR_TRANSFERField;
		private INVOICELIST_TYPE iNVOICELIST_TYPEField;
		private bool iNVOICELIST_TYPEFieldSpecified;
		private ACCOUNTING_PERIOD aCCOUNTING_PERIODField;
		private LANGUAGE[] lANGUAGEField;
		private MIME_ROOT mIME_ROOTField;
		private PARTY1[] pARTIESField;
		private typePARTY_ID iNVOICE_ISSUER_IDREFField;
		private typePARTY_ID iNVOICE_RECIPIENT_IDREFField;
		private typePARTY_ID bUYER_IDREFField;
		private typePARTY_ID sUPPLIER_IDREFField;
		private typePARTY_ID pAYER_IDREFField;
		private typePARTY_ID rEMITTEE_IDREFField;
		private DOCEXCHANGE_PARTIES_REFERENCE dOCEXCHANGE_PARTIES_REFERENCEField;
		private dtCURRENCIES cURRENCYField;
		private PAYMENT pAYMENTField;
		private string tERMS_AND_CONDITIONSField;
		private ACCOUNTING_INFO aCCOUNTING_INFOField;
		private E_BILLING e_BILLINGField;
		private MIME1[] mIME_INFOField;
		private REMARKS1[] rEMARKSField;
		private udxHEADER1 hEADER_UDXField;

		public INVOICELIST_INFO()
		{
			iNVOICELIST_TYPEField = INVOICELIST_TYPE.collective_invoice;
		}

		public string INVOICELIST_ID
		{
			get
			{
				return iNVOICELIST_IDField;
			}
			set
			{
				iNVOICELIST_IDField = value;
			}
		}

		public string INVOICELIST_DATE
		{
			get
			{
				return iNVOICELIST_DATEField;
			}
			set
			{
				iNVOICELIST_DATEField = value;
			}
		}

		public string REASON_FOR_TRANSFER
		{
			get
			{
				return rEASON_FOR_TRANSFERField;
			}
			set
			{
				rEASON_FOR_TRANSFERField = value;
			}
		}

		public INVOICELIST_TYPE INVOICELIST_TYPE
		{
			get
			{
				return iNVOICELIST_TYPEField;
			}
			set
			{
				iNVOICELIST_TYPEField = value;
			}
		}

		[XmlIgnore()]
		public bool INVOICELIST_TYPESpecified
		{
			get
			{
				return iNVOICELIST_TYPEFieldSpecified;
			}
			set
			{
				iNVOICELIST_TYPEFieldSpecified = value;
			}
		}

		public ACCOUNTING_PERIOD ACCOUNTING_PERIOD
		{
			get
			{
				return aCCOUNTING_PERIODField;
			}
			set
			{
				aCCOUNTING_PERIODField = value;
			}
		}

		[XmlElement("LANGUAGE", Namespace = "http://www.bmecat.org/bmecat/2005")]
		public LANGUAGE[] LANGUAGE
		{
			get
			{
				return lANGUAGEField;
			}
			set
			{
				lANGUAGEField = value;
			}
		}

		[XmlElement(Namespace = "http://www.bmecat.org/bmecat/2005")]
		public MIME_ROOT MIME_ROOT
		{
			get
			{
				return mIME_ROOTField;
			}
			set
			{
				mIME_ROOTField = value;
			}
		}

		[XmlArrayItem("PARTY", IsNullable = false)]
		public PARTY1[] PARTIES
		{
			get
			{
				return pARTIESField;
			}
			set
			{
				pARTIESField = value;
			}
		}

		public typePARTY_ID INVOICE_ISSUER_IDREF
		{
			get
			{
				return iNVOICE_ISSUER_IDREFField;
			}
			set
			{
				iNVOICE_ISSUER_IDREFField = value;
			}
		}

		public typePARTY_ID INVOICE_RECIPIENT_IDREF
		{
			get
			{
				return iNVOICE_RECIPIENT_IDREFField;
			}
			set
			{
				iNVOICE_RECIPIENT_IDREFField = value;
			}
		}

		[XmlElement(Namespace = "http://www.bmecat.org/bmecat/2005")]
		public typePARTY_ID BUYER_IDREF
		{
			get
			{
				return bUYER_IDREFField;
			}
			set
			{
				bUYER_IDREFField = value;
			}
		}

		[XmlElement(Namespace = "http://www.bmecat.org/bmecat/2005")]
		public typePARTY_ID SUPPLIER_IDREF
		{
			get
			{
				return sUPPLIER_IDREFField;
			}
			set
			{
				sUPPLIER_IDREFField = value;
			}
		}

		public typePARTY_ID PAYER_IDREF
		{
			get
			{
				return pAYER_IDREFField;
			}
			set
			{
				pAYER_IDREFField = value;
			}
		}

		public typePARTY_ID REMITTEE_IDREF
		{
			get
			{
				return rEMITTEE_IDREFField;
			}
			set
			{
				rEMITTEE_IDREFField = value;
			}
		}

		public DOCEXCHANGE_PARTIES_REFERENCE DOCEXCHANGE_PARTIES_REFERENCE
		{
			get
			{
				return dOCEXCHANGE_PARTIES_REFERENCEField;
			}
			set
			{
				dOCEXCHANGE_PARTIES_REFERENCEField = value;
			}
		}

		[XmlElement(Namespace = "http://www.bmecat.org/bmecat/2005")]
		public dtCURRENCIES CURRENCY
		{
			get
			{
				return cURRENCYField;
			}
			set
			{
				cURRENCYField = value;
			}
		}

		public PAYMENT PAYMENT
		{
			get
			{
				return pAYMENTField;
			}
			set
			{
				pAYMENTField = value;
			}
		}

		public string TERMS_AND_CONDITIONS
		{
			get
			{
				return tERMS_AND_CONDITIONSField;
			}
			set
			{
				tERMS_AND_CONDITIONSField = value;
			}
		}

		[XmlElement(Namespace = "http://www.bmecat.org/bmecat/2005")]
		public ACCOUNTING_INFO ACCOUNTING_INFO
		{
			get
			{
				return aCCOUNTING_INFOField;
			}
			set
			{
				aCCOUNTING_INFOField = value;
			}
		}

		public E_BILLING E_BILLING
		{
			get
			{
				return e_BILLINGField;
			}
			set
			{
				e_BILLINGField = value;
			}
		}

		[XmlArrayItem("MIME", IsNullable = false)]
		public MIME1[] MIME_INFO
		{
			get
			{
				return mIME_INFOField;
			}
			set
			{
				mIME_INFOField = value;
			}
		}

		[XmlElement("REMARKS")]
		public REMARKS1[] REMARKS
		{
			get
			{
				return rEMARKSField;
			}
			set
			{
				rEMARKSField = value;
			}
		}

		public udxHEADER1 HEADER_UDX
		{
			get
			{
				return hEADER_UDXField;
			}
			set
			{
				hEADER_UDXField = value;
			}
		}
	}
}
