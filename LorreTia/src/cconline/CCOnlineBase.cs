/*
 * Keeps the local word store in step with the cloud-word state. CheckCi first runs the local
 * handling for whatever change GetNeedChangedWork reports, then calls TryUpdateFromServer only
 * when IsOpened is true. UpdateFromServer fetches lines through GetNewContents and hands each one
 * to DealWordToDataBase inside one transaction on the main database, then calls AfterUpdate. toCi
 * turns a space-separated line into a Ci, and InsertWordToDataBase stores it only when its
 * existence query finds no match. Subclasses supply the server fetch, the state checks and the
 * handling of each word.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenroRa;
using FenroRa.extension;
using IxnoVel.Agency;

namespace LorreTia.cconline
{
    /// <summary>
    /// 该类用于检测云词库是否需要更新，并实现更新到来自服务器的版本，开启状态等
    /// </summary>
    public abstract class CCOnlineBase
    {
        /// <summary>
        /// 从服务器端更新词语信息至本地部分，若平台并未开启云词库，则返回
        /// </summary>
        /// <returns></returns>
        protected abstract Task TryUpdateFromServer();

        /// <summary>
        /// 云词库是否开启
        /// </summary>
        /// <returns></returns>
        protected abstract bool IsOpened();

        /// <summary>
        /// 获取是否需要改变词语的信息
        /// </summary>
        /// <returns></returns>
        protected abstract ChangedWork GetNeedChangedWork();

        /// <summary>
        /// 关闭后的本地处理
        /// </summary>
        /// <returns></returns>
        protected abstract Task DoAfterClosed();

        /// <summary>
        /// 开启后的本地处理
        /// </summary>
        /// <returns></returns>
        protected abstract Task DoAfterOpened();


        /// <summary>
        /// The body is empty, so the trace calls in this class produce no output.
        /// </summary>
        private void DEBUG(Object content)
        {
        }

        /// <summary>
        /// 校验词语是否需要有所变动
        /// 该方法将所有平台
        /// 已经开启<======>现在开启，更新词库
        /// 已经开启<======>现在关闭，清空部分和云词库有关的表
        /// </summary>
        /// <returns></returns>
        public async Task CheckCi()
        {
            //有无需要改变的情况
            switch (GetNeedChangedWork())
            {
                //需要从从开启
                case ChangedWork.AfterOpened:
                    {
                        //　做本地处理
                        await DoAfterOpened();
                        break;
                    }
                //需要从开启到关闭
                case ChangedWork.AfterClosed:
                    {
                        //　做本地处理
                        await DoAfterClosed();
                        break;
                    }
                // Any other ChangedWork value skips the local handling and goes straight to the
                // open check.
                default:
                    break;
            }


            //开着？
            if (!IsOpened())
            {
                // When closed, no server update happens, although any AfterClosed handling above
                // has already run.
                return;
            }

            //从服务器磨人，词语数据相同不做变动
            await TryUpdateFromServer();
        }

        public async Task UpdateFromServer()
        {
            DEBUG(" UpdateFromServer start;");
            // Commit and AfterUpdate in finally run on every path, including the empty-list return
            // before a transaction starts and right after a rollback.
            var connn = BraraNoConnetionFactory.MainDataBase;
            try
            {
                var strings = await GetNewContents();

                // An empty fetch writes nothing and returns before any transaction is begun.
                if (strings.Count == 0) return;

                connn.BeginTransaction();
                // Each fetched line goes through the subclass's DealWordToDataBase in turn. An
                // exception on any line stops the loop and jumps to the catch, which calls
                // Rollback.
                strings.ForEach(DealWordToDataBase);
            }
            catch (Exception e)
            {
                connn.Rollback();
                ErrorReporter.Report(e);
            }
            finally
            {
                connn.Commit();
                AfterUpdate();
                DEBUG(" UpdateFromServer end;");
            }
        }

        /// <summary>
        /// 插入词语,本方法为插名常用词语专用
        /// </summary>
        /// <param name="str"></param>
        /// <param name="attr"></param>
        protected async void InsertWordToDataBase(string str, int attr)
        {
            try
            {
                // toCi returns null for a line that does not split into exactly three parts, and
                // such a line is skipped.
                Ci ci = toCi(str, attr);
                if (ci == null)
                {
                    DEBUG("there format error: " + str);
                    return;
                }

                var connn = BraraNoConnetionFactory.MainDataBase;
                var cc = ci.getCheckExistSql();
                // The query from getCheckExistSql decides duplicates: any match means the word is
                // already stored, so nothing is inserted.
                Ci re = await connn.FindWithQuery<Ci>(cc);
                if (re != null)
                {
                    return;
                }
                connn.Insert(ci);
            }
            catch (Exception e)
            {
                // Failures are reported and not rethrown, so the caller is never told that an
                // insert failed.
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// 根据传入的词语和表示词语属性的信息返回词语对象，传入词语为空则返回null
        /// </summary>
        /// <param name="str"></param>
        /// <param name="attr"></param>
        /// <returns></returns>
        protected Ci toCi(String str, int attr)
        {
            try
            {
                // For example, "word sheng yun" gives three parts and maps to Word, Sheng and Yun
                // in that order. Two or four parts give null.
                string[] array = str.split(" ");
                if (array.Length != 3)
                {
                    return null;
                }
                // Frequency is fixed at 100 for every word built here, while attr is passed
                // through unchanged.
                return new Ci()
                {
                    Word = array[0],
                    Sheng = array[1],
                    Yun = array[2],
                    Frequency = 100,
                    Attr = attr
                };
            }
            catch (Exception e)
            {
                // An exception is reported and then treated like a malformed line, so null is
                // returned.
                ErrorReporter.Report(e);
            }
            return null;
        }

        /// <summary>
        /// 从服务器端抓取到的来自外部的内容
        /// </summary>
        /// <returns></returns>
        protected abstract Task<List<string>> GetNewContents();

        /// <summary>
        /// 处理单独一个词语至数据库的方法
        /// </summary>
        /// <param name="str"></param>
        protected abstract void DealWordToDataBase(string str);

        /// <summary>
        /// 更新完毕后的带锁操作
        /// </summary>
        protected abstract void AfterUpdate();
    }
}
