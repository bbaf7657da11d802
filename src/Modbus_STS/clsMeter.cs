using System;

namespace Modbus_STS
{
    /// <summary>
    /// Holds a single meter name string, set after parameterless construction.
    /// </summary>
    public class ClsMeter
    {
        public String MeterName { get; set; }

        public ClsMeter()
        { }
    }
}
