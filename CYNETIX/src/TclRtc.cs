/*
 * Base clock with fixed answers: GetDateTime fills in year 2000, month 1, day 1, day of week 0 and
 * 00:00:00, then returns true. SetDateTime ignores its argument and returns true, and
 * GetTemperature returns 20. Derived classes override these.
 */
using System;

namespace CYNETIX
{
    ////////////////////////////////////////////////////////////////////////////////
    // 클래스
    ////////////////////////////////////////////////////////////////////////////////
    public class TclRtc : TclObject
    {
        ////////////////////////////////////////////////////////////////////////////////
        // 초기화
        public virtual void Init() { }

        public virtual Boolean GetDateTime(TclDateTime pDateTime)
        {
            pDateTime.SetYear(2000);
            pDateTime.SetMonth(1);
            pDateTime.SetDay(1);
            pDateTime.SetDayOfWeek(0);
            pDateTime.SetHour(0);
            pDateTime.SetMinute(0);
            pDateTime.SetSecond(0);

            return true; 
        }
        public virtual Boolean SetDateTime(TclDateTime pDateTime) { return true; }

        public virtual Int16 GetTemperature() { return 20; }
    }
}
