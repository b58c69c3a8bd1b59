/*
 * Sums the numbers passed in during each minute and stores every finished minute as a row in a
 * SQLite statistic table. It reads one day's rows back as a gap-free series of minutes for charts.
 * A singleton keeps the current minute and its running total in memory, and saves the old minute
 * when a new one begins. Init must set the path before Instance is first read, because Instance
 * creates the table through it. Days are counted at UTC+8, and readData reduces each of the last
 * ten days to its busiest minute or its total.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace FenroRa
{
    /// <summary>
    /// One chart value: a date and the number readData computed for that day.
    /// </summary>
    public class DataPoint
    {
        private DateTime dateTime;
        private int val;
        public DateTime DateTime { get => dateTime; set => dateTime = value; }
        public int Value { get => val; set => val = value; }
    }

    /// <summary>
    /// Maps to the statistic table: time is a count of minutes since the Unix epoch in UTC, and
    /// number is the total for that minute.
    /// </summary>
    [Table("statistic")]
    public class InputStatisticData
    {
        long time;
        int number;

        [Column("time")]
        public long Time { get => time; set => time = value; }

        [Column("number")]
        public int Number { get => number; set => number = value; }

        public InputStatisticData()
        {

        }

        public InputStatisticData(long time, int number)
        {
            this.time = time;
            this.number = number;
        }

        public InputStatisticData(long time)
        {
            this.time = time;
            this.number = 0;
        }

        /// <summary>
        /// Formats the minute of the day shifted by 8 hours. Example: time 1500 gives 1500 % 1440 =
        /// 60, so the hour is 1 + 8 = 9 and the text is "09:00"; minute of day 1020 gives 17 + 8 =
        /// 25, which becomes 1, so "01:00".
        /// </summary>
        public string getTimeString()
        {
            int minutePerDay = (int)(time % InputStatistician.MINUTE_PER_DAY);
            int hour = minutePerDay / InputStatistician.MINUTE_PER_HOUR + 8;
            int minute = minutePerDay % InputStatistician.MINUTE_PER_HOUR;
            if (hour > 24)
            {
                hour -= 24;
            }
            return string.Format("{0:00}:{1:00}", hour, minute);
        }
    }

    public class InputStatistician : IDisposable
    {
        public const int MINUTE_PER_HOUR = 60;
        public const int MINUTE_PER_DAY = 60 * 24;
        /// <summary>
        /// Equals 60000, the milliseconds in one minute; getCurrentMinute divides by it.
        /// </summary>
        public const int MILLLI_PER_SECOND = 1000 * 60;

        /// <summary>
        /// The minute being counted and its running total; both stay only in memory until the
        /// minute changes.
        /// </summary>
        private long time;
        private int number;

        /// <summary>
        /// Set by Init; Instance and every database call read it, so Init must run first.
        /// </summary>
        private static IDataBasePath path;


        private static InputStatistician inputStatistician = null;
        /// <summary>
        /// Creates the singleton on first use, and only then makes sure the statistic table exists.
        /// A value assigned through the setter skips the table creation.
        /// </summary>
        public static InputStatistician Instance
        {
            get
            {
                if (inputStatistician == null)
                {
                    inputStatistician = new InputStatistician();

                    SQLiteConnection connection = new SQLiteConnection(path.getPathAndCreateIfNoExist());
                    connection.CreateTable<InputStatisticData>();

                    connection.Close();
                }
                return inputStatistician;
            }
            set => inputStatistician = value;
        }

        public SQLiteConnection getConnectToDataBase()
        {
            return new SQLiteConnection(path.getPathAndCreateIfNoExist());
        }

        public long Time { get => time; set => time = value; }
        public int Number { get => number; set => number = value; }

        private InputStatistician()
        {
            Time = getCurrentMinute();
            Number = 0;
        }

        /// <summary>
        /// Only stores the path; it does no asynchronous work.
        /// </summary>
        public async static void Init(IDataBasePath path)
        {
            InputStatistician.path = path;
        }

        /// <summary>
        /// Disposes and drops the singleton; the in-memory total of the current minute is
        /// discarded, not saved.
        /// </summary>
        public static void Release()
        {
            inputStatistician.Dispose();
            inputStatistician = null;
        }

        /// <summary>
        /// Whole minutes since the Unix epoch in UTC. Example: 90,000 ms after the epoch gives
        /// minute 1.
        /// </summary>
        private long getCurrentMinute()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds / MILLLI_PER_SECOND;
        }

        /// <summary>
        /// Adds to the running total while the minute is unchanged. When the minute changes, it
        /// saves the previous minute (unless Time is 0) and starts the new total at number.
        /// Example: calls with 3 and 2 in minute 100 total 5; a call in minute 101 saves (100, 5).
        /// Minutes with no calls get no row.
        /// </summary>
        public void statistic(int number)
        {
            if (Time == getCurrentMinute())
            {
                Number += number;
            }
            else
            {
                if (Time != 0)
                {
                    save(Time, Number);
                }
                Number = number;
                Time = getCurrentMinute();
            }
        }

        /// <summary>
        /// Opens a new connection for each row and disposes it after the insert; the insert
        /// completes before save returns.
        /// </summary>
        private async void save(long time, int number)
        {
            using (SQLiteConnection conn = getConnectToDataBase())
            {
                InputStatisticData item = new InputStatisticData(time, number);
                conn.Insert(item);
            }
        }

        /// <summary>
        /// The start of the day that holds timeIndex, with days counted at UTC+8 to match the +8
        /// shown by getTimeString.
        /// </summary>
        private long getDayStart(long timeIndex)
        {
            // Example: timeIndex 1000 gives (1000 + 480) / 1440 = 1, and 1 * 1440 - 480 = 960.
            return ((timeIndex + 8 * 60) / MINUTE_PER_DAY) * MINUTE_PER_DAY - 8 * 60;
        }

        /// <summary>
        /// Returns the rows of that day in time order, from the day start inclusive to the next day
        /// start exclusive.
        /// </summary>
        private async Task<List<InputStatisticData>> readFromDatabase(long timeIndex)
        {
            long start = getDayStart(timeIndex);
            long end = start + MINUTE_PER_DAY;
            StringBuilder builder = new StringBuilder("select * from statistic where time >= ");
            builder.Append(start).Append(" and time < ").Append(end).Append(" order by time;");
            using (SQLiteConnection conn = getConnectToDataBase()) {
                return conn.Query<InputStatisticData>(builder.ToString());
            }
        }

        public async Task<List<InputStatisticData>> read(int dayFromToday)
        {
            // dayFromToday 0 means today and -1 yesterday; each day moves the current minute by
            // 1440.
            long time = getCurrentMinute() + dayFromToday * MINUTE_PER_DAY;
            List<InputStatisticData> list = await readFromDatabase(time);

            // An empty day becomes one zero row at the requested minute, so callers always get at
            // least one entry.
            if (list.Count == 0)
            {
                list.Add(new InputStatisticData(time, 0));
                return list;
            }
            return extandsStatisticData(list);
        }

        /// <summary>
        /// Turns sparse rows into one row per minute: it starts at the hour of the first row,
        /// appends a zero row at the next hour boundary after the last row (this changes the list
        /// passed in), and fills gaps with zeros. Example: rows (125, 3) and (127, 1) give minutes
        /// 120 to 124 as 0, 125 as 3, 126 as 0, 127 as 1, then 128 to 180 as 0, which is 61 rows.
        /// </summary>
        private List<InputStatisticData> extandsStatisticData(List<InputStatisticData> data)
        {
            InputStatisticData temp;
            temp = new InputStatisticData(data[0].Time % MINUTE_PER_HOUR == 0 ? data[0].Time : data[0].Time / MINUTE_PER_HOUR * MINUTE_PER_HOUR);
            InputStatisticData first = temp;
            InputStatisticData last = data[data.Count - 1];

            if (last.Time % MINUTE_PER_HOUR != 0)
            {
                long newTime = last.Time / MINUTE_PER_HOUR * MINUTE_PER_HOUR + MINUTE_PER_HOUR;
                data.Add(new InputStatisticData(newTime));
            }

            List<InputStatisticData> newData = new List<InputStatisticData>();
            foreach (var item in data)
            {
                while (first.Time < item.Time)
                {
                    newData.Add(new InputStatisticData(first.Time++));
                }
                newData.Add(new InputStatisticData(first.Time++, item.Number));
            }
            return newData;
        }

        /// <summary>
        /// Builds ten points, from today back to nine days ago. Each holds the day's highest count
        /// in a single minute when isDrawFast is true, or the day's total otherwise.
        /// </summary>
        public async Task<List<DataPoint>> readData(bool isDrawFast = true)
        {
            List<DataPoint> dataPoints = new List<DataPoint>();
            int dayfromToday = 0;
            while (dayfromToday > -10)
            {
                List<InputStatisticData> list = await read(dayfromToday);
                int allNumber = 0;
                int max = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    int number = list[i].Number;
                    allNumber += number;
                    if (number > max)
                    {
                        max = number;
                    }
                }
                dataPoints.Add(new DataPoint() { DateTime = DateTime.Now.AddDays(dayfromToday), Value = isDrawFast ? max : allNumber });
                --dayfromToday;
            }
            return dataPoints;
        }

        public void Dispose()
        {
        }
    }
}
