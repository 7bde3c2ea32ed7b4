/*
 * Hands out ApplicationData and its folders and settings containers, caching them in static fields
 * only for the thread recorded by InitializeStorageAPIs. Every getter compares the calling
 * thread's managed ID with that recorded ID. Other threads get a fresh lookup through
 * ApplicationData.Current each time and never touch the fields. The recorded thread reads the
 * cache and refills any entry that is still null.
 */
using System.Threading;
using Windows.Storage;
using Windows.Storage.AccessCache;

namespace gemini_ui
{
    public static class StorageUtils
    {
        /// <summary>
        /// Holds the default 0 until InitializeStorageAPIs runs; all caching in this class is keyed
        /// on it.
        /// </summary>
        private static int _uiThreadID;
        /// <summary>
        /// Cached ApplicationData; each folder and settings field below is filled from it.
        /// </summary>
        private static ApplicationData _current;
        private static StorageFolder _localCacheFolder;
        private static StorageFolder _localFolder;
        private static ApplicationDataContainer _localSettings;
        private static StorageFolder _roamingFolder;
        private static ApplicationDataContainer _roamingSettings;
        private static StorageFolder _sharedLocalFolder;
        private static StorageFolder _temporaryFolder;

        public static ApplicationData Current {
            get {
                // Off the recorded thread no static field is read or written, so the fields are
                // only ever written on the recorded thread.
                if (_uiThreadID != Thread.CurrentThread.ManagedThreadId) {
                    return ApplicationData.Current;
                }
                if (_current == null) {
                    _current = ApplicationData.Current;
                }
                return _current;
            }
        }

        public static StorageFolder LocalCacheFolder {
            get {
                if (_uiThreadID != Thread.CurrentThread.ManagedThreadId) {
                    return ApplicationData.Current.LocalCacheFolder;
                }
                if (_localCacheFolder == null) {
                    // Reads through Current, so on the recorded thread the folder comes from the
                    // cached ApplicationData.
                    _localCacheFolder = Current.LocalCacheFolder;
                }
                return _localCacheFolder;
            }
        }

        public static StorageFolder LocalFolder {
            get {
                if (_uiThreadID != Thread.CurrentThread.ManagedThreadId) {
                    return ApplicationData.Current.LocalFolder;
                }
                if (_localFolder == null) {
                    _localFolder = Current.LocalFolder;
                }
                return _localFolder;
            }
        }

        public static ApplicationDataContainer LocalSettings {
            get {
                if (_uiThreadID != Thread.CurrentThread.ManagedThreadId) {
                    return ApplicationData.Current.LocalSettings;
                }
                if (_localSettings == null) {
                    _localSettings = Current.LocalSettings;
                }
                return _localSettings;
            }
        }

        public static StorageFolder RoamingFolder {
            get {
                if (_uiThreadID != Thread.CurrentThread.ManagedThreadId) {
                    return ApplicationData.Current.RoamingFolder;
                }
                if (_roamingFolder == null) {
                    _roamingFolder = Current.RoamingFolder;
                }
                return _roamingFolder;
            }
        }

        public static ApplicationDataContainer RoamingSettings {
            get {
                if (_uiThreadID != Thread.CurrentThread.ManagedThreadId) {
                    return ApplicationData.Current.RoamingSettings;
                }
                if (_roamingSettings == null) {
                    _roamingSettings = Current.RoamingSettings;
                }
                return _roamingSettings;
            }
        }

        public static StorageFolder SharedLocalFolder {
            get {
                if (_uiThreadID != Thread.CurrentThread.ManagedThreadId) {
                    return ApplicationData.Current.SharedLocalFolder;
                }
                if (_sharedLocalFolder == null) {
                    _sharedLocalFolder = Current.SharedLocalFolder;
                }
                return _sharedLocalFolder;
            }
        }

        public static StorageFolder TemporaryFolder {
            get {
                if (_uiThreadID != Thread.CurrentThread.ManagedThreadId) {
                    return ApplicationData.Current.TemporaryFolder;
                }
                if (_temporaryFolder == null) {
                    _temporaryFolder = Current.TemporaryFolder;
                }
                return _temporaryFolder;
            }
        }

        /// <summary>
        /// Must be called on the thread that should own the cache; calling it again from another
        /// thread moves the cache to that thread and refreshes every field.
        /// </summary>
        public static void InitializeStorageAPIs()
        {
            // Recorded first so that the Current reads below take the cached path on this thread.
            _uiThreadID = Thread.CurrentThread.ManagedThreadId;
            _current = ApplicationData.Current;
            // _current is already set, so each of these lines reuses it instead of calling
            // ApplicationData.Current again.
            _localSettings = Current.LocalSettings;
            _roamingSettings = Current.RoamingSettings;
            _localCacheFolder = Current.LocalCacheFolder;
            _localFolder = Current.LocalFolder;
            _roamingFolder = Current.RoamingFolder;
            _sharedLocalFolder = Current.SharedLocalFolder;
            _temporaryFolder = Current.TemporaryFolder;
        }
    }
}
