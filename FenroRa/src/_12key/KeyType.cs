namespace FenroRa._12key
{
    /// <summary>
    /// Key types the twelve-key handler gives its keys before the pinyin handler reads them; the
    /// values are IKeyInfo types. A vowel key pressed again in its column reads as n
    /// (DELETE_LETTER), any other vowel key chains (CHAIN_YUNMU), and a consonant key after a
    /// final reads as g (YUNMU_UNIVERSAL).
    /// </summary>
    public static class KeyType
    {
        public const string YUN_KEYS = "aoeiuv";

        public const int CHAIN_YUNMU = IKeyInfo.韵母_主滑动触发为自身;
        public const int DELETE_LETTER = IKeyInfo.韵母_主滑动触发为自身_被韵母滑动触发为n;
        public const int SHENGMU_UNIVERSAL = IKeyInfo.声母_主滑动触发为自身;
        public const int BOTH = IKeyInfo.声母_不主动滑动触发_被声母滑动触发为h;
        public const int SHENGMU_ONLY = IKeyInfo.声母_不主动滑动触发;
        public const int YUNMU_UNIVERSAL = IKeyInfo.声母_不主动滑动触发_被韵母滑动触发为g;
    }

    /// <summary>
    /// The main type of a key (IKeyInfo.getMainType).
    /// </summary>
    public static class KeyClassify
    {
        public const int YUNMU = IKeyInfo.韵母组;
        public const int SHENGMU = IKeyInfo.声母组;
    }

    /// <summary>
    /// Input statuses of the twelve-key handler, on the same scale as the pinyin handler's: 1 after
    /// a first consonant key, 2 and 3 after a first vowel key of the first or second row, 5 while
    /// finals chain; 6 and 7 are the handler's own.
    /// </summary>
    public static class StatusOf12Key
    {
        public const int KEYS_HAS_CONTENT = 1;
        public const int SHENGMU_INPUT_FOR_2 = 2;
        public const int SHENGMU_INPUT_FOR_3 = 3;
        public const int CHAIN_YUNMU_INPUT = 5;
        public const int INPUT_READY = 6;
        public const int CONTINUED = 7;
    }
}
