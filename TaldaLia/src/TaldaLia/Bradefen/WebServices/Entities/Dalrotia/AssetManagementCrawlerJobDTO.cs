/*
 * Describes a crawler job for one device and customer, with its type, object kind, result and
 * audit fields, and stores a job-specific parameter as XML bytes. SetParameter serializes any T
 * with XmlSerializer into Parameter, and GetParameter reads it back. Both calls must use the same
 * T, or the stored XML will not match the serializer. JobSucceeded and JobFinishedTimeStamp are
 * nullable, so a job can carry no result yet.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Bradefen.Interfaces;
using Bradefen.Interfaces.Monitoring.Job;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

[DataContract]
public class AssetManagementCrawlerJobDTO : BaseDTO
{
    [DataMember]
    public virtual int DeviceI3D { get; set; }

    [DataMember]
    public virtual int CustomerI3D { get; set; }

    /// <summary>
    /// Holds the XML written by SetParameter; null means no parameter was set, which GetParameter
    /// turns into default(T).
    /// </summary>
    [DataMember]
    public virtual byte[] Parameter { get; set; }

    [DataMember]
    public virtual bool? JobSucceeded { get; set; }

    [DataMember]
    public virtual DateTime? JobFinishedTimeStamp { get; set; }

    [DataMember]
    public virtual AssetManagementCrawlerJobType JobType { get; set; }

    [DataMember]
    public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

    [DataMember]
    public virtual int CreatedByI3D { get; set; }

    [DataMember]
    public virtual DateTime CreatedDate { get; set; }

    [DataMember]
    public virtual string CreatedVersion { get; set; }

    [DataMember]
    public virtual int ChangedByI3D { get; set; }

    [DataMember]
    public virtual DateTime ChangedDate { get; set; }

    [DataMember]
    public virtual string ChangedVersion { get; set; }
}

/// <summary>
/// Helferfunktionen zum Lesen/Schreiben des JobParameters.
/// </summary>
public static class AssetManagementCrawlerJobDTOExtension
{
    /// <summary>
    /// Parameter in den Job schreiben.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="crawlerJob"></param>
    /// <param name="parameter"></param>
    public static void SetParameter<T>(this AssetManagementCrawlerJobDTO crawlerJob, T parameter)
    {
        var serializer = new XmlSerializer(typeof(T));
        using (var parameterStream = new MemoryStream())
        {
            serializer.Serialize(parameterStream, parameter);
            // ToArray copies the written bytes, so the stored array stays valid after the using
            // block disposes the stream.
            crawlerJob.Parameter = parameterStream.ToArray();
        }
    }

    /// <summary>
    /// Parameter aus dem Job lesen.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="crawlerJob"></param>
    /// <returns></returns>
    public static T GetParameter<T>(this AssetManagementCrawlerJobDTO crawlerJob)
    {
        if (crawlerJob.Parameter == null)
        {
            // With no stored bytes this returns null for reference types and zero-like values for
            // value types, without building a serializer.
            return default;
        }

        var serializer = new XmlSerializer(typeof(T));
        using (var parameterStream = new MemoryStream(crawlerJob.Parameter))
        {
            parameterStream.Position = 0;
            // The cast assumes the XML was written for the same T; if it was not, Deserialize
            // throws InvalidOperationException.
            return (T)serializer.Deserialize(parameterStream);
        }
    }
}
