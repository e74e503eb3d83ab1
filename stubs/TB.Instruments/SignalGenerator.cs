// Stand-in for the TB.Instruments signal generator (not served by any registry): computes one
// sample of a sine, triangle or square wave for the function generator's preview.
using System;

namespace TB.Instruments
{
    public enum SignalType { Sine, Triangle, Square }

    public class SignalGenerator
    {
        private SignalType type;

        public SignalGenerator(SignalType initialSignalType)
        {
            type = initialSignalType;
        }

        public float Frequency { get; set; }
        public float Phase { get; set; }
        public float Amplitude { get; set; }
        public float Offset { get; set; }
        public bool Invert { get; set; }

        // Value at time (in the unit 1 / Frequency is measured in), scaled by gain
        public float GetValue(float time, float gain)
        {
            // Position within the cycle, 0 to 1
            double t = Frequency * time + Phase;
            t -= Math.Floor(t);

            double v;
            if (type == SignalType.Sine)
                v = Math.Sin(2 * Math.PI * t);
            else if (type == SignalType.Triangle)
                v = (t < 0.25) ? 4 * t : (t < 0.75) ? 2 - 4 * t : 4 * t - 4;
            else
                v = (t < 0.5) ? 1 : -1;

            if (Invert)
                v = -v;
            return (float)(gain * Amplitude * v) + Offset;
        }
    }
}
