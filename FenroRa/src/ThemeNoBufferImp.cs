/*
 * Reads theme items from the SQLite theme store and converts the bytes to the caller's type on
 * every request. Only the raw bytes of the last 20 items are kept, in a first-in, first-out queue.
 * The queue is emptied whenever more than ten seconds pass between two calls, so a burst of
 * requests reuses bytes while an idle period frees them. Any exception is reported through
 * ErrorReporter and becomes default(T).
 */
using System;
using System.Threading.Tasks;
using FenroRa.theme.item;
using System.Collections.Generic;

namespace FenroRa
{
    /**
     * 无缓冲的主题包读取器
     * 
     * 该读取器适用于内存较小的情况和cpu较快的情况,当一次性创建的图片或文件数量较多时，建议缓冲一定的引用数量，
     * 以避免不停地使用byte[]转为图片时带来的较大的gc频率。
     */
    public class ThemeNoBufferImp<T, E> : ThemeImp<T, E>
    {
        private readonly String TAG = typeof(ThemeNoBufferImp<T, E>).Name;
        /// <summary>
        /// In DateTime ticks of 100 ns, 100,000,000 ticks is ten seconds.
        /// </summary>
        private const int TIME_ALLOW = 1000 * 1000 * 100;

        private LimitedQueue limitedQueue = new LimitedQueue(20);
        private long tick = 0;

        public ThemeNoBufferImp(IThemePath themePath)
            : base(themePath)
        {
        }

        public override async Task<T> getThemeItem(ThemePictureItem item)
        {
            try
            {
                // tick holds the time of the previous call; if it is over ten seconds old, the
                // cached bytes are dropped before this request is served. For example, a call made
                // 12 s after the last one finds an empty queue.
                if (tick < DateTime.Now.Ticks - TIME_ALLOW)
                {
                    limitedQueue.Clear();
                    SHDebug.Instance.write(TAG, "theme image buffer clear!!!");
                }
                tick = DateTime.Now.Ticks;

                var holder = limitedQueue.find(item);
                // find returns a Holder with a null item on a miss. A hit does not move the entry,
                // so eviction follows insertion order rather than use.
                if (holder.item != null)
                {
                    var result = holder.beHolder;
                    var image = ByteToImage(result, item);
                    SHDebug.Instance.write(TAG, item.ChineseName + " temp buffer hit");
                    return image.Image;
                }
                using (var conn = getConnection())
                {
                    var data = await item.getItemFromBase(conn);
                    // Missing rows are not enqueued, so they are queried again the next time.
                    if (data == null) return default(T);
                    limitedQueue.Enqueue(new Holder(item, (byte[])data));
                    var image = ByteToImage((byte[])data, item);
                    SHDebug.Instance.write(TAG, item.ChineseName + " temp buffer not hit");
                    return image.Image;
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            return default(T);
        }

        /**
         * 检查传入的对象是否合法，子类可能需要重写该方法以适应getThemeItem函数返回值的需求
         */
        protected virtual bool checkObject(T t)
        {
            return true;
        }

        #region 内部使用的方法类

        // 调试该函数所用
        private void DEBUG(ThemePictureItem item)
        {
            SHDebug.Instance.write(TAG, item.ChineseName + " temp buffer hit");
        }

        // 一个给定大小的队列
        private class LimitedQueue : Queue<Holder>
        {
            public int Limit
            {
                get { return limit; }
                set { limit = value; }
            }

            private int limit = -1;

            public LimitedQueue(int limit)
                : base(limit)
            {
                this.Limit = limit;
            }

            /// <summary>
            /// Hides Queue.Enqueue; once Count has reached Limit, the oldest holder is dropped
            /// first. With a limit of 20, the 21st entry evicts the first.
            /// </summary>
            public new void Enqueue(Holder item)
            {
                if (Count >= Limit)
                {
                    Dequeue();
                }
                base.Enqueue(item);
            }

            public Holder find(ThemePictureItem item)
            {
                foreach (var holder in this)
                {
                    // Uses == on ThemePictureItem and returns the first match, starting from the
                    // oldest end.
                    if (holder.item == item) return holder;
                }
                return new Holder(null, null);
            }
        }

        // 一个缓冲队列的容器
        private struct Holder
        {
            public ThemePictureItem item;
            public byte[] beHolder;

            public Holder(ThemePictureItem item, byte[] beHolder)
            {
                this.item = item;
                this.beHolder = beHolder;
            }
        }
        #endregion
    }
}
