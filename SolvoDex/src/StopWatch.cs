/*
 * Reports seconds elapsed since Reset, using one static start tick shared across the process.
 */
using System;

namespace SolvoDex
{
    public class StopWatch
    {
        static long Ti;
        public static void Reset()
        {
            Ti = DateTime.Now.Ticks;
        }
        public static double Get()
        {
            // For example, 15,000,000 ticks gives 1.5 seconds.
            return (DateTime.Now.Ticks - Ti) * 1.0 / TimeSpan.TicksPerSecond;
        }
        

    }
}
