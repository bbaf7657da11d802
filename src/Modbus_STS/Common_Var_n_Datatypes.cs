/*
 * Declares enums for read functions, data types and register types, with only the first two marked
 * serializable.
 */
using System;

namespace Modbus_STS
{
    [Serializable()]
    public enum ReadFunctions
    {
        ReadHoldingRegister,
        ReadCoil,
        ReadInputRegister
    }
    [Serializable()]
    public enum DataTYpe
    {
        LONG,
        INT,
        FLOAT,
        SWAPPED_FLOAT,
        SINGNED_INT
    }
    public enum RegisterType
    {
        Voltage,
        Current,
        Power,
        SYSPF,
        IndividualPF,
        Energy,
        Frequency,
        Demand,
        /// <summary>
        /// This is an ordinary enum member, not a C# null reference. Like the other members, its
        /// number comes from its place in the declaration order.
        /// </summary>
        Null
    }
}
