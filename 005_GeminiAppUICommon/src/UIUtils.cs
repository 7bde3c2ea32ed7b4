using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;

namespace GeminiAppUICommon
{
    /// <summary>
    /// App-wide UI helpers: localized strings, and the lock that keeps two operations from
    /// writing into the same folder at once.
    /// </summary>
    public sealed class UIUtils
    {
        public static UIUtils Instance { get; } = new UIUtils();

        private readonly FolderLock _rootLock = new FolderLock();

        private UIUtils()
        {
        }

        public string GetLocalizedString(string key)
        {
            return LocalizationUtils.GetLocalizedString(key);
        }

        public FolderLock GetRootCouldBeLocked()
        {
            return _rootLock;
        }
    }

    /// <summary>
    /// One lock per folder path. With wait set, TryLockAsync waits until the folder is free;
    /// without it, it returns false at once when another holder has the folder.
    /// </summary>
    public sealed class FolderLock
    {
        private readonly Dictionary<string, SemaphoreSlim> _locks = new Dictionary<string, SemaphoreSlim>();

        public async Task<bool> TryLockAsync(StorageFolder folder, bool wait)
        {
            SemaphoreSlim folderLock = LockFor(folder);
            if (!wait)
            {
                return folderLock.Wait(0);
            }
            await folderLock.WaitAsync();
            return true;
        }

        public void Unlock(StorageFolder folder)
        {
            LockFor(folder).Release();
        }

        private SemaphoreSlim LockFor(StorageFolder folder)
        {
            lock (_locks)
            {
                if (!_locks.TryGetValue(folder.Path, out SemaphoreSlim folderLock))
                {
                    folderLock = new SemaphoreSlim(1, 1);
                    _locks[folder.Path] = folderLock;
                }
                return folderLock;
            }
        }
    }
}
