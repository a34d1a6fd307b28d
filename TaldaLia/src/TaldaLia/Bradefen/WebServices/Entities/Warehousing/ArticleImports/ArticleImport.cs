/*
 * Data-contract enums describing an article import: its source kind, how the file is fetched and
 * unpacked, how its text is split and decoded, which article fields its columns map to, how often
 * it recurs and which log states it reports. Members marked EnumMember travel through
 * DataContractSerializer under their names as written, so renaming one changes the wire form while
 * renumbering does not. Explicit numbers matter wherever a value is cast to int or char.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    /// <summary>
    /// Values have gaps (0, 1, 6, 9, 10), so a number cannot be derived from position; the
    /// lowercase names none and single are also the serialized names.
    /// </summary>
    [DataContract]
    public enum ArticleImportKind
    {
        [EnumMember]
        none = 0,
        [EnumMember]
        single = 1,
        [EnumMember]
        TechData = 6,
        [EnumMember]
        Wortmann = 9,
        [EnumMember]
        TechDataWithStage = 10,
    }


    /// <summary>
    /// Transfer protocols with fixed numbers 0 to 5; LocalFile is 0 and so the default.
    /// </summary>
    [DataContract]
    public enum DownloadType
    {
        [EnumMember]
        LocalFile = 0,
        [EnumMember]
        Ftp = 1,
        [EnumMember]
        Http = 2,
        [EnumMember]
        Https = 3,
        [EnumMember]
        Sftp = 4,
        [EnumMember]
        Ftps = 5
    }

    /// <summary>
    /// Each member carries a display label in Description; none (0) is the default.
    /// </summary>
    [DataContract]
    public enum FileCompression
    {
        [EnumMember, Description("Keine")]
        none = 0,
        [EnumMember, Description("Zip")]
        Zip = 1,
        [EnumMember, Description("Gz")]
        Gz = 2,
    }

    /// <summary>
    /// Each value is the delimiter's own character code, so casting to char yields it: Tabulator is
    /// 9, Semicolon 59, Comma 44, VerticalSlash 124, Apostrophe 39, e.g. (char)Semicolon is ';'.
    /// </summary>
    [DataContract]
    public enum ArticleImportDelimiterCharacter
    {
        [EnumMember, Description("Tabulator")]
        Tabulator = '\t',
        [EnumMember, Description(";")]
        Semicolon = ';',
        [EnumMember, Description(",")]
        Comma = ',',
        [EnumMember, Description("|")]
        VerticalSlash = '|',
        [EnumMember, Description("'")]
        Apostrophe = '\''
    }

    /// <summary>
    /// Values are the characters themselves, Comma 44 and Dot 46; no member is 0, so a zeroed field
    /// names neither.
    /// </summary>
    [DataContract]
    public enum ArticleImportDecimalCharacter
    {
        [EnumMember, Description(",")]
        Comma = ',',
        [EnumMember, Description(".")]
        Dot = '.'
    }

    /// <summary>
    /// Values are Windows code page numbers, so (int)value is a code page id accepted by
    /// System.Text.Encoding.GetEncoding(int), e.g. 65001 for UTF-8.
    /// </summary>
    [DataContract]
    public enum ArticleImportSourceEncoding
    {
        [EnumMember, Description("UTF8")] UTF8 = 65001,
        [EnumMember, Description("ASCII")] ASCII = 20127,
        [EnumMember, Description("ANSIWindows1252")] ANSIWindows1252 = 1252,
    }

    /// <summary>
    /// Log states numbered 1 to 6; 0 names none.
    /// </summary>
    [DataContract]
    public enum ArticleImportLogState
    {
        [EnumMember]
        DownloadStart = 1,
        [EnumMember]
        DownloadEnd = 2,
        [EnumMember]
        Exception = 3,
        [EnumMember]
        Info = 4,
        [EnumMember]
        ImportStart = 5,
        [EnumMember]
        ImportEnd = 6
    }

    [DataContract]
    public enum ArticleImportOwner
    {
        none,
        Manual,
        Service
    }

    /// <summary>
    /// Has no data-contract attributes; each Description is a wildcard file-name pattern in which *
    /// matches any run of characters, e.g. ABC_MaterialFile_01.txt fits MaterialFile.
    /// </summary>
    public enum ArticleImportTechdataFiles
    {
        [Description("*_MaterialFile_*.txt")]
        MaterialFile,
        [Description("*_CustSpecific_*.txt")]
        CustSpecific,
        [Description("*_CustSpecificQty_*.txt")]
        CustSpecificQty,
        [Description("*_A_*.zip")]
        Compression
    }

    [DataContract]
    public enum ArticleImportWortmanFiles
    {
        [DataMember, Description("productcatalog.csv")]
        Productcatalog,
        [DataMember, Description("content.csv")]
        Content
    }

    /// <summary>
    /// Numbers are explicit and not in declaration order: Availability is 4 though listed late, 24
    /// is unused and the list jumps from 41 to 64. Enum.GetValues sorts by value, so it returns
    /// Availability between RecomendedPrice and Manufacturer.
    /// </summary>
    [DataContract]
    public enum ArticleImportProperty
    {
        [EnumMember, Description("Herst. Code")]
        Code = 1,
        [EnumMember, Description("HEK")]
        PurchasePrice = 2,
        [EnumMember, Description("EVP")]
        RecomendedPrice = 3,
        [EnumMember, Description("Hersteller")]
        Manufacturer = 5,
        [EnumMember, Description("Sprache")]
        Language = 6,
        [EnumMember, Description("EANCODE")]
        EAN = 7,
        [EnumMember, Description("Nachfolger")]
        FollowerArticle = 8,
        [EnumMember, Description("Garantie")]
        Garantee = 9,
        [EnumMember, Description("SpezialEK")]
        SpecialPurchasePrice = 10,
        [EnumMember, Description("SpezialEKgiltBis")]
        SpecialPurchasePriceAvailableUntil = 11,
        [EnumMember, Description("Hoehe")]
        Height = 12,
        [EnumMember, Description("Breite")]
        Width = 13,
        [EnumMember, Description("Laenge")]
        Length = 14,
        [EnumMember, Description("Gewicht")]
        Weight = 15,
        [EnumMember, Description("Datenblatt")]
        Datasheet = 16,
        [EnumMember, Description("Bild")]
        Image = 17,
        [EnumMember, Description("VK")]
        SellPrice = 18,
        [EnumMember, Description("Art-Nr. Distributor")]
        DistributorCode = 19,
        [EnumMember, Description("Hauptartikel")]
        MainArticle = 20,
        [EnumMember, Description("Zubehoerartikel")]
        AdditionalArticle = 21,
        [EnumMember, Description("Text")]
        Text = 22,
        [EnumMember, Description("NettoGewicht")]
        NettoWeight = 23,
        [EnumMember, Description("EGISNummer")]
        EgisNumber = 25,
        [EnumMember, Description("Produktlinie")]
        ProductLine = 26,
        [EnumMember, Description("Listenpreis")]
        Listenprice = 27,
        [EnumMember, Description("Warengruppe")]
        MaterialGroup = 28,
        [EnumMember, Description("1. Unterwarengruppe")]
        SubMaterialGroup1 = 29,
        [EnumMember, Description("2. Unterwarengruppe")]
        SubMaterialGroup2 = 30,
        [EnumMember, Description("Verfuegbarkeit")]
        Availability = 4,
        [EnumMember, Description("Verfuegbarkeit Stk.")]
        AvailabilityAmount = 31,
        /// <summary>
        /// Volume tiers pair up: tier n has amount 30 + 2n and price 31 + 2n, e.g. tier 3 is 36 and
        /// 37.
        /// </summary>
        [EnumMember, Description("EKStaffelMenge1")]
        VolumePurchaseAmount1 = 32,
        [EnumMember, Description("EKStaffelPreis1")]
        VolumePurchasePrice1 = 33,
        [EnumMember, Description("EKStaffelMenge2")]
        VolumePurchaseAmount2 = 34,
        [EnumMember, Description("EKStaffelPreis2")]
        VolumePurchasePrice2 = 35,
        [EnumMember, Description("EKStaffelMenge3")]
        VolumePurchaseAmount3 = 36,
        [EnumMember, Description("EKStaffelPreis3")]
        VolumePurchasePrice3 = 37,
        [EnumMember, Description("EKStaffelMenge4")]
        VolumePurchaseAmount4 = 38,
        [EnumMember, Description("EKStaffelPreis4")]
        VolumePurchasePrice4 = 39,
        [EnumMember, Description("EKStaffelMenge5")]
        VolumePurchaseAmount5 = 40,
        [EnumMember, Description("EKStaffelPreis5")]
        VolumePurchasePrice5 = 41,
        [EnumMember, Description("Mindestbestellmenge")]
        MinimumPurchaseAmount = 64,
    }

    /// <summary>
    /// Implicit numbering: Standard 0, AvailabilityUpdate 1, Accessories 2; inserting a member
    /// shifts every later number.
    /// </summary>
    [DataContract]
    public enum ArticleImportType
    {
        [EnumMember, Description("Standard")]
        Standard,
        [EnumMember, Description("Verfügbarkeit aktualisieren")]
        AvailabilityUpdate,
        [EnumMember, Description("Zubehör Artikel anlegen")]
        Accessories,
    }

    /// <summary>
    /// Recurrence periods numbered 0 to 3; Hourly is the default.
    /// </summary>
    [DataContract]
    public enum ArticleImportRecurrenceType
    {
        [EnumMember]
        Hourly = 0,
        [EnumMember]
        Daily = 1,
        [EnumMember]
        Weekly = 2,
        [EnumMember]
        Monthly = 3,
    }

}
