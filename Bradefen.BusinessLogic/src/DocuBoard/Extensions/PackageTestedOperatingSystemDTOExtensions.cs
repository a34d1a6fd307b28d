/*
 * Converts a GarteRex tested-operating-system DTO for a deployable package into the Bradefen
 * DocuBoard DTO. It copies version, architecture and name, and it links the result to the package
 * version id the caller passes in.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Bradefen.Core;
using Bradefen.Core.AppInstaller.DTOs;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.DocuBoard.Custom;
using Bradefen.Shared.Extensions.NetCore;
using Bradefen.WebServices.Core.Entities.Updates.Core;
using Newtonsoft.Json;
using GarteRex.WebServices;
using BradefenCustomDTOs = Bradefen.Data.WebServices.DocuBoard.Custom;

namespace Bradefen.BusinessLogic.DocuBoard.Extensions;

public static class PackageTestedOperatingSystemDTOExtensions
{
    public static Bradefen.Data.WebServices.DocuBoard.PackageTestedOperatingSystemDTO MapToBradefenDTO(this GarteRex.WebServices.Core.Entities.DeployablePackages.TestedOperatingSystemDTO dto, int versionI3D)
    {
        return new Bradefen.Data.WebServices.DocuBoard.PackageTestedOperatingSystemDTO()
        {
            Version = dto.Version,
            Architecture = dto.Architecture,
            Name = dto.Name,
            PackageVersionID = versionI3D,
            InstallErrors = dto.InstallErrors.Select(x =>
            {
                // Each install error goes through its own MapToBradefenDTO overload with 0 as the
                // argument, so only the top-level object carries versionI3D; that object's own I3D
                // is also fixed at 0.
                return x.MapToBradefenDTO(0);
            }).ToList(),
            I3D = 0,
        };
    }
}
