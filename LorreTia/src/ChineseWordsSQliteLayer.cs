/*
 * Builds the candidate list for the current input; the object itself is the list, filled with rows
 * from the zi and ci tables and then merged with an English word, fast-content entries and a
 * 2-gram sentence. Each instance takes a task ID from the shared counter ParameterPool.TaskId.
 * Once a newer instance moves that counter, older work stops at its next check and getWords
 * returns null. Query results are cached per SQL string in two static buffers that clearBuffer
 * empties. Updates and inserts go into static queues, which checkTransaction writes inside one
 * transaction.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using SQLite;
using FenroRa;


namespace LorreTia
{
    public class ChineseWordsSQliteLayer : BiHuaFilterList, FenroRa.IWordsProvider, FenroRa.IWordOperate ,FenroRa.ISHTaskIDHolder
    {

        /// <summary>
        /// Static switches shared by every instance; getWords reads them both to start the extra
        /// lookups and to merge their results.
        /// </summary>
        public static bool isOpen2Gram = true;
        public static bool isOpenEnglish = true;

        private const int ALLOW = 1250;

        #region 构造函数
        /// <summary>
        /// Each access creates a new instance rather than returning a shared one. The counter moves
        /// twice: once in the constructor and once here. If TaskId is 5, the constructor sets 6 and
        /// this getter sets 7, so the instance holds 7 and any instance holding 6 or less is now
        /// stale.
        /// </summary>
        public static ChineseWordsSQliteLayer Instance
        {
            get
            {
                //避免过滤后的数据保存入无过滤数据
                ChineseWordsSQliteLayer instance = new ChineseWordsSQliteLayer();
                instance.setFirstZiFilter(null);
                instance.setLastZiFilter(null);
                instance.Clear();
                //生成新的taskID；
                instance.taskID = Interlocked.Increment(ref FenroRa.ParameterPool.TaskId);
                return instance;
            }
        }

        /// <summary>
        /// Default capacity of 10 is passed on to the base list.
        /// </summary>
        public ChineseWordsSQliteLayer():this(10)
        {

        }

        /// <summary>
        /// Creating any instance moves the shared counter, so every earlier instance fails its next
        /// task-ID comparison.
        /// </summary>
        public ChineseWordsSQliteLayer(int capacity):base(capacity)
        {
            //生成新的taskID；
            taskID = Interlocked.Increment(ref FenroRa.ParameterPool.TaskId);
        }
        #endregion

        #region 更新存储
        //更新词库是重要方法，注意更改！！！！！！！！！
        static ChineseWordUpdater updater = new ChineseWordUpdater();
        /// <summary>
        /// Both queues are static, so edits made through any instance are committed together by
        /// checkTransaction.
        /// </summary>
        static ChineseWordCreater creater = new ChineseWordCreater();

        public async Task checkTransaction()
        {
            // Buffers are emptied first so later queries read from the database instead of cached
            // lists.
            clearBuffer();
            // StartNew with an async lambda returns the outer task, so the double await waits
            // until the commit has completed.
            await await Task.Factory.StartNew(async () =>
            {
                // When neither queue holds anything, no transaction is begun.
                if(updater.IsEmpty && creater.IsEmpty)
                {
                    return;
                }
                // Updates are committed before new words are created, all inside one transaction.
                FenroRa.BraraNoConnetionFactory.BeginTransaction();
                try
                {
                    updater.Commit();
                    await creater.Commit();
                }
                catch(Exception e)
                {
                    FenroRa.ErrorReporter.Report(e);
                }
                finally
                {
                    // Commit sits in finally, so the transaction is closed even when a queue
                    // throws; that exception is reported and not rethrown.
                    FenroRa.BraraNoConnetionFactory.Commit();
                }
            });
            
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        public static void clearBuffer()
        {
            ziBuffer.Clear();
            ciBuffer.Clear();
            DEBUG("Buffer cleared.");
        }

        private static void DEBUG(object content)
        {

        }

        #endregion


        #region IWordsProvider
        public async Task<List<FenroRa.WordStructure>> getAllWords(FenroRa.SQLCommanderBase icommander, Action<List<FenroRa.WordStructure>> action)
        {
            // Asks for up to 200 candidates, the same figure at which addCis stops adding.
            return await getWords(icommander, 200);
        }

        public async Task<List<FenroRa.WordStructure>> getSomeWordsAsync(FenroRa.SQLCommanderBase icommander)
        {
            int limit = 10;
            return await getWords(icommander, limit);
        }


        /// <summary>
        /// Set by the constructor and the Instance getter; compared with ParameterPool.TaskId
        /// before and after each stage of a lookup.
        /// </summary>
        long taskID;

        /// <summary>
        /// 获取词组
        /// </summary>
        /// <param name="icommander"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        async Task<List<FenroRa.WordStructure>> getWords(FenroRa.SQLCommanderBase icommander, int limit)
        {
            // The cast to SQLCommander yields null for any other commander type; the access to
            // InputInfo then throws, and the catch below reports it.
            try
            {
                if (taskID == System.Threading.Interlocked.Read(ref FenroRa.ParameterPool.TaskId))
                {
                    SQLCommander commander = icommander as SQLCommander;
                    var pinyinInfo = commander.InputInfo;

                    // The database query, English lookup, fast content and sentence lookup all
                    // start here before anything is awaited, so they run concurrently.
                    var native = getWords(commander, limit);
                    
                    Task<FenroRa.WordStructure> englishWord = null;
                    if (isOpenEnglish)
                    {
                        //英文优先级最高
                        englishWord = getEnglishWord(pinyinInfo);
                    }

                    var fastContent = getFastContent(pinyinInfo);

                    //将2gram包含的输出单词也输出
                    Task<FenroRa.WordStructure> sentence = null;
                    if (isOpen2Gram)
                    {
                        sentence = getSentenceWordStructure(commander);
                    }

                    if (taskID == System.Threading.Interlocked.Read(ref FenroRa.ParameterPool.TaskId))
                    {
                        var taskList = new List<Task>();
                        taskList.Add(native);
                        if (isOpenEnglish)
                        {
                            taskList.Add(englishWord);
                        }

                        taskList.Add(fastContent);
                        if (isOpen2Gram)
                        {
                            taskList.Add(sentence);
                        }

                        // The continuation runs after every started task ends and merges in a
                        // fixed order: sentence first, then the English word at index 2, and fast
                        // content last at the front. A stale task ID skips the whole merge.
                        await Task.WhenAll(taskList).ContinueWith((arg) =>
                        {
                            if (taskID != System.Threading.Interlocked.Read(ref FenroRa.ParameterPool.TaskId))
                            {
                                return;
                            }

                            //如果开启2gram，将2gram的结果插入
                            if (isOpen2Gram)
                            {
                                addSentenceWordStructure(sentence.Result);
                            }
                            
                            
                            if (isOpenEnglish)
                            {
                                //插入英文单词，插入在第三的位置
                                //因为2gram的位置始终定为第一二位，故此处插入位置都要超过2
                                insertEnglishWord(englishWord.Result);
                            }

                            insertFastContent(fastContent.Result);
                        });
                    }
                
                }
                
            }
            catch (Exception e)
            {
                FenroRa.ErrorReporter.Report(e);
            }
            // A superseded lookup returns null instead of the list, so callers can tell stale
            // results from empty ones.
            if (taskID != System.Threading.Interlocked.Read(ref FenroRa.ParameterPool.TaskId))
            {
                DEBUG("Task skip!!!! id :" + taskID + " != ParameterPool.TaskId: " + FenroRa.ParameterPool.TaskId);
                return null;
            }
            return this;
        }
        #endregion

        #region FastContent

        /// <summary>
        /// Each item goes to index 0 and pushes earlier ones back, so dictionary items [a, b] end
        /// up as b, a at the top.
        /// </summary>
        private void insertFastContent(List<FenroRa.WordStructure> result)
        {
            foreach (var r in result)
            {
                Insert(0, r);
            }
        }

        /// <summary>
        /// The key is the unformatted input string. A missing key, a null value, a null dictionary
        /// or an error all yield an empty list, never null.
        /// </summary>
        async Task<List<FenroRa.WordStructure>> getFastContent(PinYinOrBiHuaVectors pinyinInfo)
        {
            return await Task.Factory.StartNew(() =>
            {
                var dictionary = FenroRa.CrossIMECoreHandler.Instance.FastContentDictionary;
                if (dictionary == null)
                {
                    return new List<FenroRa.WordStructure>();
                }
                try
                {
                    var keyString = pinyinInfo.toStringWithoutFormat();
                    if (!dictionary.ContainsKey(keyString))
                    {
                        return new List<FenroRa.WordStructure>();
                    }
                    var value = dictionary[keyString];

                    if (value != null)
                    {
                        var list = new List<FenroRa.WordStructure>();
                        foreach (var v in value)
                        {
                            list.Add(new FenroRa.FastContentStructure(v));
                        }
                        return list;
                    }
                }
                catch (Exception e)
                {
                    FenroRa.ErrorReporter.Report(e);
                }
                return new List<FenroRa.WordStructure>();
            });
        }
        #endregion


        #region English
        /// <summary>
        /// Only input longer than two letters is looked up: "ab" yields null, and "abc" yields the
        /// first English match or null when there is none.
        /// </summary>
        static async Task<FenroRa.WordStructure> getEnglishWord(PinYinOrBiHuaVectors pinyinInfo)
        {
            return await await Task.Factory.StartNew(async () =>
            {
                    string pinyin = pinyinInfo.getCurrentPinYinInfo().PureString;
                    if (pinyin.Length > 2)
                    {

                        EnglishSQLiteLayer layer = new EnglishSQLiteLayer();
                        var commander = new EnglishSQLCommander(pinyin);

                        var result = await layer.getSomeWordsAsync(commander);
                        if (result.Count > 0)
                        {
                            return result[0];
                        }
                    }
                return null;
            });
        }

        void insertEnglishWord(FenroRa.WordStructure englishWords)
        {
            if (englishWords == null)
            {
                return;
            }
            // With five candidates the word lands at index 2. With two or fewer it is appended, so
            // for two candidates it also ends at index 2.
            if (Count > 2)
            {
                Insert(2, englishWords);
            }
            else
            {
                Add(englishWords);
            }
        }
        #endregion

        //获取相应的词组的核心方法
        async Task getWords(SQLCommander commander, int limit)
        {
            // Each command from the commander becomes SQL. Zi or ci rows are added in command
            // order until the list reaches the limit or the task ID goes stale.
            await await Task.Factory.StartNew(async () =>
            {
                try
                {
                    
                    if (taskID == System.Threading.Interlocked.Read(ref FenroRa.ParameterPool.TaskId))
                    {
                        var list = commander.getBuildCommandList();
                        // While a filter is active each statement may return up to 1024 rows, so
                        // enough remain after filtering; otherwise the caller's limit is used.
                        int temp = isHasFilter() ? 1024 : limit;
                        //根据命令生成器执行sql语句
                        foreach (var command in list)
                        {
                            var sql = commander.generateSQLCommond(command, temp);
                            if (sql != null)
                            {
                                if (commander.isForZiCommand(command))
                                {
                                    var query = await QueryFromZi(sql);
                                    addCis(query);
                                    // Checked after every query so a superseded lookup stops
                                    // issuing further SQL.
                                    if (taskID != System.Threading.Interlocked.Read(ref FenroRa.ParameterPool.TaskId))
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    var query = await QueryFromCi(sql);
                                    addCis(query);
                                    if (taskID != System.Threading.Interlocked.Read(ref FenroRa.ParameterPool.TaskId))
                                    {
                                        return;
                                    }
                                    if (Count >= limit)
                                    {
                                        break;
                                    }
                                }
                                if(Count >= limit)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                catch(Exception e)
                {
                    FenroRa.ErrorReporter.Report(e);
                    // Rethrown after reporting so the returned task ends faulted instead of
                    // completing silently.
                    throw e;
                }
            });
        }

        async Task<FenroRa.WordStructure> getSentenceWordStructure(SQLCommander commander)
        {
            var wordStructure = await await Task.Factory.StartNew(async() =>
              {
                  try
                  {
                      // The sheng and yun strings of the generated query info feed the 2-gram
                      // model. The model also gets taskID, and any failure yields null.
                      QueryInfoStructure info = commander.Info.generateToNewByIndex();

                      string sheng = info.getShengInfo().ToString();
                      string yun = info.getYunInfo().ToString();
                      LorviVan.LorviVanModel model = new LorviVan.LorviVanModel(sheng, yun);

                      return await model.getSentenceByWordStructure(taskID);
                  }
                  catch (Exception e)
                  {
                      FenroRa.ErrorReporter.Report(e);
                  }
                  return null;
              });
            return wordStructure;
        }

        async Task addSentenceWordStructure(SQLCommander commander)
        {
            if (isHasFilter())
            {
                return ;
            }

            addSentenceWordStructure(await getSentenceWordStructure(commander));

        }

        void addSentenceWordStructure(FenroRa.WordStructure wordStructrue)
        {
            if (wordStructrue == null)
            {
                return;
            }
            try
            {
                if (isHasFilter())
                {
                    return;
                }
                // The sentence is skipped when it is one character long, when the list is empty,
                // or when a candidate already has the same input word.
                if (wordStructrue != null && wordStructrue.Word.Length > 1 && Count > 0 && !Exists((obj) => obj.getInputWord().Equals(wordStructrue.Word)))
                {
                    // Only index 0 leads to an insert. If the first candidate is "你好" and the
                    // sentence is "你们", the lengths match, index is 1 and nothing is added. A
                    // three-character sentence would be inserted at the top.
                    int index = (this[0].getInputWord().Length == wordStructrue.Word.Length) ? 1 : 0;
                    if (index == 0)
                    {
                        Insert(index, wordStructrue);
                    }
                }
            }
            catch (Exception e)
            {
                FenroRa.ErrorReporter.Report(e);
            }

        }

        public void update(FenroRa.WordStructure word)
        {
            // Words whose attr is 4 are never queued for update.
            if (word.getAttr() == 4)
            {
                return;
            }
            updater.Add(word);
        }

        internal void updateWordImmediately(FenroRa.WordStructure word)
        {
            // Buffers are cleared and the row is written at once, outside the transaction used by
            // checkTransaction.
            clearBuffer();
            updater.updateWordImmediately(word);
        }

        public void delete(FenroRa.WordStructure word)
        {
            clearBuffer();
            try
            {
                // Single-character words are never deleted.
                if (word.getWord().Length == 1)
                {
                    return;
                }
                
                // The row is deleted only from the connection the word was read from, matched on
                // sheng, yun, str and attr. The online delete request is sent even when that
                // connection is null.
                var  connection = word.SelfSource as FenroRa.BraraNoConnetion;

                string deleteSql = string.Format("delete from ci where sheng =\"{0}\" and yun =\"{1}\" and str =\"{2}\" and attr = {3}",
                                                    escapeSql(word.getShengmu()), escapeSql(word.getYunmu()), escapeSql(word.getWord()), word.getAttr());
                if(connection != null)
                {
                    connection.Execute(deleteSql);
                }
                
                var userCiOnline = new cconline.UserCiOnline();
                userCiOnline.AcceptForDelete(new List<FenroRa.WordStructure>() { word });
                userCiOnline.TryUpload();
            }
            catch (Exception e)
            {
                FenroRa.ErrorReporter.Report(e);
            }



        }

        public void insert(FenroRa.WordStructure word)
        {
            //不做多重存储判断，加入操作缓冲池,无重复加入不做判断，在行末判断
            creater.Add(word.clone());
        }


        #region 分离词库
		/// <summary>
        /// 遍历SQL语句，执行多重查询
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        async Task<List<Zi>> QueryFromZi(string sql)
        {
            return await QueryFrom<Zi>(sql, QueryFromZi0);
        }

        static async Task<List<Zi>> QueryFromZi0(string sql)
        {
            //此处要保证并发全部执行完，用task,由于临时用字典表存储，多次执行算法会严重错误，故加入用字典表存储
            try
            {

                List<Zi> query = new List<Zi>();
                    
                List<Zi> cached;
                // Cache hit returns the stored list itself. On a miss, MainDataBase is queried,
                // each row is tagged with it as SelfSource and the list is cached.
                if (ziBuffer.TryGetValue(sql, out cached))
                {
                    query = cached;
                    DEBUG("ziBuffer works : " + sql);
                }
                else
                {
                    await Task.Factory.StartNew(()=>{
                        try{
                            // If the query throws, query stays the empty list and nothing is
                            // cached, so the same SQL is tried again next time.
                            query = FenroRa.BraraNoConnetionFactory.MainDataBase.Query<Zi>(sql);
                            query.ForEach((zi) => zi.SelfSource = FenroRa.BraraNoConnetionFactory.MainDataBase);
                            ziBuffer.TryAdd(sql,query);
                        }catch(Exception e)
                        {
                            FenroRa.ErrorReporter.Report(e);
                        }
                    });
                    
                }

                return query;
            }
            catch (Exception e)
            {
                FenroRa.ErrorReporter.Report(e);
            }
            return new List<Zi>();
        }

        /// <summary>
        /// 遍历SQL语句，执行多重查询
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        async Task<List<Ci>> QueryFromCi(string sql)
        {
            return await QueryFrom<Ci>(sql, QueryFromCi0);
        }

        /// <summary>
        /// Splits the SQL on newlines and runs each non-empty statement one after another,
        /// appending results in order. For "a\n\nb", only a and b are run.
        /// </summary>
        async Task<List<T>> QueryFrom<T>(string sql, Func<string, Task<List<T>>> func)
        {
            List<T> query = new List<T>();
            //# 分隔多条SQL语句
            string[] sqlArr = System.Text.RegularExpressions.Regex.Split(sql, "\n");
            //#多条SQL语句
            foreach (string everySql in sqlArr)
            {
                if (everySql != null && !everySql.Equals(""))
                {
                    List<T> list = await func.Invoke(everySql);
                    query.AddRange(list);
                }
            }
            return query;
        }

        static async Task<List<Ci>> QueryFromCi0(string sql)
        {
            //此处要保证并发全部执行完，
            try
            {
                List<Ci> os;
                if (ciBuffer.TryGetValue(sql, out os))
                {
                    DEBUG("ciBuffer works : " + sql);
                    return os;
                }

                // Every connection in Factorys gets the same SQL concurrently, one result slot per
                // connection. With no connections, list[0] throws, and the method reports it and
                // returns null.
                var tasks = new Task[FenroRa.BraraNoConnetionFactory.Factorys.Count];
                var list = new List<Ci>[FenroRa.BraraNoConnetionFactory.Factorys.Count];

                int temp = 0;
                foreach (var c in FenroRa.BraraNoConnetionFactory.Factorys)
                {
                    // Each lambda captures its own copy of the index; capturing temp would let
                    // later iterations change the slot it writes to.
                    int slot = temp;
                    tasks[slot] = Task.Factory.StartNew(() =>
                    {
                        list[slot] = c.Query<Ci>(sql);
                        list[slot].ForEach((ci) => ci.SelfSource = c);
                    });
                    temp++;
                }
                await Task.WhenAll(tasks);

                // All results are merged into the first slot and sorted by descending Frequency,
                // so frequencies 3 and 9 come out as 9, 3. Each row keeps its own connection as
                // SelfSource.
                for (int i = 1; i < list.Length; i++)
                {
                    list[0].AddRange(list[i]);
                }
                list[0].Sort((Ci x, Ci y) => y.Frequency - x.Frequency);
                var o = list[0];
                // ciBuffer is a concurrent dictionary, like ziBuffer, since it is written from
                // concurrent tasks.
                ciBuffer[sql] = o;

                return o;
            }
            catch (Exception e)
            {
                FenroRa.ErrorReporter.Report(e);
            }
            return null;


        }
        #endregion


        #region C#泛型解决方案
        void addCis<T>(List<T> list) where T :FenroRa.IWordStructureExchangeble
        {

            foreach (var wordInfo in list)
            {
                //限制查询次数，为增量显示优化，此处不可小于加载词数
                if (Count > 200)
                {
                    return;
                }
                var wordStructure = wordInfo.ToWordStructure();
                //更工整的方式解决方案
                if (!add(wordStructure))
                {
                    //回收没用到的对象
                    FenroRa.WordStructure.Recycle();
                }
            }
        }
        #endregion

        public override bool add(FenroRa.WordStructure e)
        {
            //添加文字单词过滤
            if (Exists((i) => i.getWord().Equals(e.getWord())))
            {
                return false;
            }
            return base.add(e);
        }
        #region description
        /// <summary>
        /// 当前词典中存在项时，即可以取得实例
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public async Task<bool> isHas(FenroRa.WordStructure word)
        {

            // Only MainDataBase is searched, matching str, sheng and yun; the result is true when
            // a row exists.
            var ci =
                    await FenroRa.BraraNoConnetionFactory.MainDataBase.FindWithQuery<Ci>("select * from ci where str =\"" + escapeSql(word.getInputWord()) + "\" and sheng =\"" + escapeSql(word.getShengmu()) + "\" and yun =\"" + escapeSql(word.getYunmu()) + "\"")
                    ;
            return (ci != null);

        }
        #endregion

        static string escapeSql(object value)
        {
            return Convert.ToString(value).Replace("\"", "\"\"");
        }

        public long getTaskID()
        {
            return taskID;
        }
        #region debug
        /// <summary>
        /// Keyed by the exact SQL text, static so all instances share hits, and kept until
        /// clearBuffer runs.
        /// </summary>
        static ConcurrentDictionary<string, List<Zi>> ziBuffer = new ConcurrentDictionary<string, List<Zi>>();
        #endregion

        static ConcurrentDictionary<string, List<Ci>> ciBuffer = new ConcurrentDictionary<string, List<Ci>>();

        public static int getBraraNoShareCiNum()
        {
            // Counts ci rows whose attr is 7 in the main database only.
            return FenroRa.BraraNoConnetionFactory.MainDataBase.FindInt("select count(*) from ci where attr = " +
                7 + ";");
        }

    }
}
