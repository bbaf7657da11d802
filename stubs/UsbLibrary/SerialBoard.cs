/*
 * Stands in for the USB I/O board on its serial way in (the "USB serial" mode, ClsIOProcess): the
 * simulated board of SimulatedBoard.cs behind a byte stream. It waits for the host's 0x01, greets
 * with "ATPL", then takes 65-byte command reports and writes the board's 65-byte replies.
 *
 * As its own program, on standard input/output, behind a socat pseudo-terminal named like the port:
 *   mcs -d:SERIAL_BOARD_MAIN -out:serialboard.exe stubs/UsbLibrary/SerialBoard.cs stubs/UsbLibrary/SimulatedBoard.cs
 *   socat PTY,link=COM1,raw,echo=0,wait-slave EXEC:"mono serialboard.exe"
 */
using System;
using System.IO;
using System.Text;

namespace UsbLibrary
{
    public class SerialBoard
    {
        readonly Stream output;
        readonly SimulatedBoard board;

        public SerialBoard(Stream output)
        {
            this.output = output;
            board = new SimulatedBoard(Send);
        }

        void Send(byte[] report)
        {
            lock (output)
            {
                output.Write(report, 0, report.Length);
                output.Flush();
            }
        }

        /// <summary>Serves the host until its input ends.</summary>
        public void Run(Stream input)
        {
            int b;
            while ((b = input.ReadByte()) >= 0 && b != 0x01)
            {
            }
            if (b < 0)
                return;
            Send(Encoding.ASCII.GetBytes("ATPL"));
            byte[] packet = new byte[SimulatedBoard.ReportLength];
            int n = 0;
            while ((b = input.ReadByte()) >= 0)
            {
                packet[n++] = (byte)b;
                if (n < packet.Length)
                    continue;
                board.Command(packet);
                n = 0;
            }
            board.Close();
        }

#if SERIAL_BOARD_MAIN
        static void Main()
        {
            new SerialBoard(Console.OpenStandardOutput()).Run(Console.OpenStandardInput());
        }
#endif
    }
}
