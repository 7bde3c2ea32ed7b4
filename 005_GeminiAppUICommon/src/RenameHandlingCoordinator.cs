using System.Collections.Generic;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Reserves the names that temporary copies of documents (exports) use while they exist, so
    /// two copies made at the same time do not take the same name.
    /// </summary>
    public sealed class RenameHandlingCoordinator
    {
        private static readonly RenameHandlingCoordinator _instance = new RenameHandlingCoordinator();

        private readonly HashSet<string> _temporaryNames = new HashSet<string>();

        public static RenameHandlingCoordinator Instance()
        {
            return _instance;
        }

        /// <summary>
        /// Returns the name to give the copy: the name itself when it is free, otherwise the name
        /// with the first free number, e.g. "Sketch 2".
        /// </summary>
        public string AddTemporaryName(string name)
        {
            lock (_temporaryNames)
            {
                string candidate = name;
                for (int number = 2; !_temporaryNames.Add(candidate); number++)
                {
                    candidate = name + " " + number;
                }
                return candidate;
            }
        }

        public void RemoveTemporaryName(string name)
        {
            lock (_temporaryNames)
            {
                _temporaryNames.Remove(name);
            }
        }
    }
}
