/*
 * Holds one shared, lazily created instance together with constant sound ids for key, delete,
 * operate, slide-input and function presses and a scale rate, and exposes methods for playing a
 * sound by id and animating a button at a given scale.
 */
using Android.Graphics;
using Android.Views.Animations;
using FenroRa;

namespace DroidLib
{
    internal class SHBehavior
    {
        private static SHBehavior? behavior;

        public static SHBehavior Instance
        {
            get
            {
                // The instance is created on the first read of Instance, and every later read
                // returns that same object.
                if (behavior is null)
                {
                    behavior = new SHBehavior();
                }

                return behavior;
            }
        }

        /** Sound Raw Index */
        public const uint KEY_SOUND = 1123u;//正常按键音
        public const uint DELETE_SOUND = 1155u;
        /// <summary>
        /// OPERATE_SOUND and FUNCTION_SOUND share the same value, 1156.
        /// </summary>
        public const uint OPERATE_SOUND=1156u;//操作按键音
        public const uint SLIP_SOUND = 1306u;//滑行输入音。
        public const uint FUNCTION_SOUND = 1156u;//切换按钮音
        public const float SCALE_RATE = 1.3f;//放大倍率

        public void playSound(uint id)
        {
        }

        public void animate(SHButton button, float scale)
        {
        }

        private void BringSubviewToFront(Android.Views.View? view)
        {
        }

    }
}
