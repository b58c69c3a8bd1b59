/*
 * Adds a Count-based emptiness check that the scheduler calls under its lock.
 */
using System;
using System.Collections.Generic;

namespace BrivoRix
{
    public static class QueueExtension
    {
        public static Boolean IsEmpty<T>(this Queue<T> queue)
        {
            return queue.Count == 0;
        }
    }
}
