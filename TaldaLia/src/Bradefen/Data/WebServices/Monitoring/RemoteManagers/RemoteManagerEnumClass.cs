/*
 * Collects the enums that the remote connection DTOs use for connection type, credential and
 * setting source, and Putty, RDP and web options. Every enum starts with a member worth 0, which
 * is the value an unset enum property holds, so a freshly created DTO reads as None, or as
 * TS_PERF_DISABLE_NOTHING for the flags enum.
 */
namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    /// <summary>
    /// Has no members besides nested enums, so each enum is named through it, as in
    /// RemoteManagerEnumClass.RemoteTypes.
    /// </summary>
    public class RemoteManagerEnumClass
    {
        public enum RemoteAuthenticationModes
        {
            None = 0,
            UnKnown = 1,
            BasicAuthentication = 2,
            FormBasedAuthentication = 3

        }

        /// <summary>
        /// RemoteSettingTypes below has the same four names with the same values, so a cast by
        /// value maps each name to its counterpart.
        /// </summary>
        public enum RemoteCredentialTypes
        {
            None = 0,
            Inherit = 1,
            Custom = 2,
            Group = 3
        }

        public enum RemoteSettingConnectionTypes
        {
            None = 0,
            SSH = 1,
            Telnet = 2,
            Rlogin = 3,
            RAW = 4
        }

        /// <summary>
        /// The values are positions, not bit depths. For example, HighColor16Bit is 3 and
        /// TrueColor24Bit is 4.
        /// </summary>
        public enum RemoteSettingDisplayColors
        {
            None = 0,
            Colors256 = 1,
            HighColor15Bit = 2,
            HighColor16Bit = 3,
            TrueColor24Bit = 4,
            HighestQuality32Bit = 5,
        }

        public enum RemoteSettingDisplayResolutions
        {
            None = 0,
            Resolution640_480 = 1,
            Resolution800_600 = 2,
            Resolution1024_768 = 3,
            Resolution1280_1024 = 4,
            Resolution1400_1050 = 5
        }

        public enum RemoteSettingDisplayTypes
        {
            None = 0,
            Tab = 1,
            Window = 2,
            Fullscreen = 3,
            FullscreenSpan = 4,
            FullscreenNative = 5,
        }

        /// <summary>
        /// Matches RemoteSettingDisplayTypes for values 0 to 4 but has no FullscreenNative, so a 5
        /// cast into this enum names no member.
        /// </summary>
        public enum RemoteSettingDisplays
        {
            None = 0,
            Tab = 1,
            Window = 2,
            Fullscreen = 3,
            FullscreenSpan = 4
        }

        public enum RemoteSettingOptionShortcuts
        {
            None = 0,
            OnThisComputer = 1,
            OnRemoteComputer = 2,
            OnlyInFullScreenMode = 3,
        }

        public enum RemoteSettingOptionSounds
        {
            None = 0,
            OnThisComputer = 1,
            OnRemoteComputer = 2,
            NotPlay = 3,
        }

        public enum RemoteSettingPopupHandlings
        {
            None = 0,
            Normal = 1,
            Blocked = 2,
            NewWindows = 3,
            NewTab = 4
        }

        /// <summary>
        /// Auto takes the value 1, so the values are offset from the version numbers: SSHVersion1
        /// is 2 and SSHVersion2 is 3.
        /// </summary>
        public enum RemoteSettingSSHVersions
        {
            None = 0,
            Auto = 1,
            SSHVersion1 = 2,
            SSHVersion2 = 3
        }

        public enum RemoteSettingTSGateways
        {
            None = 0,
            AutomaticallyDetectSettings = 1,
            DoNotUse = 2,
            UseTheseSettings = 3
        }

        /// <summary>
        /// Every member except the zero one is a distinct power of two, so options combine with
        /// bitwise OR. For example, TS_PERF_DISABLE_WALLPAPER (1) with TS_PERF_DISABLE_THEMING (8)
        /// gives 9. The members are not listed in value order, and 0x40 is 64.
        /// </summary>
        [System.Flags]
        public enum PerfomanceOptions : int
        {
            TS_PERF_DISABLE_CURSOR_SHADOW = 32,
            TS_PERF_DISABLE_CURSORSETTINGS = 0x40,
            TS_PERF_DISABLE_FULLWINDOWDRAG = 2,
            TS_PERF_DISABLE_MENUANIMATIONS = 4,
            /// <summary>
            /// The empty combination. HasFlag with it returns true for any value, so test it by
            /// equality instead.
            /// </summary>
            TS_PERF_DISABLE_NOTHING = 0,
            TS_PERF_DISABLE_THEMING = 8,
            TS_PERF_DISABLE_WALLPAPER = 1,
            TS_PERF_ENABLE_FONT_SMOOTHING = 128,
            TS_PERF_ENABLE_DESKTOP_COMPOSITION = 256
        }

        public enum RemoteSettingTypes
        {
            None = 0,
            Inherit = 1,
            Custom = 2,
            Group = 3
        }

        public enum RemoteTypes
        {
            None = 0,
            ExternalApplication = 1,
            PuttyConnection = 2,
            RDPConnection = 3,
            VNCConnection = 4,
            WebConnection = 5
        }
    }
}
