/*
 * Defines what a platform host must implement to run the input method: text output and deletion,
 * switching between boards, showing candidates and messages, resizing the layout, threading,
 * screen and keyboard sizes, and clipboard-style editing, all declared abstract. The only shared
 * logic is checkDarkMode, which keeps the active theme in AppSet.Instance in step with the system
 * dark-mode state by switching between two stored theme names. OnRotate is the only hook with a
 * default body, so subclasses need not override it.
 */
using System;
using System.Collections.Generic;
using FenroRa.theme.item;

namespace FenroRa
{
    /**
     * 在此初始化和关闭输入法。
     */
    public abstract class BaseCoreHandler : IIMEInteractionable, IDealShow, IOperation, IRefresh, IGetAppSet, IThreadAbout, IDeviceInfo, IKeyboardSizeInfo
    {
        /**
         * dismiss掉不显示的所有浮窗
         */
        public abstract void dismissKeyboard();

        /**
         * 执行删除一个字符的操作
         */
        public abstract void inputDelete();
        /**
         * 执行enter操作。
         */
        public abstract void inputEnter();
        /**
         * 执行空格操作。
         */
        public abstract void inputSpace();
        /**
         * 输出一段文本
         * @param content
         */
        public abstract void inputText(string content);
        /**
         * 打开下一个键盘
         */
        public abstract void nextKeyBoard();
        /**
         * 打开数字键盘
         */
        public abstract void openNumberKeyBoard();
        /**
         * 显示中文键盘主键盘 
         */
        public abstract void showChineseBoard();
        /**
         * 显示拼音提示
         * @param pinyins
         */
        public abstract void showPinyin(CurrentPinYinInfo pinyins);
        /**
         * 显示出部分候选字
         */
        public abstract void showSomeWord(List<WordStructure> words);
        /**
         * 显示出来所有候选字
         */
        public abstract void showAllWord(List<WordStructure> words);
        /**
         * 显示键符键盘
         */
        public abstract void showSymbolBoard();
         /**
         * 显示功能键盘
         */
        public abstract void showFunctionBoard();
        /**
         * 展示Ask的词条
         */
        public abstract void showAsk(WordStructure word);
        /**
         * 展示表情
         */
        public abstract void showEmotionBoard();
        /**
         * 展示emoji的表情
         */
        public abstract void showEmojiBoard();
        /**
         * 调试输出
         * @param s
         */
        public abstract void showDebugMessage(string str);
        /**
         * 展示归类理果的view
         */
        public abstract void showPigeonholeView(string s);
        /**
         * 是否已经出来所有的候选字
         * @return
         */
        public abstract bool isShowingAllWord();
        /**
         * 显示一般讯息。
         * @param string
         */
        public abstract void showMessage(string str);
        /**
         * 显示出来对话框，
         * 显示出来一个警告的对话框。
         * @param str
         * @param a
         */
        public abstract void showDialogMessage(string str, Action action);
        /**
         * 消除不必要的view。
         */
        public abstract void dismissMessage();
        /**
         * 刷新槽
         */
        public abstract void refreshBoard(List<WordStructure> list);
        /**
         * 刷新槽的高度
         */
        public abstract void refreshBoardHeight(int height);
        public abstract void refreshBoardLeft(int left);
        public abstract void refreshBoardRight(int right);
        public abstract void refreshBoardDown(int down);
        /**
         * 刷新拼音的marginTop
         */
        public abstract void refreshPinyinViewHeight(int para);
        /**
         * 刷新文字大小
         */
        public abstract void refreshFontSize(int size);
        /**
         * 刷新候选字区域文字大小
         */
        public abstract void refreshCandidateFontSize(int size);
        public abstract void refreshKeyBoardLeftRightAndDown(int left, int right, int down);

        public abstract void BoardRequstLayout();
        
        /**
         * 显示设置板块
         */
        public abstract void showSetBoard();
        /**
         * 调节文字的位置
         * @param offset
         */
        public abstract void adjustTextPosition(int offset);
        /**
         * 展示键盘的时候所需要做的事。
         */
        public abstract void onShowKeyboard();
        /**
         * 展示词条统计。
         */
        public abstract void showInputSatistic();

        /**
         * 展示英文键盘
         */
        public abstract void showEnglishBoard(bool isBuffer);

        public abstract IAppSet getAppSet();

        public abstract void showChineseAssociateBoard();

        public abstract void onDismissKeyboard();

        public abstract void refreshBrushSize(int size);
        public abstract void refreshTouchPointIconSize(int size);

        public abstract long getCurrentThreadID();

        public abstract void beginAuto(Action a, long start, long dultime);

        public abstract void stopAuto();

        public virtual void OnRotate()
        {
        }

        public abstract bool isProtrait();

        public abstract int getScreenWidth();

        public abstract int getScreenHeight();

        public abstract int getKeyboardHeight();
        public abstract int getKeyboardOriginHeight();
        public abstract int getKeyboardWidth();

        public abstract void showCommonContentBoard();

        public abstract void showImage(ThemePictureItem item);

        public abstract void dismissImage();
        public abstract string getTextBeforeCursor();
        public abstract void inputDelete(int num);

        public abstract bool isShowingChineseBoard();

        public abstract bool isShowingEnglishBoard();

        public abstract bool isShowingFunctionBoard();

        public abstract bool inputFirstWord();
        public abstract bool isShowingCandidateBoard();

        public abstract void runOnMainThread(Action action);
        public abstract void selectAll();

        public abstract void cut();

        public abstract void paste();

        public abstract void copy();

        public abstract void select();

        /// <summary>
        /// Call this with the current dark-mode state. It writes settings only when that state
        /// differs from the stored flag, so repeated calls with the same value change nothing.
        /// Example: with the flag at 0 and isDark true, CURRENT_THEME becomes the SECOND_THEME
        /// string, the flag becomes 1 and THEME_CHANGE_COUNT goes up by one. A second call with
        /// true then finds the flag at 1 and returns without writing.
        /// </summary>
        protected void checkDarkMode(bool isDark)
        {
            var set = AppSet.Instance;
            // When this boolean is set, the theme is never switched automatically. In the
            // in-memory store a missing key reads as false, so switching is on by default.
            if (set.getBoolean("IS_CLOSE_AUTO_SHIFT_TO_SECONDE_THEME_WHEN_IN_DARK_MODE"))
            {
                return;
            }
            // The flag uses 0 for the first theme and 1 for the second. A missing key reads as 0
            // in the in-memory store, so a fresh store counts as already on the first theme, and a
            // light-mode call does nothing.
            int isFirstOrSecondTheme = set.getInt("IS_FIRST_OR_SECOND_THEME");
            if (isDark && isFirstOrSecondTheme != 1)
            {
                // If SECOND_THEME was never saved, getStr yields null in the in-memory store, and
                // that null is stored as the current theme.
                set.save("CURRENT_THEME", set.getStr("SECOND_THEME"));
                set.save("IS_FIRST_OR_SECOND_THEME", 1);
                // In the in-memory store, plusOne increments only an existing integer entry. If
                // THEME_CHANGE_COUNT was never saved, it returns false and the count stays absent.
                set.plusOne("THEME_CHANGE_COUNT");
            }
            else if (!isDark && isFirstOrSecondTheme != 0)
            {
                set.save("CURRENT_THEME", set.getStr("FIRST_THEME"));
                set.save("IS_FIRST_OR_SECOND_THEME", 0);
                set.plusOne("THEME_CHANGE_COUNT");
            }
        }
    }
}
