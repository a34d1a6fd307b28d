/*
 * One version of a driver, tied to its driver by DriverI3D, with optional file metadata and
 * release date and two collections linking it to models and operating systems.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;

public class AssetManagementDriverDepotDriverVersion : BaseEntity
{
    public virtual int DriverI3D { get; set; }
    public virtual string Name { get; set; }
    public virtual string Description { get; set; }
    /// <summary>
    /// FileGuid, FileSize and FileUpdateDate are all nullable, so a version can exist with no file
    /// attached; CreatedDate and CreatedBy are always required.
    /// </summary>
    public virtual Guid? FileGuid { get; set; }
    public virtual long? FileSize { get; set; }
    public virtual DateTime? FileUpdateDate { get; set; }
    public virtual DateTime? ReleaseDate { get; set; }
    public virtual DateTime CreatedDate { get; set; }
    public virtual int CreatedBy { get; set; }
    public virtual IList<AssetManagementDriverDepotModel> Models { get; set; }
    public virtual IList<AssetManagementDriverDepotOperatingSystem> OperatingSystems { get; set; }
}
