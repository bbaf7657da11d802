namespace TB.Instruments
{
    public enum SignalType { Sine, Square, Triangle }

    public class SignalGenerator
    {
        public SignalType SignalType { get; set; }
        public float Frequency { get; set; }
        public float Amplitude { get; set; }
        public float Offset { get; set; }
        public void Reset() { }
        public float GetValue() { return 0; }
        public int GetTicksPerDutyCycle(int dutyCycle) { return 0; }
    }
}
