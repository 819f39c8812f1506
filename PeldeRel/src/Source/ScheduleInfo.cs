using System;

namespace PeldeRel.Source
{
    /// <summary>
    /// The backup schedule as the settings screen edits it: daily or manual, the week days a daily
    /// backup runs on (index 0 is Sunday) and the start and end hour of the backup window.
    /// The agent's interval is kept as read and sent back unchanged.
    /// </summary>
    public class ScheduleInfo
    {
        public const int DaysInWeek = 7;

        private const byte DaySelected = 1;
        private const byte DayUnselected = 0;

        private byte[] _days = new byte[DaysInWeek];
        private int _startHour;
        private int _endHour;
        private uint _interval;
        private SCHEDULETYPE _scheduleType;

        /// <summary>
        /// Copies the agent's schedule. Days the agent did not send count as not selected.
        /// </summary>
        public static ScheduleInfo FromCNSScheduleInfo(CNSScheduleInfo cnsScheduleInfo)
        {
            var scheduleInfo = new ScheduleInfo();
            scheduleInfo.SetDaysSelected(cnsScheduleInfo.cDays);
            scheduleInfo._startHour = cnsScheduleInfo.windowBegin;
            scheduleInfo._endHour = cnsScheduleInfo.windowEnd;
            scheduleInfo._interval = cnsScheduleInfo.nInterval;
            scheduleInfo._scheduleType = cnsScheduleInfo.schedule;
            return scheduleInfo;
        }

        public CNSScheduleInfo ToCNSScheduleInfo()
        {
            return new CNSScheduleInfo
                       {
                           cDays = GetDays(),
                           windowBegin = _startHour,
                           windowEnd = _endHour,
                           nInterval = _interval,
                           schedule = _scheduleType
                       };
        }

        public bool IsDaily()
        {
            return _scheduleType == SCHEDULETYPE.SCHEDULETYPE_DAILY;
        }

        public bool IsManual()
        {
            return _scheduleType == SCHEDULETYPE.SCHEDULETYPE_MANUAL;
        }

        public void SetScheduleType(SCHEDULETYPE scheduleType)
        {
            _scheduleType = scheduleType;
        }

        public bool IsDaySelected(int day)
        {
            return _days[day] != DayUnselected;
        }

        public void SetDaySelected(int day)
        {
            _days[day] = DaySelected;
        }

        public void SetDayUnselected(int day)
        {
            _days[day] = DayUnselected;
        }

        /// <summary>
        /// Returns a copy, so changing the array does not change the schedule.
        /// </summary>
        public byte[] GetDays()
        {
            return (byte[])_days.Clone();
        }

        /// <summary>
        /// Takes the first seven entries; a shorter or null array leaves the remaining days
        /// unselected.
        /// </summary>
        public void SetDaysSelected(byte[] days)
        {
            var newDays = new byte[DaysInWeek];
            if (days != null)
            {
                Array.Copy(days, newDays, Math.Min(days.Length, DaysInWeek));
            }
            _days = newDays;
        }

        public int GetStartHour()
        {
            return _startHour;
        }

        public void SetStartHour(int hour)
        {
            _startHour = hour;
        }

        public int GetEndHour()
        {
            return _endHour;
        }

        public void SetEndHour(int hour)
        {
            _endHour = hour;
        }
    }
}
