/*
 * Two IContentStore structs keep all content as one string under a single key: the first in
 * AppSet.Instance, the second in IMESet.Instance. The key is their only state.
 */
namespace FenroRa.content
{
    struct ContentStoreImp : IContentStore
    {
        public ContentStoreImp(string key) : this()
        {
            this.key = key;
        }

        private string key;

        public string getContent()
        {
            string content = AppSet.Instance.getStr(key);
            return content;
        }

        public void saveContent(string contents)
        {
            AppSet.Instance.save(key, contents);
            // Every save also increments CONTENT_CHANGE_COUNT; the IMESet variant keeps no such
            // counter.
            AppSet.Instance.plusOne("CONTENT_CHANGE_COUNT");
        }
    }
    struct ContentStoreImpForIMESet : IContentStore
    {
        public ContentStoreImpForIMESet(string key) : this()
        {
            this.key = key;
        }

        private string key;

        public string getContent()
        {
            string content = IMESet.Instance.getStr(key);
            return content;
        }

        public void saveContent(string contents)
        {
            IMESet.Instance.save(key, contents);
        }
    }
}
