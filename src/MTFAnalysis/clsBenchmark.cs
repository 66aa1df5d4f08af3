/*
 * Times one operation at a time with process-wide static fields: Start records the clock, End
 * records it again, and Span is their difference.
 */
using System;

namespace MTFAnalysis
{
    public class clsBenchmark
    {
        static DateTime startDate = DateTime.MinValue;
        static DateTime endDate = DateTime.MinValue;
        
        public static TimeSpan Span
        {
            get
            {
                return endDate.Subtract(startDate);
            }
        }

        public static void Start()
        {
            startDate = DateTime.Now;
        }

        public static void End()
        {
            endDate = DateTime.Now;

        }

        /// <summary>
        /// Returns 0 until End has run once.
        /// </summary>
        public static double GetSeconds()
        {
            if (endDate == DateTime.MinValue) return 0;
            else return Span.TotalSeconds;
        }
    }
}
