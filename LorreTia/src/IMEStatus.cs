/*
 * Holds mutable state for a swipe-driven input step: an integer status taken from six constants
 * plus four flags, with a static test for the 韵母-related statuses.
 */
namespace LorreTia
{
    public class IMEStatus
    {
        public const int 非滑动触发状态 = 0;

        public const int 声母滑动触发状态 = 1;

        public const int 一级韵母滑动触发状态 = 2;

        public const int 二级韵母滑动触发状态 = 3;

        public const int 三级韵母滑动触发状态 = 4;

        public const int 声韵连滑触发状态 = 5;

        private int status;

        private bool combine;

        private bool inputing;

        private bool shengToYun;

        /// <summary>
        /// The only field that starts true; the other flags start false and status 0, which equals
        /// 非滑动触发状态.
        /// </summary>
        private bool yunSuitToSheng = true;

        public IMEStatus()
        {
        }

        public int getStatus()
        {
            return status;
        }

        public void setStatus(int status)
        {
            this.status = status;
        }

        /// <summary>
        /// True for the three 韵母 levels and 声韵连滑触发状态; false for 非滑动触发状态, 声母滑动触发状态 and any other
        /// integer.
        /// </summary>
        public static bool isYunMuStatus(int status)
        {
            return status == 一级韵母滑动触发状态 || status == 二级韵母滑动触发状态 ||
                   status == 三级韵母滑动触发状态 || status == 声韵连滑触发状态;
        }

        public bool isCombine()
        {
            return combine;
        }

        public void setIsCombine(bool isCombine)
        {
            this.combine = isCombine;
        }

        public bool isInputing()
        {
            return inputing;
        }

        public void setIsInputing(bool isInputing)
        {
            this.inputing = isInputing;
        }

        public bool isShengToYun()
        {
            return shengToYun;
        }

        public void setIsShengToYun(bool isShengToYun)
        {
            this.shengToYun = isShengToYun;
        }

        public bool isYunSuitToSheng()
        {
            return yunSuitToSheng;
        }

        public void setIsYunSuitToSheng(bool isYunSuitToSheng)
        {
            this.yunSuitToSheng = isYunSuitToSheng;
        }
    }
}
