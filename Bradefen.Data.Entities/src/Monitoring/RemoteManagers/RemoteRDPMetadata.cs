/*
 * Holds every option of one RDP connection: display, visual effects, sound and shortcut choices,
 * redirection of clipboard, smartcards, printers and drives, a gateway, own credentials and a
 * start program. Most choices are bools defaulting to false or ints defaulting to 0; Port,
 * DisplayResolutionI3D and RemoteConnectionI3D are nullable. The connection is reachable both as
 * RemoteConnectionI3D and as the RemoteConnectionObj reference.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteRDPMetadata : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual int DisplayTypeI3D { get; set; }

        [DataMember]
        public virtual int DisplayColorI3D { get; set; }

        [DataMember]
        public virtual int? DisplayResolutionI3D { get; set; }

        [DataMember]
        public virtual bool UseShowContentOfWindowDragging { get; set; }

        [DataMember]
        public virtual bool UseBitmapCaching { get; set; }

        [DataMember]
        public virtual bool UseDesktopBackground { get; set; }

        [DataMember]
        public virtual bool UseThemes { get; set; }

        [DataMember]
        public virtual bool UseAdjustResolution { get; set; }

        [DataMember]
        public virtual bool UseMenuAndWindowAnimation { get; set; }

        [DataMember]
        public virtual bool UseFontSmoothing { get; set; }

        [DataMember]
        public virtual bool UseDetectConnectionQuality { get; set; }

        [DataMember]
        public virtual int OptionSoundI3D { get; set; }

        [DataMember]
        public virtual int OptionShortcutI3D { get; set; }

        [DataMember]
        public virtual bool UseConsole { get; set; }

        [DataMember]
        public virtual bool UseClipboard { get; set; }

        [DataMember]
        public virtual bool UseSmardcards { get; set; }

        [DataMember]
        public virtual bool UsePrinter { get; set; }

        [DataMember]
        public virtual bool UseDoNotUseNLA { get; set; }

        /// <summary>
        /// Port is int? here, unlike the VNC and Putty metadata, so an unset port stays null
        /// instead of 0.
        /// </summary>
        [DataMember]
        public virtual int? Port { get; set; }

        /// <summary>
        /// UseAllLocalDrives is a single flag; single drives are RemoteRDPLocalDrive rows keyed by
        /// RDPMetadataI3D.
        /// </summary>
        [DataMember]
        public virtual bool UseAllLocalDrives { get; set; }

        [DataMember]
        public virtual int TSGatewayI3D { get; set; }

        [DataMember]
        public virtual string ServerName { get; set; }

        [DataMember]
        public virtual bool UseBypassForLocalAddress { get; set; }

        /// <summary>
        /// Username, Password and DomainName sit beside the UseOwnCredentials flag; nothing here
        /// clears them when the flag is false.
        /// </summary>
        [DataMember]
        public virtual bool UseOwnCredentials { get; set; }

        [DataMember]
        public virtual string Username { get; set; }

        [DataMember]
        public virtual string Password { get; set; }

        [DataMember]
        public virtual string DomainName { get; set; }

        [DataMember]
        public virtual bool UseStartProgramConnection { get; set; }

        [DataMember]
        public virtual string ProgramPathFileName { get; set; }

        [DataMember]
        public virtual string StartFolder { get; set; }
        #endregion

        #region Entities
        /// <summary>
        /// RemoteConnectionObj and RemoteConnectionI3D are set independently; the class itself does
        /// not keep the two in step.
        /// </summary>
        [DataMember]
        public virtual RemoteConnection RemoteConnectionObj { get; set; }
        #endregion
    }
}
