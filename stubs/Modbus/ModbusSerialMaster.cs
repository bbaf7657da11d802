/*
 * Stand-in for the outside, licensed Modbus library (namespace Modbus.Device). The program creates
 * its RTU master with a licence key; no key is had here and none is made, so CreateRtu refuses every
 * key, as the library does for one it does not accept. Only the members the program calls are given.
 */
using System;
using System.IO.Ports;

namespace Modbus.Device
{
    public class ModbusTransport
    {
        public int ReadTimeout { get; set; }
        public int WriteTimeout { get; set; }
        public int Retries { get; set; }
    }

    public interface IModbusSerialMaster
    {
        ModbusTransport Transport { get; }
        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
    }

    public static class ModbusSerialMaster
    {
        public static IModbusSerialMaster CreateRtu(SerialPort serialPort, string licenseKey)
        {
            throw new UnauthorizedAccessException("Modbus library: the licence key is not valid.");
        }
    }
}
