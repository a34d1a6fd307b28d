/*
 * Maps the MandatoryExtended entity onto the single table "Mandant" with FluentNHibernate, so
 * NHibernate knows which column backs each property when it loads, inserts or updates a row. The
 * constructor only records the mapping: it declares the key, the table, one Map call per scalar
 * property and one lazy many-to-one reference to the country entity. FluentNHibernate runs this
 * constructor while building its configuration, before any session exists. Every property is
 * declared nullable, so schema generated from this map lets each column hold NULL.
 */
using Bradefen.Data.Entities.Administration.MandatoryArea;
using Bradefen.Data.Entities.Administration.MasterData;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.MandatoryArea;

/// <summary>
/// Deriving from ClassMap of MandatoryExtended is what lets FluentNHibernate find this mapping when
/// it scans the assembly for class maps; nothing else needs to call it.
/// </summary>
public class MandatoryExtendedMaps : ClassMap<MandatoryExtended>
{
    /// <summary>
    /// All mapping work happens here, and each Map call adds one column binding; the call order
    /// carries no rule, so a new column can be added anywhere in the list.
    /// </summary>
    public MandatoryExtendedMaps()
    {
        // I3D is the identifier, so sessions identify and cache a row by this value; no generator
        // is named, so FluentNHibernate's default for the property type applies.
        this.Id(m => m.I3D);
        // The table name is given explicitly because the class name differs from the table; all
        // columns below live in this one table.
        this.Table("Mandant");

        // Length sets the size NHibernate uses for the column in generated schema and for the
        // parameter; nothing in this class checks a value's length before it is written.
        this.Map(m => m.Mandator).Column("Mandant").Length(255).Nullable();
        this.Map(m => m.Address).Column("Anschrift").Length(255).Nullable();
        this.Map(m => m.CommercialRegister).Column("HRB").Length(20).Nullable();
        this.Map(m => m.CommercialRegisterAt).Column("Bei").Length(60).Nullable();
        this.Map(m => m.BusinessLeader).Column("Geschaeftsfuehrer").Length(255).Nullable();
        this.Map(m => m.Telephone).Column("Tel").Length(22).Nullable();
        this.Map(m => m.Telefax).Column("Fax").Length(22).Nullable();
        this.Map(m => m.Mail).Column("EMail").Length(255).Nullable();
        this.Map(m => m.Hompage).Column("WWW").Length(255).Nullable();
        // Four bank slots follow the same pattern: the word One to Four in the property name pairs
        // with the digit 1 to 4 in the column name, for name, code and account.
        this.Map(m => m.BankOne).Column("Bank1").Length(60).Nullable();
        this.Map(m => m.BankOneBankCode).Column("BLZ1").Length(40).Nullable();
        this.Map(m => m.BankOneAccount).Column("Konto1").Length(40).Nullable();
        this.Map(m => m.BankTwo).Column("Bank2").Length(60).Nullable();
        this.Map(m => m.BankTwoBankCode).Column("BLZ2").Length(40).Nullable();
        this.Map(m => m.BankTwoAccount).Column("Konto2").Length(40).Nullable();
        this.Map(m => m.Headline).Column("Kopfzeile").Length(100).Nullable();
        this.Map(m => m.TaxIDNumber).Column("UStID").Length(20).Nullable();
        this.Map(m => m.BankThree).Column("Bank3").Length(60).Nullable();
        this.Map(m => m.BankThreeBankCode).Column("BLZ3").Length(40).Nullable();
        this.Map(m => m.BankThreeAccount).Column("Konto3").Length(40).Nullable();
        this.Map(m => m.BankFour).Column("Bank4").Length(60).Nullable();
        this.Map(m => m.BankFourBankCode).Column("BLZ4").Length(40).Nullable();
        this.Map(m => m.BankFourAccount).Column("Konto4").Length(40).Nullable();
        // Bank1L to Bank4L have no Length, so they take NHibernate's default for their property
        // type; they pair with the four bank slots above.
        this.Map(m => m.BankOnePrint).Column("Bank1L").Nullable();
        this.Map(m => m.BankTwoPrint).Column("Bank2L").Nullable();
        this.Map(m => m.BankThreePrint).Column("Bank3L").Nullable();
        this.Map(m => m.BankFourPrint).Column("Bank4L").Nullable();
        this.Map(m => m.State).Column("Status").Nullable();
        // Land holds the country's foreign key, and LazyLoad gives the entity a proxy, so the
        // country row is read only when Country is first used, which needs an open session at that
        // time.
        this.References(r => r.Country).Column("Land").LazyLoad();
        // Street, postal code, city and post-office-box fields are mapped as plain columns,
        // separate from the composite Address column above.
        this.Map(m => m.TaxNumber).Column("UmstNr").Length(30).Nullable();
        this.Map(m => m.Street).Column("Strasse").Length(80).Nullable();
        this.Map(m => m.PostalCode).Column("PLZ").Length(10).Nullable();
        this.Map(m => m.City).Column("Ort").Length(60).Nullable();
        this.Map(m => m.PostalCodePOB).Column("PLZPostfach").Length(10).Nullable();
        this.Map(m => m.POB).Column("Postfach").Length(20).Nullable();
        // IBAN and BIC columns repeat the four-slot numbering, so slot 3, for example, spans
        // Bank3, BLZ3, Konto3, IBAN3, BIC3 and Inhaber3.
        this.Map(m => m.BankOneIBAN).Column("IBAN1").Length(40).Nullable();
        this.Map(m => m.BankOneBIC).Column("BIC1").Length(40).Nullable();
        this.Map(m => m.BankTwoIBAN).Column("IBAN2").Length(40).Nullable();
        this.Map(m => m.BankTwoBIC).Column("BIC2").Length(40).Nullable();
        this.Map(m => m.BankThreeIBAN).Column("IBAN3").Length(40).Nullable();
        this.Map(m => m.BankThreeBIC).Column("BIC3").Length(40).Nullable();
        this.Map(m => m.BankFourIBAN).Column("IBAN4").Length(40).Nullable();
        this.Map(m => m.BankFourBIC).Column("BIC4").Length(40).Nullable();
        // Owner columns are capped at 27 characters, smaller than the other bank text fields.
        this.Map(m => m.BankOneOwner).Column("Inhaber1").Length(27).Nullable();
        this.Map(m => m.BankTwoOwner).Column("Inhaber2").Length(27).Nullable();
        this.Map(m => m.BankThreeOwner).Column("Inhaber3").Length(27).Nullable();
        this.Map(m => m.BankFourOwner).Column("Inhaber4").Length(27).Nullable();
        // ESR is a single column, not one per slot.
        this.Map(m => m.ESR).Column("BankFuerESRVerwenden").Nullable();
        this.Map(m => m.BankOnePostalCode).Column("Bank1PLZ").Length(10).Nullable();
        this.Map(m => m.BankOneCity).Column("Bank1Ort").Length(60).Nullable();
        this.Map(m => m.BankTwoPostalCode).Column("Bank2PLZ").Length(10).Nullable();
        this.Map(m => m.BankTwoCity).Column("Bank2Ort").Length(60).Nullable();
        this.Map(m => m.BankThreePostalCode).Column("Bank3PLZ").Length(10).Nullable();
        this.Map(m => m.BankThreeCity).Column("Bank3Ort").Length(60).Nullable();
        this.Map(m => m.BankFourPostalCode).Column("Bank4PLZ").Length(10).Nullable();
        this.Map(m => m.BankFourCity).Column("Bank4Ort").Length(60).Nullable();
        // Bank1Index to Bank4Index keep the same digit pairing at 25 characters each.
        this.Map(m => m.BankOneIndex).Column("Bank1Index").Length(25).Nullable();
        this.Map(m => m.BankTwoIndex).Column("Bank2Index").Length(25).Nullable();
        this.Map(m => m.BankThreeIndex).Column("Bank3Index").Length(25).Nullable();
        this.Map(m => m.BankFourIndex).Column("Bank4Index").Length(25).Nullable();
        // Default and HRBorHRA have no Length and map with the default for their property types.
        this.Map(m => m.Default).Column("Standard").Nullable();
        this.Map(m => m.HRBorHRA).Column("HRBOderHRA").Nullable();
        this.Map(m => m.SepaIdentificationNumber).Column("SepaIdentificationNumber").Nullable();
        // CustomerI3D is a plain mapped value and not a References call, so NHibernate loads no
        // related entity for it and enforces no link.
        this.Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        // At 4000 characters CompanyInfo is the longest sized text column here.
        this.Map(m => m.CompanyInfo).Column("CompanyInfo").Length(4000).Nullable();
        // A length of int.MaxValue tells NHibernate to treat these eight columns as unbounded
        // large values; picture one uses the column "Bild" without a digit, while its layout
        // columns below use "Bild1".
        this.Map(m => m.PictureOne).Column("Bild").Length(int.MaxValue).Nullable();
        this.Map(m => m.PictureTwo).Column("Bild2").Length(int.MaxValue).Nullable();
        this.Map(m => m.PictureThree).Column("Bild3").Length(int.MaxValue).Nullable();
        this.Map(m => m.PictureFour).Column("Bild4").Length(int.MaxValue).Nullable();
        this.Map(m => m.PictureFive).Column("Bild5").Length(int.MaxValue).Nullable();
        this.Map(m => m.PictureSix).Column("Bild6").Length(int.MaxValue).Nullable();
        this.Map(m => m.PictureSeven).Column("Bild7").Length(int.MaxValue).Nullable();
        this.Map(m => m.PictureEight).Column("Bild8").Length(int.MaxValue).Nullable();
        // Each of the eight pictures has five layout columns, namely width, height, centered,
        // stretched and proportional, again numbered 1 to 8.
        this.Map(m => m.PictureOneWidth).Column("Bild1Breite").Nullable();
        this.Map(m => m.PictureOneHeight).Column("Bild1Hoehe").Nullable();
        this.Map(m => m.PictureOneCenter).Column("Bild1Zentriert").Nullable();
        this.Map(m => m.PictureOneStretched).Column("Bild1Gestreckt").Nullable();
        this.Map(m => m.PictureOneProportional).Column("Bild1Proportional").Nullable();
        this.Map(m => m.PictureTwoWidth).Column("Bild2Breite").Nullable();
        this.Map(m => m.PictureTwoHeight).Column("Bild2Hoehe").Nullable();
        this.Map(m => m.PictureTwoCenter).Column("Bild2Zentriert").Nullable();
        this.Map(m => m.PictureTwoStretched).Column("Bild2Gestreckt").Nullable();
        this.Map(m => m.PictureTwoProportional).Column("Bild2Proportional").Nullable();
        this.Map(m => m.PictureThreeWidth).Column("Bild3Breite").Nullable();
        this.Map(m => m.PictureThreeHeight).Column("Bild3Hoehe").Nullable();
        this.Map(m => m.PictureThreeCenter).Column("Bild3Zentriert").Nullable();
        this.Map(m => m.PictureThreeStretched).Column("Bild3Gestreckt").Nullable();
        this.Map(m => m.PictureThreeProportional).Column("Bild3Proportional").Nullable();
        this.Map(m => m.PictureFourWidth).Column("Bild4Breite").Nullable();
        this.Map(m => m.PictureFourHeight).Column("Bild4Hoehe").Nullable();
        this.Map(m => m.PictureFourCenter).Column("Bild4Zentriert").Nullable();
        this.Map(m => m.PictureFourStretched).Column("Bild4Gestreckt").Nullable();
        this.Map(m => m.PictureFourProportional).Column("Bild4Proportional").Nullable();
        this.Map(m => m.PictureFiveWidth).Column("Bild5Breite").Nullable();
        this.Map(m => m.PictureFiveHeight).Column("Bild5Hoehe").Nullable();
        this.Map(m => m.PictureFiveCenter).Column("Bild5Zentriert").Nullable();
        this.Map(m => m.PictureFiveStretched).Column("Bild5Gestreckt").Nullable();
        this.Map(m => m.PictureFiveProportional).Column("Bild5Proportional").Nullable();
        this.Map(m => m.PictureSixWidth).Column("Bild6Breite").Nullable();
        this.Map(m => m.PictureSixHeight).Column("Bild6Hoehe").Nullable();
        this.Map(m => m.PictureSixCenter).Column("Bild6Zentriert").Nullable();
        this.Map(m => m.PictureSixStretched).Column("Bild6Gestreckt").Nullable();
        this.Map(m => m.PictureSixProportional).Column("Bild6Proportional").Nullable();
        this.Map(m => m.PictureSevenWidth).Column("Bild7Breite").Nullable();
        this.Map(m => m.PictureSevenHeight).Column("Bild7Hoehe").Nullable();
        this.Map(m => m.PictureSevenCenter).Column("Bild7Zentriert").Nullable();
        this.Map(m => m.PictureSevenStretched).Column("Bild7Gestreckt").Nullable();
        this.Map(m => m.PictureSevenProportional).Column("Bild7Proportional").Nullable();
        this.Map(m => m.PictureEightWidth).Column("Bild8Breite").Nullable();
        this.Map(m => m.PictureEightHeight).Column("Bild8Hoehe").Nullable();
        this.Map(m => m.PictureEightCenter).Column("Bild8Zentriert").Nullable();
        this.Map(m => m.PictureEightStretched).Column("Bild8Gestreckt").Nullable();
        this.Map(m => m.PictureEightProportional).Column("Bild8Proportional").Nullable();
        // Farbe1 to Farbe3 carry no Length, so their size comes from the property type.
        this.Map(m => m.ColorOne).Column("Farbe1").Nullable();
        this.Map(m => m.ColorTwo).Column("Farbe2").Nullable();
        this.Map(m => m.ColorThree).Column("Farbe3").Nullable();
        // The three add-on texts are capped at 500 characters, while the RTF column that follows
        // has no Length and takes the default for its type.
        this.Map(m => m.TextOneAddOn).Column("Zusatztext1").Length(500).Nullable();
        this.Map(m => m.TextTwoAddOn).Column("Zusatztext2").Length(500).Nullable();
        this.Map(m => m.TextThreeAddOn).Column("Zusatztext3").Length(500).Nullable();
        this.Map(m => m.RTFAddOn).Column("ZusatztextRTF").Nullable();
        // Left and top position columns complete each picture's layout, two per picture.
        this.Map(m => m.PictureOneLeft).Column("Bild1Links").Nullable();
        this.Map(m => m.PictureOneTop).Column("Bild1Oben").Nullable();
        this.Map(m => m.PictureTwoLeft).Column("Bild2Links").Nullable();
        this.Map(m => m.PictureTwoTop).Column("Bild2Oben").Nullable();
        this.Map(m => m.PictureThreeLeft).Column("Bild3Links").Nullable();
        this.Map(m => m.PictureThreeTop).Column("Bild3Oben").Nullable();
        this.Map(m => m.PictureFourLeft).Column("Bild4Links").Nullable();
        this.Map(m => m.PictureFourTop).Column("Bild4Oben").Nullable();
        this.Map(m => m.PictureFiveLeft).Column("Bild5Links").Nullable();
        this.Map(m => m.PictureFiveTop).Column("Bild5Oben").Nullable();
        this.Map(m => m.PictureSixLeft).Column("Bild6Links").Nullable();
        this.Map(m => m.PictureSixTop).Column("Bild6Oben").Nullable();
        this.Map(m => m.PictureSevenLeft).Column("Bild7Links").Nullable();
        this.Map(m => m.PictureSevenTop).Column("Bild7Oben").Nullable();
        // Picture eight closes the Bild1 to Bild8 series; a ninth picture would need its data,
        // layout and position columns mapped here too.
        this.Map(m => m.PictureEightLeft).Column("Bild8Links").Nullable();
        this.Map(m => m.PictureEightTop).Column("Bild8Oben").Nullable();
    }
}
