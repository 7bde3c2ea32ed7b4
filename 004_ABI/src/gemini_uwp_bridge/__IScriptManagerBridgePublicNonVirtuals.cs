/*
 * Controls script recording and playback settings across Windows Runtime. Recording is started,
 * checked and stopped, and three bool setters adjust clearing, document format and result logging
 * before playback.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("68ABA137-2772-3F88-9BE2-66909928F450")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtuals))]
    internal interface __IScriptManagerBridgePublicNonVirtuals
    {
        public bool isRecording();

        public void startRecording();

        /// <summary>
        /// Stops recording using two StorageFile arguments, a destination and a temporary
        /// destination, so the caller must supply both files.
        /// </summary>
        public void stopRecording(global::Windows.Storage.StorageFile destinationFile, global::Windows.Storage.StorageFile tempDestinationFile);

        public void setClearDocumentBeforePlayback(bool clearDoc);

        public void setDocumentFormatBeforePlayback(bool setDocSize);

        public void setShouldLogScriptResults(bool logResults);
    }
}
