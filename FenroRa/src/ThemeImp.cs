/*
 * Caches and stores theme items (colours, pictures and file paths) kept in a per-theme SQLite
 * file. The caller supplies the conversions between stored forms and platform types through
 * delegate properties. The constructor creates the tables and loads the enable flag of each item
 * into memory. Each getThemeItem overload checks its dictionary first and otherwise asks the item
 * to read itself through getItemFromBase. Each saveItem calls invalidate, which drops the cached
 * entry and reloads the enable flags, before the item writes itself with addItemToBase.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FenroRa.theme.item;
using FenroRa.theme.table;

namespace FenroRa
{
    /// <summary>
    /// T is the image type and E the colour type. ByteToImage, IntToColor and ColorToInt must be
    /// set before the matching get or save calls, because they are invoked without a null check.
    /// </summary>
    public class ThemeImp<T,E> : ITheme<T,E>,IThemeInfo,IDisposable
    {
        private IThemePath themePath;
        public Func<byte[], ThemePictureItem, ImageResult<T>> ByteToImage { get; set; }
        public Func<E, int> ColorToInt { get; set; }
        public Func<int, E> IntToColor { get; set; }
        /// <summary>
        /// compassAllPictureItem checks this before writing a compressed picture back.
        /// </summary>
        public Func<T, byte[]> ImageToByte { get; set; }

        /// <summary>
        /// When false, colours and pictures are read from the database on every call; file paths
        /// are cached either way.
        /// </summary>
        public bool isBufferItems { get; set; } = true;

        /// <summary>
        /// Values are T boxed as object, so they can be tested for IDisposable when released.
        /// </summary>
        private Dictionary<ThemePictureItem, Object> pictureDictionary = new Dictionary<ThemePictureItem, Object>();
        private Dictionary<ThemeColorItem, E> colorDictionary = new Dictionary<ThemeColorItem, E>();

        /// <summary>
        /// Maps item name to its enabled flag, loaded from the ThemeSet table; refreshEnable
        /// rebuilds it.
        /// </summary>
        private Dictionary<string, bool> enableDictionary = new Dictionary<string, bool>();

        private Dictionary<ThemeFileItem, string> filePathDictionary = new Dictionary<ThemeFileItem, string>();
        /// <summary>
        /// Creates themeInfo with raw SQL and the ThemeSet and PieceFile tables through the ORM,
        /// each only if missing, then loads the enable flags.
        /// </summary>
        public ThemeImp(IThemePath themePath)
        {
            this.themePath = themePath;
            using(var conn = getConnection())
            {
                conn.Execute("create table if not exists themeInfo(time text ,themeName text ,version text ,authorName text,email text ,brief text,config text);");
                conn.CreateTable<ThemeSet>();
                conn.CreateTable<PieceFile>();
                refreshEnable(conn);
            }
        }

        /// <summary>
        /// Add throws on a duplicate Name, so the table must hold one row per name; saveItemEnable
        /// keeps it that way by deleting before inserting.
        /// </summary>
        private void refreshEnable(SQLiteConnection conn)
        {
            List<ThemeSet> list = conn.Table<ThemeSet>().ToList();
            enableDictionary.Clear();
            foreach (var item in list)
            {
                enableDictionary.Add(item.Name,item.SetValue != 0);
            }
        }

        /// <summary>
        /// Opens a new connection on every call; callers dispose it through using.
        /// </summary>
        protected SQLiteConnection getConnection()
        {
            return new SQLiteConnection(themePath.getPathAndCreateIfNoExist());
        }


        /// <summary>
        /// Removes the item from whichever cache matches its type, then reloads all enable flags
        /// from the database.
        /// </summary>
        public virtual void invalidate(ThemeItem invildateThemeItem)
        {
            if(invildateThemeItem == null)
            {
                return;
            }
            if(invildateThemeItem is ThemePictureItem)
            {
                pictureDictionary.Remove((ThemePictureItem)invildateThemeItem);
            }
            if (invildateThemeItem is ThemeColorItem)
            {
                colorDictionary.Remove((ThemeColorItem)invildateThemeItem);
            }
            if (invildateThemeItem is ThemeFileItem)
            {
                filePathDictionary.Remove((ThemeFileItem)invildateThemeItem);
            }
            using (var conn = getConnection())
            {
                refreshEnable(conn);
            }
        }

        /// <summary>
        /// Reads the stored int through the item, converts it with IntToColor and caches the result
        /// when buffering is on. Any error, including a null stored value, is reported and gives
        /// default(E).
        /// </summary>
        public async Task<E> getThemeItem(ThemeColorItem item)
        {
            try {
                if (!colorDictionary.ContainsKey(item))
                {
                    using (var conn = getConnection())
                    {
                        int color = (int)await item.getItemFromBase(conn);

                        E c = IntToColor(color);
                        if (isBufferItems)
                        {
                            colorDictionary[item] = c;
                        }
                        return c;
                    }
                }
              
                return colorDictionary[item];
            }
            catch(Exception er)
            {
                ErrorReporter.Report(er);
            }
            return default(E);
        }

        /// <summary>
        /// Unlike the colour overload, errors here reach the caller. A null blob returns default(T)
        /// and is not cached, so the next call reads the database again.
        /// </summary>
        public virtual async Task<T> getThemeItem(ThemePictureItem item)
        {
            if (!pictureDictionary.ContainsKey(item))
            {
                using (var conn = getConnection())
                {
                    object data = await item.getItemFromBase(conn);
                    if (data == null)
                    {
                        return default(T);
                    }
                    ImageResult<T>  result = ByteToImage((byte[])data, item);
                    if (isBufferItems)
                    {
                        pictureDictionary[item] = result.Image;
                    }
                    return result.Image;
                }
            }
                
            return (T)pictureDictionary[item];
        }

        /// <summary>
        /// In one transaction, decodes every picture in ThemePictureItem.ITEMS and writes it back
        /// through ImageToByte when ByteToImage set IsBeCompass; the BACKGROUND item is written
        /// back even without that flag. If one item fails to load or decode, the error is reported
        /// and the loop moves on.
        /// </summary>
        public virtual async Task compassAllPictureItem()
        {
            using (var conn = getConnection())
            {
                try
                {
                    conn.BeginTransaction();
                    foreach (ThemePictureItem item in ThemePictureItem.ITEMS)
                    {
                        ImageResult<T> result = null; 
                        try
                        {
                            
                            object data = await item.getItemFromBase(conn);
                            if (data == null)
                            {
                                continue;
                            }
                            result = ByteToImage((byte[])data, item);
                        } catch (Exception er) {
                            ErrorReporter.Report(er);
                        }
                        if (result != null && result.IsBeCompass && ImageToByte != null)
                        {
                            item.addItemToBase(conn, ImageToByte?.Invoke(result.Image));
                        }
                        else if(item == ThemePictureItem.BACKGROUND)
                        {
                            item.addItemToBase(conn, ImageToByte?.Invoke(result.Image));
                        }
                        result = null;
                    }
                }
                catch (Exception er)
                {
                    conn.Rollback();
                    ErrorReporter.Report(er);
                }
                finally
                {
                    conn.Commit();
                }
                // VACUUM cannot run inside a transaction, so it comes after the commit in finally;
                // it rebuilds the file, which frees the space left by replaced blobs.
                conn.Execute("vacuum;");
            }
        }

        /// <summary>
        /// Copies the stream from its current position into memory and stores the bytes as they
        /// are; conversion to T happens only on the next read. Errors are reported, not thrown.
        /// </summary>
        public void saveItem(ThemePictureItem item, Stream stream)
        {
            try
            {
                invalidate(item);
                byte[] photo;
                using (MemoryStream ms = new MemoryStream())
                {
                    stream.CopyTo(ms);
                    photo = ms.ToArray();
                }
                using (var conn = getConnection())
                {
                    item.addItemToBase(conn, photo);
                }
            }
            catch (Exception er)
            {
                ErrorReporter.Report(er);
            }
        }

        /// <summary>
        /// There is no try here, so an error from ColorToInt or from the write reaches the caller.
        /// The cache is cleared first, so the next get reads the saved value.
        /// </summary>
        public void saveItem(ThemeColorItem item, E data)
        {
            invalidate(item);
            using (var conn = getConnection())
            {
                int color = ColorToInt(data);
                item.addItemToBase(conn, color);
            }
        }

        /// <summary>
        /// Clears the picture and colour caches and disposes cached pictures that implement
        /// IDisposable. File paths and enable flags stay, and themePath becomes null, so later
        /// database calls fail.
        /// </summary>
        public virtual void Dispose()
        {
            themePath = null;
            foreach (var picItem in pictureDictionary)
            {
                (picItem.Value as IDisposable)?.Dispose();
            }
            pictureDictionary.Clear();
            colorDictionary.Clear();
        }

        /// <summary>
        /// Drops and disposes the cached pictures whose item has IsBuffer false. Keys are collected
        /// first and removed after the loop, because a Dictionary cannot change while it is being
        /// enumerated.
        /// </summary>
        public void clearNotBuffer()
        {
            List<ThemePictureItem> removeList = new List<ThemePictureItem>();
            foreach (var picItem in pictureDictionary)
            {
                if (!picItem.Key.IsBuffer) {
                    (picItem.Value as IDisposable)?.Dispose();
                    removeList.Add(picItem.Key);
                }
            }
            foreach (var picItem in removeList)
            {
                pictureDictionary.Remove(picItem);
            }
        }

        /// <summary>
        /// Works like clearNotBuffer but for every cached picture; colours and file paths stay
        /// cached.
        /// </summary>
        public virtual void clearAllResource()
        {
            foreach (var picItem in pictureDictionary)
            {
                (picItem.Value as IDisposable)?.Dispose();
            }
            pictureDictionary.Clear();
        }

        /// <summary>
        /// Newest first by the time column, which is text, so the order follows string comparison.
        /// </summary>
        public List<ThemeInfo> getThemeInfo()
        {
            using (var conn = getConnection())
            {
                return conn.Query<ThemeInfo>("select * from themeInfo order by time desc;").ToList();
            }
        }

        /// <summary>
        /// An explicit ThemeSet flag decides first. With no flag, items that IsOldItem recognises
        /// count as enabled and all others as disabled.
        /// </summary>
        public bool getItemEnable(ThemeItem item)
        {
            string name = item.Name;
            if (enableDictionary.ContainsKey(name))
            {
                return enableDictionary[item.Name];
            }
            if (ThemeColorItem.IsOldItem(item) || ThemePictureItem.IsOldItem(item)){
                return true;
            }
            return false;
        }

        /// <summary>
        /// Updates memory first, then replaces the row with a delete and an insert on the same
        /// name, keeping one row per name.
        /// </summary>
        public void saveItemEnable(ThemeItem item, bool enable)
        {
            enableDictionary[item.Name] = enable;
            using (var conn = getConnection())
            {
                conn.Execute("delete from themeset where name = ?;", item.Name);
                conn.Insert(new ThemeSet
                {
                    Name = item.Name,
                    SetValue = (enable ? 1 : 0)
                });
            }
        }

        /// <summary>
        /// A disabled item returns null without touching the cache. The path is cached even when it
        /// is null, so later calls return that null without reading the database.
        /// </summary>
        public async Task<String> getThemeItem(ThemeFileItem item)
        {
            if (!getItemEnable(item))
            {
                return null;
            }
            if (filePathDictionary.ContainsKey(item))
            {
                 return filePathDictionary[item];
            }
            using (var conn = getConnection())
            {
                filePathDictionary[item] = (string)(await item.getItemFromBase(conn));
                return filePathDictionary[item];
            }
        }

        /// <summary>
        /// The item writes the stream itself; errors are reported and not passed on.
        /// </summary>
        public void saveItem(ThemeFileItem item, Stream stream)
        {
            try
            {
                invalidate(item);
                using (var conn = getConnection())
                {
                    item.addItemToBase(conn, stream);
                }
            }
            catch (Exception er)
            {
                ErrorReporter.Report(er);
            }
        }
    }
}
