// Stand-in for the small types of the CodeMeter licensing dongle runtime API: the entry handle,
// the option and error enums and the entry data record.
namespace CodeMeter;

/// <summary>Handle of an opened licence entry; the stand-in never hands one out.</summary>
public class HCMSysEntry
{
}

public enum CmAccessOption
{
    LocalLan,
}

public enum CmGetInfoOption
{
    EntryData,
}

public enum ErrorCodes
{
    CMERROR_NO_ERROR = 0,
    CMERROR_INVALID_HANDLE,
    CMERROR_ENTRY_NOT_FOUND,
}

/// <summary>One data record of a licence entry.</summary>
public class CmEntryData
{
    public uint Ctrl { get; set; }

    public byte[] Data { get; set; }
}
