/*
 * Stand-in for the outside TB.Instruments signal generator library (not served by NuGet), with only
 * the members FuncGenrator calls. GetValue computes the waveform from the time since Reset:
 * Offset + Amplitude * w(phase), where w is a sine, a triangle in phase with the sine, or a square
 * that is +1 for the first DutyCycle percent of each period and -1 for the rest.
 */
using System;
using System.Diagnostics;

namespace TB.Instruments
{
    public enum SignalType { Sine, Square, Triangle }

    public class SignalGenerator
    {
        private readonly Stopwatch clock = new Stopwatch();
        private int dutyCycle = 50;

        public SignalType SignalType { get; set; }
        public float Frequency { get; set; }
        public float Amplitude { get; set; }
        public float Offset { get; set; }

        public SignalGenerator()
        {
            clock.Start();
        }

        /// <summary>Time zero of the waveform is now.</summary>
        public void Reset()
        {
            clock.Restart();
        }

        /// <summary>
        /// Keeps the duty cycle (percent of a period that a square wave is high) and returns the
        /// length of that high part in timer ticks at the present frequency.
        /// </summary>
        public int GetTicksPerDutyCycle(int dutyCycle)
        {
            this.dutyCycle = dutyCycle;
            if (Frequency <= 0)
                return 0;
            return (int)(TimeSpan.TicksPerSecond / Frequency * dutyCycle / 100.0);
        }

        public float GetValue()
        {
            double phase = clock.Elapsed.TotalSeconds * Frequency;
            phase -= Math.Floor(phase);
            double w;
            switch (SignalType)
            {
                case SignalType.Square:
                    w = phase * 100.0 < dutyCycle ? 1.0 : -1.0;
                    break;
                case SignalType.Triangle:
                    if (phase < 0.25) w = 4.0 * phase;
                    else if (phase < 0.75) w = 2.0 - 4.0 * phase;
                    else w = 4.0 * phase - 4.0;
                    break;
                default:
                    w = Math.Sin(2.0 * Math.PI * phase);
                    break;
            }
            return (float)(Offset + Amplitude * w);
        }
    }
}
