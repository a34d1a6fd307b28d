/*
 * Serializable description of one article import: its name and distributor, where and how the data
 * is fetched (URL, port, directory, credentials, compression, file list), how the text is parsed,
 * when it recurs, and the result of the last run. The parameterless constructor creates empty
 * Files and ArticleImportFieldsAssign lists, so a newly built instance can be filled without null
 * checks on those two. Every other member keeps its type default until set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportDTO : BaseDTO
    {
        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public ArticleImportType ImportType { get; set; }

        [DataMember]
        public Nullable<Int32> DistributorField { get; set; }

        /// <summary>
        /// Unlike Files and ArticleImportFieldsAssign, this list is not created by the constructor
        /// and is null on a new instance.
        /// </summary>
        [DataMember]
        public List<ArticleImportMultiDistributorDTO> MultiDistributor { get; set; }

        [DataMember]
        public Int32 DistributorI3D { get; set; }

        [DataMember]
        public Boolean IsServiceActive { get; set; }

        [DataMember]
        public Boolean State { get; set; }

        [DataMember]
        public List<ArticleImportFieldsAssignDTO> ArticleImportFieldsAssign { get; set; }

        [DataMember]
        public Nullable<DateTime> LastImportDate { get; set; }

        [DataMember]
        public ArticleImportRecurrenceType RecurrenceType { get; set; }

        [DataMember]
        public Nullable<DateTime> RecurrenceTime { get; set; }

        [DataMember]
        public Int32 RecurrenceInterval { get; set; }

        [DataMember]
        public DownloadType DownloadType { get; set; }

        [DataMember]
        public ArticleImportSourceEncoding Encoding { get; set; }

        [DataMember]
        public Boolean FirstRowContainsHeaders { get; set; }

        /// <summary>
        /// Delimiter and decimal characters are enums here, whereas the file, FTP and HTTP source
        /// DTOs carry them as plain strings.
        /// </summary>
        [DataMember]
        public ArticleImportDelimiterCharacter DelimiterCharacter { get; set; }

        [DataMember]
        public ArticleImportDecimalCharacter DecimalCharacter { get; set; }

        [DataMember]
        public String QuoteCharacter { get; set; }

        [DataMember]
        public Boolean UseNewestFile { get; set; }

        [DataMember]
        public String Url { get; set; }

        [DataMember]
        public Boolean UseAuthentication { get; set; }

        [DataMember]
        public String Username { get; set; }

        [DataMember]
        public String Password { get; set; }

        [DataMember]
        public Nullable<Int32> Port { get; set; }

        [DataMember]
        public String Directory { get; set; }

        [DataMember]
        public List<ArticleImportFileNameDTO> Files { get; set; }

        [DataMember]
        public FileCompression FileCompression { get; set; }

        [DataMember]
        public String LastImportResult { get; set; }

        [DataMember]
        public Boolean IsAvailabilityList { get; set; }

        [DataMember]
        public ArticleImportKind ImportKind { get; set; }

        [DataMember]
        public String Notice { get; set; }

        [DataMember]
        public Boolean AllowMultirowsTexte { get; set; }

        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes, so a received
        /// instance can still have null lists if the payload omits them.
        /// </summary>
        public ArticleImportDTO()
        {
            Files = new List<ArticleImportFileNameDTO>();
            ArticleImportFieldsAssign = new List<ArticleImportFieldsAssignDTO>();
        }

        /// <summary>
        /// No Order is set on any member, so DataContractSerializer sorts members alphabetically
        /// and this member's place after the constructor does not change the serialized layout.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> ActivationDate { get; set; }

    }
}
