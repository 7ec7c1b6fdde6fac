// Stand-in for the waveform timing types of National Instruments Measurement Studio (namespace NationalInstruments),
// written from S1274's calls (StatPositionMsc). They only hold the values; no waveform is plotted.
using System;

namespace NationalInstruments
{
    public struct PrecisionTimeSpan
    {
        public PrecisionTimeSpan(long nSeconds, ulong nFractionalSeconds)
        {
            Seconds = nSeconds;
            FractionalSeconds = nFractionalSeconds;
        }

        internal long Seconds { get; }
        internal ulong FractionalSeconds { get; }
    }

    public struct PrecisionDateTime
    {
        public PrecisionDateTime(long nSeconds, ulong nFractionalSeconds)
        {
            Seconds = nSeconds;
            FractionalSeconds = nFractionalSeconds;
        }

        internal long Seconds { get; }
        internal ulong FractionalSeconds { get; }
    }

    public class WaveformTiming
    {
        private WaveformTiming(TimeSpan interval, DateTime start)
        {
            Interval = interval;
            Start = start;
        }

        internal TimeSpan Interval { get; }
        internal DateTime Start { get; }

        public static WaveformTiming CreateWithRegularInterval(TimeSpan interval, DateTime start)
        {
            return new WaveformTiming(interval, start);
        }
    }

    public class PrecisionWaveformTiming
    {
        private PrecisionWaveformTiming(PrecisionTimeSpan interval, PrecisionDateTime start)
        {
            Interval = interval;
            Start = start;
        }

        internal PrecisionTimeSpan Interval { get; }
        internal PrecisionDateTime Start { get; }

        public static PrecisionWaveformTiming CreateWithRegularInterval(PrecisionTimeSpan interval, PrecisionDateTime start)
        {
            return new PrecisionWaveformTiming(interval, start);
        }
    }
}
