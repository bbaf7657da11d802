/*
 * Holds seven serializable boolean flags, I1, I2, I3, V1, V2, V3 and Total, with a parameterless
 * constructor.
 */
using System;

namespace Modbus_STS
{
    [Serializable]
    public class ClsHrmonics
    {
         public bool I1 { get; set; }
         public bool I2 { get; set; }
         public bool I3 { get; set; }
         public bool V1 { get; set; }
         public bool V2 { get; set; }
         public bool V3 { get; set; }
         public bool Total { get; set; }

         public ClsHrmonics()
        {
          
        }
    }
}
