/*
 * Collects words in memory until Commit. Commit writes each word to the main local database, hands
 * the whole batch to the shared and user online stores and empties the buffer. Only then does it
 * await the user upload, followed by the shared upload.
 */
using LorreTia.cconline;
using FenroRa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorreTia
{
    /// <summary>
    /// 为了方便，客户端不关心是添加还是更新
    /// 仅仅交由层次类进行判断
    /// </summary>
    public class ChineseWordCreater
    {
        private List<WordStructure> waitToInsert = new List<WordStructure>();

        public bool IsEmpty
        {
            get
            {
                return waitToInsert.Count == 0;
            }
        }

        public ChineseWordCreater()
        {
        }

        /// <summary>
        /// 其实需要一个堆积层
        /// </summary>
        public void Add(WordStructure word)
        {
            this.waitToInsert.Add(word);
        }

        /// <summary>
        /// 提交
        /// 事实上，由于同时支持更新和插入操作，commit自动切换到调用对应部分
        /// 
        /// 其中insert的数据属于用户数据，依照标记位，区分开来，分表保存
        /// 而在线数据非本地拥有数据，不存在这一问题，但需要防止重复添加
        /// </summary>
        public async Task Commit()
        {
            
            // Local inserts run one by one first; a word that fails is reported and skipped, so
            // the other words still go in and the whole batch still reaches the online stores.
            this.waitToInsert.ForEach(this.insertWord);
            ShareCiOnline shareCi = new ShareCiOnline();

            shareCi.Accept(this.waitToInsert);
            
            var userCi = new UserCiOnline();
            userCi.AcceptForAdd(waitToInsert);

            // The buffer is cleared before either upload is awaited, so IsEmpty is already true
            // while the uploads run.
            this.waitToInsert.Clear();
            await userCi.TryUpload();

            await shareCi.TryUpload();
        }


        private void insertWord(WordStructure word)
        {
            IBaseWordInfomation c = null;
            try
            {
                // If the conversion throws, c is still null and the failure message carries no
                // word.
                c = (IBaseWordInfomation)new Ci().fromWordStructure(word);
                BraraNoConnetionFactory.MainDataBase.Insert(c);
                DEBUG(string.Format("insert success: {0}",c));
            }
            catch (Exception e)
            {
                DEBUG(string.Format("insert fail: {0}", c));
                ErrorReporter.Report(e);
            }
        }



        private static void DEBUG(object content)
        {
        }
    }
}
