/*
 * Produces random durations in whole minutes from fixed ranges. Each public property calls
 * GetRandomMinute with minute units. A fixed one-day span is also exposed.
 */
using System;

namespace RALVAVEX.Utility
{
    public class RedisTimeHelper
    {
       /// <summary>
       /// 随机获取5-10分钟
       /// </summary>
        public static int Random5_10Min { get { return GetRandomMinute(5, 10, Units.Minute); } }
        /// <summary>
        /// 随机获取10-30分钟
        /// </summary>
        public static int Random10_30Min { get { return GetRandomMinute(10, 30, Units.Minute); } }

        /// <summary>
        /// 随机获取30-60分钟
        /// </summary>
        public static int Random30_60Min { get { return GetRandomMinute(30, 60, Units.Minute); } }

        /// <summary>
        /// 随机获取60-120分钟
        /// </summary>
        public static int Random60_120Min { get { return GetRandomMinute(60, 120, Units.Minute); } }

        /// <summary>
        /// 随机返回时间
        /// </summary>
        private static int GetRandomMinute(int min= 10, int max=30, Units unit=Units.Minute)
        {
            Random rd = new(Guid.NewGuid().GetHashCode());
            // The upper bound is exclusive: Random5_10Min yields 5 to 9, and Random60_120Min
            // yields 60 to 119.
            int value = rd.Next(min, max);

            TimeSpan timeSpan = TimeSpan.FromMinutes(value);
            // The unit says how to read the drawn number, and the result is always turned back
            // into minutes.
            switch (unit)
            {
                case Units.Second:
                    timeSpan= TimeSpan.FromSeconds(value);
                    break;
                case Units.Minute:
                    timeSpan = TimeSpan.FromMinutes(value);
                    break;
                case Units.Hour:
                    timeSpan = TimeSpan.FromHours(value);
                    break;
                case Units.Day:
                    timeSpan = TimeSpan.FromDays(value);
                    break;
            }

            // Rounds up to whole minutes: 45 drawn as seconds is 0.75 minutes and returns 1, while
            // 2 drawn as hours returns 120.
            return (int)Math.Ceiling(timeSpan.TotalMinutes);
        }

        /// <summary>
        /// A fixed span, not randomized like the properties above.
        /// </summary>
        public static readonly TimeSpan OneDay = TimeSpan.FromDays(1);
    }
}
