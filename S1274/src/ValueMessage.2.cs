/*
 * A boolean value that also carries a numeric address and a timestamp, with two read-only strings
 * formatting that timestamp for display.
 */
using System;
using CYNETIX;

namespace S1274
{
    [Serializable]
    public class ValueMessage : TclValue<bool>
    {
        private UInt32 m_nAddress;
        public UInt32 Address { get { return m_nAddress; } set { m_nAddress = value; } }

        private DateTime m_dtTimeStamp;
        public DateTime TimeStamp { get { return m_dtTimeStamp; } set { m_dtTimeStamp = value; } }

        /// <summary>
        /// Two-digit day and month with a four-digit year, joined by dashes; the invariant culture
        /// keeps the output the same under any regional setting.
        /// </summary>
        public string TimeStampDateString { get { return TimeStamp.ToString("dd-MM-yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo); } }
        public string TimeStampTimeString 
        { 
            // Builds 24-hour time from TimeOfDay with two digits per part, so 9:05:07 gives
            // "09:05:07".
            get 
            {
                string strTemp = "";
                strTemp += TimeStamp.TimeOfDay.Hours.ToString("00");
                strTemp += ":";
                strTemp += TimeStamp.TimeOfDay.Minutes.ToString("00");
                strTemp += ":";
                strTemp += TimeStamp.TimeOfDay.Seconds.ToString("00");
                return strTemp; 
            } 
        }

        public ValueMessage(TclValueBase.ECategory eCategory, string strName, bool bDefault)
            : base(eCategory, strName, bDefault)
        {
            // After the base constructor, Name and Default are set again and Value is set to the
            // default, so a new message starts in its default state.
            base.Name = strName;
            base.Default = bDefault;
            base.Value = base.Default;
        }
    }
}
