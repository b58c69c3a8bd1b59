/*
 * Keeps decoded theme objects in memory so repeated requests for the same theme item skip the
 * database read and the byte conversion. getThemeItem serves hits from BufferDictionary and loads
 * misses through a connection from the base class, then stores the result. Each hit starts a
 * delayed sweep that moves entries idle for over five seconds out of the dictionary into
 * waitToDisposedList. A second delayed pass disposes the ones idle for over ten seconds. ThemeInfo
 * is a separate row type for the themeInfo table.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenroRa.theme.item;

namespace FenroRa
{
    /// <summary>
    /// Row type for the themeInfo table; every column is held as a string.
    /// </summary>
    [SQLite.TableAttribute("themeInfo")]
    public class ThemeInfo
    {
        [SQLite.ColumnAttribute("time")]
        public String Time { get; set; }

        [SQLite.ColumnAttribute("themeName")]
        public String ThemeName { get; set; }

        [SQLite.ColumnAttribute("version")]
        public String Version { get; set; }

        [SQLite.ColumnAttribute("authorName")]
        public String AuthorName { get; set; }

        [SQLite.ColumnAttribute("email")]
        public String Email { get; set; }

        [SQLite.ColumnAttribute("brief")]
        public String Brief { get; set; }

        [SQLite.ColumnAttribute("config")]
        public String Config { get; set; }

        public override string ToString()
        {
            // Produces one labelled line per field, joined with \n; AuthorName and Config are left
            // out of the text.
            return "时间:" + Time + "\n主题名:" + ThemeName + "\n版本号:" + Version + "\n联系方式:" + Email + "\n简介:" + Brief;
        }
    }
    public class ThemeWeakBufferImp<T,E> : ThemeImp<T, E>
    {
        /// <summary>
        /// These flags make a new call return early while a sweep of the same kind is already
        /// waiting or running.
        /// </summary>
        private bool isHasClearWeakBufferTaskRunning = false;
        private bool isHasClearWaitDisposedListTaskRunning = false;
        /// <summary>
        /// Entries already taken out of BufferDictionary but not yet disposed; a caller may still
        /// hold their object, so disposal waits until isSafeToRelease.
        /// </summary>
        private List<WeakBufferItem<T>> waitToDisposedList = new List<WeakBufferItem<T>>();
        private Dictionary<ThemeItem, WeakBufferItem<T>> BufferDictionary = new Dictionary<ThemeItem, WeakBufferItem<T>>();

        public ThemeWeakBufferImp(IThemePath themePath)
            : base(themePath)
        {
        }

        public override async Task<T> getThemeItem(ThemePictureItem item)
        {
            // On a hit, the entry's tick is refreshed so the sweep treats it as recently used,
            // then a sweep is started; misses never start a sweep.
            if(BufferDictionary.ContainsKey(item))
            {
                WeakBufferItem<T> weakBufferItem = BufferDictionary[item];
                weakBufferItem.update();
                T resultItem = weakBufferItem.bufferObject;
                clearWeakBuffer();
                return resultItem;
            }

            using (var conn = getConnection())
            {
                var data = await item.getItemFromBase(conn);
                // A missing row yields default(T) and nothing is cached, so the next call queries
                // the database again.
                if (data == null) return default(T);
                var image = ByteToImage((byte[])data, item);
                // A concurrent miss for the same item may have added it during the await; keep
                // that entry and release the duplicate.
                WeakBufferItem<T> existing;
                if (BufferDictionary.TryGetValue(item, out existing))
                {
                    if (image.Image is IDisposable)
                    {
                        ((IDisposable)image.Image).Dispose();
                    }
                    // update() returns the entry itself, so this refreshes its tick and hands back
                    // the object that is already cached.
                    return existing.update().bufferObject;
                }
                BufferDictionary.Add(item, new WeakBufferItem<T>(item, image.Image));
                return image.Image;
            }
        }

        public override void invalidate(ThemeItem item)
        {
            // Drops the cached entry so the next getThemeItem reloads it; the dropped object is
            // not disposed here.
            base.invalidate(item);
            BufferDictionary.Remove(item);
        }

        public override void clearAllResource()
        {
            foreach (var item in BufferDictionary)
            {
                if (item.Value.bufferObject is IDisposable)
                {
                    ((IDisposable)item.Value.bufferObject).Dispose();
                }
            }
            BufferDictionary.Clear();
        }

        private async void clearWeakBuffer()
        {
            // Only one sweep waits at a time; calls made during the 500 ms delay return at once.
            if (isHasClearWeakBufferTaskRunning) return;
            isHasClearWeakBufferTaskRunning = true;
            await Task.Delay(500);
            // Entries whose last update is more than five seconds old are collected first and
            // removed in a second loop, because removing while enumerating the dictionary would
            // throw.
            foreach (var item in BufferDictionary)
            {
                if (item.Value.isOverDate())
                {
                    waitToDisposedList.Add(item.Value);
                }
            }
            foreach (var item in waitToDisposedList)
            {
                BufferDictionary.Remove(item.item);
            }
            isHasClearWeakBufferTaskRunning = false;

            clearWaitDisposedList();
        }

        private async void clearWaitDisposedList()
        {
            if (isHasClearWaitDisposedListTaskRunning) return;
            await Task.Delay(500);
            isHasClearWaitDisposedListTaskRunning = true;
            List<WeakBufferItem<T>> tempList = new List<WeakBufferItem<T>>();
            foreach (var item in waitToDisposedList)
            {
                // Only entries idle for more than ten seconds are disposed now; the rest stay
                // queued until a later sweep calls this again.
                if (item.isSafeToRelease())
                {
                    tempList.Add(item);
                }
            }
            // Collected into tempList first because removing from waitToDisposedList while
            // iterating it would throw.
            foreach (var item in tempList)
            {
                waitToDisposedList.Remove(item);
                if (item.bufferObject is IDisposable)
                {
                    ((IDisposable)item.bufferObject).Dispose();
                }
            }

            System.GC.Collect();
            isHasClearWaitDisposedListTaskRunning = false;
        }

        private class WeakBufferItem<T2>
        {
            /// <summary>
            /// bufferTime is in milliseconds; multiplying by 10,000 converts it to DateTime ticks
            /// of 100 ns, so bufferTimeNs is 50,000,000 ticks, or five seconds.
            /// </summary>
            const int bufferTime = 5 * 1000;
            const int bufferTimeNs = bufferTime * 1000 * 10;
            internal ThemeItem item;
            internal T2 bufferObject;
            internal long tick;

            internal WeakBufferItem(ThemeItem item, T2 bufferObject)
            {
                this.item = item;
                this.bufferObject = bufferObject;
                update();
            }

            internal bool isOverDate()
            {
                return getNowTick() - tick > bufferTimeNs;
            }

            internal bool isSafeToRelease()
            {
                // Twice the buffer time, ten seconds, which is later than the five seconds after
                // which the sweep takes the entry out of the cache.
                return getNowTick() - tick > bufferTimeNs * 2;
            }

            internal WeakBufferItem<T2> update()
            {
                tick = getNowTick();
                return this;
            }

            static internal long getNowTick()
            {
                return DateTime.Now.Ticks;
            }
        }
    }
}
