/*
 * Stands in for the USB I/O board itself (HID VID 1240 / PID 63; ADC channels, 4 DACs, I2C boards).
 * One board model with two ways in: the HID device of the UsbLibrary stand-in (UsbHidPort.cs) and
 * the serial endpoint (SerialBoard.cs). It takes the 65-byte command reports the program sends
 * (byte 1 = command) and answers with 65-byte reports (byte 1 echoes the command, byte 2 = status,
 * 0 = ok). Its inputs are wired in loopback: ADC channel k reads what DAC k last received, channels
 * with no DAC read 0.
 */
using System;
using System.Threading;

namespace UsbLibrary
{
    public class SimulatedBoard
    {
        public const int ReportLength = 65;
        const byte StatusReset = 0xB1, Configure = 0xB2, ReadAdc = 0x91, WriteDac = 0x92, Repeat = 0xA1, StopRepeat = 0xA2;

        readonly Action<byte[]> reply;
        readonly byte[] dac = new byte[4];
        byte[] lastPacket;
        Timer repeater;

        /// <param name="reply">Where the board puts each report it sends to the host.</param>
        public SimulatedBoard(Action<byte[]> reply)
        {
            this.reply = reply;
        }

        /// <summary>One command report from the host (byte 1 = command).</summary>
        public void Command(byte[] packet)
        {
            lock (this)
            {
                switch (packet[1])
                {
                    case Repeat:
                        if (lastPacket != null && repeater == null)
                            repeater = new Timer(_ => Repeated(), null, 10, 10);
                        return;
                    case StopRepeat:
                        if (repeater != null)
                            repeater.Dispose();
                        repeater = null;
                        return;
                    case ReadAdc:
                    case WriteDac:
                        lastPacket = (byte[])packet.Clone();
                        break;
                }
                Answer(packet);
            }
        }

        /// <summary>Stops the repeated reports (the board is unplugged).</summary>
        public void Close()
        {
            Command(new byte[] { 0, StopRepeat });
        }

        void Repeated()
        {
            lock (this)
            {
                if (repeater != null)
                    Answer(lastPacket);
            }
        }

        void Answer(byte[] packet)
        {
            byte[] r = new byte[ReportLength];
            r[1] = packet[1];
            switch (packet[1])
            {
                case StatusReset:
                    r[3] = 1;                           // device ready
                    r[4] = packet[3];                   // reset as asked
                    r[5] = 1240 >> 8; r[6] = 1240 & 0xFF; r[7] = 0; r[8] = 63;
                    r[9] = 0xFF;                        // no signature
                    r[13] = 0xFF;                       // no version
                    break;
                case Configure:
                    break;
                case ReadAdc:
                    for (int i = 0; i < packet[5] && 3 + i < ReportLength; i++)
                        r[3 + i] = i < dac.Length ? dac[i] : (byte)0;
                    break;
                case WriteDac:
                    Array.Copy(packet, 14, dac, 0, dac.Length);
                    break;
                default:
                    return;
            }
            reply(r);
        }
    }
}
