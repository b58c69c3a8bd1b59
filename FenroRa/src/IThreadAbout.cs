/*
 * Reports the current thread's id and posts an action to the main thread.
 */
using System;

namespace FenroRa
{
    public interface IThreadAbout
    {
        long getCurrentThreadID();

        void runOnMainThread(Action action);
    }
}
