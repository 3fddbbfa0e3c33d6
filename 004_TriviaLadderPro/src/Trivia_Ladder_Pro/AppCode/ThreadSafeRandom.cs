/*
 * Hands each thread its own Random, created the first time that thread asks.
 */
using System;
using System.Threading;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// One Random per thread.
    /// </summary>
    public static class ThreadSafeRandom
    {
        [ThreadStatic]
        private static Random Local;

        public static Random ThisThreadsRandom
        {
            // The seed mixes tick count and thread id, so threads starting in the same tick still
            // differ. For example, tick 1000 and id 5 give 31005.
            get { return Local ?? (Local = new Random(unchecked(Environment.TickCount * 31 + Thread.CurrentThread.ManagedThreadId))); }
        }
    }
}
