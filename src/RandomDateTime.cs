/*
 * Produces random moments from 1970-01-01 up to the end of yesterday.
 */
using System;

namespace Sefer_Pro
{
    class RandomDateTime
    {
        DateTime start;
        Random gen;
        int range;

        public RandomDateTime()
        {
            start = new DateTime(1970, 1, 1);
            gen = new Random();
            range = (DateTime.Today - start).Days;           
        }

        public DateTime Next()
        {
            // Next(range) gives 0 to range minus 1 days, so today is never picked; the added
            // hours, minutes and seconds reach at most 23:59:59.
            DateTime t = start.AddDays(gen.Next(range));
            t = t.AddHours(gen.Next(0, 24));
            t = t.AddMinutes(gen.Next(0, 60));
            return t.AddSeconds(gen.Next(0, 60));
        }
    }
}
