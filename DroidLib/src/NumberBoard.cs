/*
 * Number keyboard layout that also holds an action for the return key, exposed through
 * ReturnAction as a plain field.
 */
using System;
using Android.Content;
using FenroRa;
 
namespace DroidLib
{
    public class NumberBoard : SHLayout, IReturnable
    {
        System.Action action;

        public  NumberBoard(Context context) : base(context)
        {
        }

        /// <summary>
        ///     询问键盘额外提供返回键功能的具体实现方法
        /// </summary>
        public System.Action ReturnAction
        {
            get=> action;
            set=> action = value;
        }
    }
}
