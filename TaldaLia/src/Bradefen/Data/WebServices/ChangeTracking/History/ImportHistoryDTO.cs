/*
 * Serializable record of one import: who created it and when, the ImportKind, and two
 * name-plus-bytes pairs for the import file and the imported file.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.ChangeTracking.History;

[DataContract]
public class ImportHistoryDTO : BaseDTO
{
    [DataMember]
    public int CreatedByI3D { get; set; }

    [DataMember]
    public DateTime? CreatedDate { get; set; }

    [DataMember]
    public string CreatedVersion { get; set; }

    [DataMember]
    public Interfaces.ChangeTracking.History.ImportKind ImportKind { get; set; }

    [DataMember]
    public string ImportFileName { get; set; }

    /// <summary>
    /// DataContractSerializer writes byte arrays as base64 text in XML, so the payload grows by
    /// about a third.
    /// </summary>
    [DataMember]
    public byte[] ImportFileData { get; set; }

    [DataMember]
    public string ImportedFileName { get; set; }

    [DataMember]
    public byte[] ImportedFileData { get; set; }
}
