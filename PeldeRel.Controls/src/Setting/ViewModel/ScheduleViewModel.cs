/*
 * Backs a backup schedule settings screen. Init loads the schedule, permission settings and backup
 * settings from the agent service, and most properties read and write those loaded objects
 * directly. The Days list is built from the culture's day names with each check state taken from
 * the schedule. The two hour lists each hold 24 fixed entries. SaveBackupSchedule copies the Days
 * check states into the schedule when it is daily and then pushes all three objects back to the
 * service. Reset reloads from the service and raises change notifications so bound controls
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using PeldeRel.Source;
using PeldeRel.Controls.Explorer.ViewModel;
using log4net;

namespace PeldeRel.Controls.Setting.ViewModel
{
    public class ScheduleViewModel : ViewModelBase
    {
        /// <summary>
        /// "hh" is a 12-hour clock with the AM/PM designator, so hour 13 renders as "01:00 PM"
        /// under a culture such as en-US.
        /// </summary>
        private const string SimpleHourPattern = "hh:mm tt";

        private IList<Day> _days;
        private IList<Hour> _startTime;
        private IList<Hour> _endTime;
        /// <summary>
        /// These loaded objects are static, so every instance shares them and the most recent Init
        /// call replaces them for all instances.
        /// </summary>
        private static ScheduleInfo _scheduleInfo;
        private static CNSPermissionSettings _permissionSettings;
        private static CNSBackupSettings _backupSettings;

        private readonly ILog log = LogManager.GetLogger(typeof (ScheduleViewModel));

        /// <summary>
        /// The culture is read once, when the type is initialized, so a later culture change does
        /// not alter the day names.
        /// </summary>
        private readonly static CultureInfo CultureInfo = ApplicationContext.Instance.CurrentCulture;
        private readonly static DateTimeFormatInfo DateTimeFormatinfo = DateTimeFormatInfo.GetInstance(CultureInfo);

        private readonly static IAgentServiceApi SoapServiceApi = SoapAgentServiceApi.GetInstance();

        /// <summary>
        /// Init must run first because GetInitializeDays reads the schedule that Init loads.
        /// </summary>
        public ScheduleViewModel()
        {
            Init();
            Days = GetInitializeDays();
            StartTime = GetInitializeHours();
            EndTime = GetInitializeHours();
        }

        private void Init()
        {
            var cnsScheduleInfo = SoapServiceApi.GetBackupSchedule();
            _scheduleInfo = ScheduleInfo.FromCNSScheduleInfo(cnsScheduleInfo);
            _permissionSettings = SoapServiceApi.GetPermissionSettings();
            _backupSettings = SoapServiceApi.GetBackupSettings();
            // Going through the setters raises change notifications for both options. The mode
            // already matches whichever flag is true, so nothing is written.
            IsAggressive = _backupSettings.backupMode.Equals(BACKUPMODE.BACKUPMODE_SPEED);
            IsPassive = _backupSettings.backupMode.Equals(BACKUPMODE.BACKUPMODE_PASSIVE);

        }

        public void Reset()
        {
            Init();
            Days = GetInitializeDays();
            // StartTime and EndTime are not rebuilt because their entries never change.
            // IsAggressive and IsPassive are not listed here because Init already raises their
            // notifications.
            foreach (var name in new[] { "IsDaily", "IsManual", "StartHour", "EndHour", "IsBackupAllowedInSlowConnection" })
            {
                OnPropertyChanged(name);
            }
        }

        public void SaveBackupSchedule()
        {
            try
            {

                // For a manual schedule, the day check states are left as they were loaded.
                if (_scheduleInfo.IsDaily())
                {
                    ProcessSelectedDays();
                }

                CNSScheduleInfo cnsScheduleInfo = _scheduleInfo.ToCNSScheduleInfo();

                SoapServiceApi.SetBackupSchedule(cnsScheduleInfo);
                SoapServiceApi.SetPermissionSettings(_permissionSettings);
                SoapServiceApi.SetBackupSettings(_backupSettings);

            }
            catch (Exception e)
            {
                // Failures are only logged, and the caller gets no result or exception, so it
                // cannot tell that the save did not happen.
                log.Error("Could not save backup schedule. Error: " + e.Message);
            }
        }

        public bool IsAggressive
        {
            get
            {
                return _backupSettings.backupMode.Equals(BACKUPMODE.BACKUPMODE_SPEED);
            }
            set
            {
                // Setting false leaves the mode untouched. Only setting one of the two options to
                // true changes it.
                if (value)
                {
                    _backupSettings.backupMode = BACKUPMODE.BACKUPMODE_SPEED;
                }
                OnPropertyChanged("IsAggressive");
            }
        }

        public bool IsPassive
        {
            get
            {
                return _backupSettings.backupMode.Equals(BACKUPMODE.BACKUPMODE_PASSIVE);
            }
            set
            {
                if (value)
                {
                    _backupSettings.backupMode = BACKUPMODE.BACKUPMODE_PASSIVE;
                }
                OnPropertyChanged("IsPassive");
            }
        }


        private void ProcessSelectedDays()
        {
            if (IsDaily)
            {
                int index = 0;

                // A day's position in Days is its schedule index, because GetInitializeDays built
                // Days in DayNames order starting from index 0 (Sunday).
                foreach (var day in Days)
                {
                    if (day.IsChecked)
                    {
                        _scheduleInfo.SetDaySelected(index);
                    }
                    else
                    {
                        _scheduleInfo.SetDayUnselected(index);
                    }
                    index++;
                }
            }
        }

        public bool IsBackupAllowedInSlowConnection
        {
            get
            {
                // This reports true only when both dial-up flags are set, while the setter always
                // writes both flags to the same value.
                return _permissionSettings.allowAutomaticBackupOverDialup && _permissionSettings.allowManualBackupOverDialup;
            }
            set
            {
                _permissionSettings.allowManualBackupOverDialup = value;
                _permissionSettings.allowAutomaticBackupOverDialup = value;
                OnPropertyChanged("IsBackupAllowedInSlowConnection");
            }
        }

        public IList<Day> Days
        {
            get { return _days; }
            set
            {
                _days = value;
                OnPropertyChanged("Days");
            }
        }

        public bool IsDaily
        {
            get { return _scheduleInfo.IsDaily(); }
            set
            {
                if (value)
                {
                    _scheduleInfo.SetScheduleType(SCHEDULETYPE.SCHEDULETYPE_DAILY);
                }
                OnPropertyChanged("IsDaily");
            }
        }

        public bool IsManual
        {
            get { return _scheduleInfo.IsManual(); }
            set
            {
                if (value)
                {
                    _scheduleInfo.SetScheduleType(SCHEDULETYPE.SCHEDULETYPE_MANUAL);
                }
                OnPropertyChanged("IsManual");
            }
        }

        public byte[] ScheduledDays
        {
            get { return _scheduleInfo.GetDays(); }
            set
            {
                _scheduleInfo.SetDaysSelected(value);
                OnPropertyChanged("ScheduledDays");
            }
        }

        public int StartHour
        {
            get { return _scheduleInfo.GetStartHour(); }
            set
            {
                _scheduleInfo.SetStartHour(value);
                OnPropertyChanged("StartHour");
            }
        }

        public int EndHour
        {
            get { return _scheduleInfo.GetEndHour(); }
            set
            {
                _scheduleInfo.SetEndHour(value);
                OnPropertyChanged("EndHour");
            }
        }

        public IList<Hour> StartTime
        {
            get { return _startTime; }
            set
            {
                _startTime = value;
                OnPropertyChanged("StartTime");
            }
        }

        public IList<Hour> EndTime
        {
            get { return _endTime; }
            set
            {
                _endTime = value;
                OnPropertyChanged("EndTime");
            }
        }

        private List<Day> GetInitializeDays()
        {
            // One entry is added per culture day name, at the same index that the schedule uses
            // for that day.
            var days = new List<Day>(ScheduleInfo.DaysInWeek);

            int idx = 0;

            foreach (var dayName in DateTimeFormatinfo.DayNames)
            {
                var isChecked = _scheduleInfo.IsDaySelected(idx);
                days.Add(new Day(dayName, idx, isChecked));
                idx++;
            }
            return days;
        }

        private List<Hour> GetInitializeHours()
        {
            var hours = new List<Hour>(24);

            // The loop starts from today's midnight and steps one hour at a time. For example, i =
            // 13 gives Name "01:00 PM" and Value 13.
            var date = DateTime.Today;

            for (int i = 0; i < 24; i++)
            {
                hours.Add(new Hour(date.ToString(SimpleHourPattern), date.Hour));
                date = date.AddHours(1);
            }
            return hours;
        }

        /// <summary>
        /// This returns true at the first checked day. An empty Days list, or one with no checked
        /// days, gives false.
        /// </summary>
        public bool IsAtLeastOneDaySelected()
        {
            foreach (var day in Days)
            {
                if (day.IsChecked)
                {
                    return true;
                }
            }
            return false;
        }


    }

    /// <summary>
    /// A checkbox entry for one weekday, where Index is the schedule day index that
    /// ProcessSelectedDays writes back.
    /// </summary>
    public class Day
    {
        public int Index { get; set; }

        public string Name { get; set; }

        public bool IsChecked { get; set; }

        public Day(string name, int index, bool check)
        {
            Name = name;
            Index = index;
            IsChecked = check;
        }
    }

    /// <summary>
    /// A selectable hour, where Name is its display text and Value is the hour of day from 0 to 23.
    /// </summary>
    public class Hour
    {
        public string Name { get; set; }

        public int Value { get; set; }

        public Hour(string name, int value)
        {
            Value = value;
            Name = name;
        }
    }

}
