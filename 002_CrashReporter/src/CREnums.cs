namespace CrashReporter
{
    /// <summary>
    /// Error codes of the last CrashReporter call, returned by CRClient.GetCRLastError.
    /// </summary>
    public enum ERROR_CR
    {
        ERROR_CR_SUCCESS = 0,
        ERROR_CR_NOT_INITIALIZED,
        ERROR_CR_OPTED_OUT,
        ERROR_CR_USER_OPTED_OUT,
        ERROR_CR_LOCALE_NOT_SUPPORTED,
        ERROR_CR_PARAMETERS_NOT_VAILD,
        ERROR_CR_PRODUCT_SET_ALWAYS,
        ERROR_CR_CD_BAD_LENGTH,
        ERROR_CR_CD_FILE_OPERATION_FAILED,
        ERROR_CR_CLEAR_USER_SETTING_FAILED
    }

    /// <summary>
    /// The user's choice for sending crash reports; ERROR when it cannot be read.
    /// </summary>
    public enum USER_PREFERENCES
    {
        NEVER,
        ASK,
        ALWAYS,
        ERROR
    }

    /// <summary>
    /// The button that closed the crash dialog; Nothing while it is open.
    /// </summary>
    public enum CRDialogResult
    {
        None,
        Nothing,
        SendReport,
        DontSend,
        DontAskDontSend
    }
}
