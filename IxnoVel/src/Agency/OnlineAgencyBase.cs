using FenroRa;

namespace IxnoVel.Agency
{
    /// <summary>
    /// Storage keys are Key plus a suffix, so each subclass has its own pending content, last time
    /// and ChangedWork.
    /// </summary>
    public abstract class OnlineAgencyBase
    {
        protected abstract string Key { get; }
        private string ContentKey => $"{Key}.ContentKey";
        private string LastTimeKey => $"{Key}.LastTimeKey";

        private string NeedChangedWorkKey => $"{Key}.NeedChangedWorkKey";

        /// <summary>
        /// A missing value reads as empty, which makes IsNeedToUpload false.
        /// </summary>
        protected string StoreContent { get => AppSet.Instance.getStr(ContentKey) ?? ""; set => AppSet.Instance.save(ContentKey, value); }
        public int StoreContentLength => StoreContent.Length;
        public long StoreLastTime { get => AppSet.Instance.getInt(LastTimeKey); set => AppSet.Instance.save(LastTimeKey, (int)value); }

        /// <summary>
        /// Stored as the enum's int value. Reordering the members would change how saved values are
        /// read.
        /// </summary>
        public ChangedWork NeedChangedWork { get => (ChangedWork)AppSet.Instance.getInt(NeedChangedWorkKey); set => AppSet.Instance.save(NeedChangedWorkKey, (int)value); }
        public bool IsNeedToUpload => StoreContent.Length != 0;
        public void CleanStoreContent()
        {
            StoreContent = "";
        }
        /// <summary>
        /// What is left of a queue once the sent text is taken off its head: lines accepted while
        /// the upload was awaited stay queued.
        /// </summary>
        protected static string WithoutSent(string queue, string sent)
        {
            if (queue == sent)
            {
                return "";
            }
            return queue.StartsWith(sent + "\n", System.StringComparison.Ordinal) ? queue.Substring(sent.Length + 1) : queue;
        }
    }
    /// <summary>
    /// The settings pages name the same values Upload and Clear.
    /// </summary>
    public enum ChangedWork
    {
        None, AfterOpened, AfterClosed,
        Upload = AfterOpened, Clear = AfterClosed
    }
}
