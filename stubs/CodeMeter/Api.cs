// Stand-in for CodeMeter.Api, the entry point of the CodeMeter licensing dongle runtime.
// No dongle runtime exists here: every access finds no licence entry and reports an error,
// so nothing is ever granted.
namespace CodeMeter;

public class Api
{
    private ErrorCodes _lastError = ErrorCodes.CMERROR_NO_ERROR;

    /// <summary>Opens access to a licence entry; there is none, so returns null and records the error.</summary>
    public HCMSysEntry CmAccess(CmAccessOption option, CmAccess access)
    {
        _lastError = ErrorCodes.CMERROR_ENTRY_NOT_FOUND;
        return null;
    }

    public ErrorCodes CmGetLastErrorCode() => _lastError;

    public string CmGetLastErrorText()
    {
        return _lastError == ErrorCodes.CMERROR_NO_ERROR
            ? "No error."
            : "No CodeMeter runtime or licence entry is available (firm code/product code not found).";
    }

    /// <summary>Reads information of an entry; without an opened entry there is nothing to read.</summary>
    public object CmGetInfo(HCMSysEntry entry, CmGetInfoOption option)
    {
        if (entry == null)
        {
            _lastError = ErrorCodes.CMERROR_INVALID_HANDLE;
        }
        return Array.Empty<CmEntryData>();
    }
}
