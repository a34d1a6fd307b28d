using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;

namespace Bradefen.Gateway.OpenTrans1_0
{
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType=true)]
	public enum COST_CATEGORY_IDType
	{

		/// <remarks/>
		cost_center,

		/// <remarks/>
		project,

		/// <remarks/>
		work_order,
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType=true)]
	public enum PAYMENT_TERMType
	{

		/// <remarks/>
		unece,

		/// <remarks/>
		other,
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType=true)]
	public enum DELIVERY_DATEType
	{

		/// <remarks/>
		optional,

		/// <remarks/>
		@fixed,
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType=true)]
	public enum PHONEType
	{

		/// <remarks/>
		office,

		/// <remarks/>
		mobile,

		/// <remarks/>
		@private,

		/// <remarks/>
		other,
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlRoot("PRICE_CURRENCY", Namespace="", IsNullable=false)]
	public enum dtCURRENCIES
	{
		ADP,
		AED,
		AFA,
		ALL,
		ANG,
		AOK,
		ARA,
		ATS,
		AUD,
		AWG,
		BBD,
		BDT,
		BEF,
		BGL,
		BHD,
		BIF,
		BMD,
		BND,
		BOB,
		BRC,
		BSD,
		BTN,
		BUK,
		BWP,
		BZD,
		CAD,
		CHF,
		CLF,
		CLP,
		CNY,
		COP,
		CRC,
		CSK,
		CUP,
		CVE,
		CYP,
		DDM,
		DEM,
		DJF,
		DKK,
		DOP,
		DZD,
		ECS,
		EGP,
		ESP,
		ETB,
		EUR,
		FIM,
		FJD,
		FKP,
		FRF,
		GBP,
		GHC,
		GIP,
		GMD,
		GNF,
		GRD,
		GTQ,
		GWP,
		GYD,
		HKD,
		HNL,
		HTG,
		HUF,
		IDR,
		IEP,
		ILS,
		INR,
		IQD,
		IRR,
		ISK,
		ITL,
		JMD,
		JOD,
		JPY,
		KES,
		KHR,
		KMF,
		KPW,
		KRW,
		KWD,
		KYD,
		LAK,
		LBP,
		LKR,
		LRD,
		LSL,
		LUF,
		LYD,
		MAD,
		MGF,
		MNT,
		MOP,
		MRO,
		MTL,
		MUR,
		MVR,
		MWK,
		MXP,
		MYR,
		MZM,
		NGN,
		NIC,
		NLG,
		NOK,
		NPR,
		NZD,
		OMR,
		PAB,
		PEI,
		PGK,
		PHP,
		PKR,
		PLZ,
		PTE,
		PYG,
		QAR,
		ROL,
		RWF,
		SAR,
		SBD,
		SCR,
		SDP,
		SEK,
		SGD,
		SHP,
		SLL,
		SKK,
		SOS,
		SRG,
		STD,
		SUR,
		SVC,
		SYP,
		SZL,
		THB,
		TND,
		TOP,
		TPE,
		TRL,
		TTD,
		TWD,
		TZS,
		UGS,
		USD,
		UYP,
		VEB,
		VND,
		VUV,
		WST,
		YDD,
		YER,
		YUD,
		ZAR,
		ZMK,
		ZRZ,
		ZWD,
	}
}
