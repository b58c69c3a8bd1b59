/*
 * Builds a path string from successive key positions and looks up pinyin for it through an
 * assigned map. The first key added seeds the string with the first element of its key info. Each
 * later key appends one digit for its step from the previous key, and a step that is not to an
 * adjacent cell empties the string. Adding a key or clearing also drops any stored pinyin buffer,
 * so SetPathPinyinBuffer only holds until the next add or clear.
 */
namespace FenroRa.PrepositionPath
{
    using System;

    public class PrepositionPathHandler
    {
        private static PrepositionPathHandler instance = null;

        private IKeyInfo lastKeyInfo = null;
        /// <summary>
        /// Static, unlike the other state, so every instance shares it; it is null until the first
        /// add and again after clear.
        /// </summary>
        private static string pathStr = null;

        private PathPinyinBuffer bufferPinyin = null;

        public Boolean IsPathPinyinBuffer { get; private set; }

        private PrepositionPathHandler() { }

        public static PrepositionPathHandler Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PrepositionPathHandler();
                }
                return instance;
            }
        }

        public PrepositionPathMap Map { get; set; } = null;

        public void add(IKeyInfo keyInfo)
        {
            if (lastKeyInfo == null)
            {
                pathStr = keyInfo.getKeyInfo()[0].ToString();
            }
            else
            {
                // A step of −1 resets the path, 8 (same row and column) leaves it unchanged, and
                // any other value is appended as one digit.
                int value = getDiretion(lastKeyInfo, keyInfo);
                if (value == -1)
                {
                    // The reset gives an empty string, not null, so later steps append digits
                    // without the seed character.
                    pathStr = "";
                }
                else if (value != 8)
                {
                    pathStr += Convert.ToString(value);
                }
            }
            lastKeyInfo = keyInfo;
            bufferPinyin = null;
            IsPathPinyinBuffer = false;
        }

        public void clear()
        {
            lastKeyInfo = null;
            pathStr = null;
            bufferPinyin = null;
            IsPathPinyinBuffer = false;
        }

        public PathPinyinBuffer GetPathPinyinBuffer()
        {
            return this.bufferPinyin;
        }

        public void SetPathPinyinBuffer(PathPinyinBuffer buffer)
        {
            IsPathPinyinBuffer = true;
            this.bufferPinyin = buffer;
        }

        public PrepositionPathPinyin GetPathPinyin(string condition = "")
        {
            // The path may still be null after clear and is passed to the map as it is.
            var pathKeyStr = pathStr;

            // With no map assigned the lookup yields PrepositionPathPinyin.Null instead of calling
            // through.
            if (this.Map == null) return PrepositionPathPinyin.Null;

            return this.Map.GetPathPinyin(pathKeyStr, condition);
        }

        /// <summary>
        /// Codes the row and column difference between two keys. Row −1 gives 7, 0, 1 for column
        /// −1, 0, +1; the same row gives 6, 8, 2; row +1 gives 5, 4, 3; a difference beyond one in
        /// either axis gives −1. Example: from (2,3) to (1,4) is R=−1, C=1, so 1.
        /// </summary>
        private int getDiretion(IKeyInfo keyInfo1, IKeyInfo keyInfo2)
        {
            var R = keyInfo2.Row - keyInfo1.Row;
            var C = keyInfo2.Col - keyInfo1.Col;
            switch (R)
            {
                case -1:
                    switch (C)
                    {
                        case -1:
                            return 7;
                        case 0:
                            return 0;
                        case 1:
                            return 1;
                        default:
                            return -1;
                    }
                case 0:
                    switch (C)
                    {
                        case -1:
                            return 6;
                        case 0:
                            return 8;
                        case 1:
                            return 2;
                        default:
                            return -1;
                    }
                case 1:
                    switch (C)
                    {
                        case -1:
                            return 5;
                        case 0:
                            return 4;
                        case 1:
                            return 3;
                        default:
                            return -1;
                    }
                default:
                    return -1;
            }
        }
    }
}
