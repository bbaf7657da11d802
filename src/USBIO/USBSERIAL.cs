/*
 * Builds 65-byte command packets for a USB I/O device and sends them over a UsbHidPort, or through
 * ClsIOProcess.SendOP when no port was given. The constructors count the active I2C boards and
 * prepare ADC, DAC and digital I/O template packets in fields. Callers read those fields, or
 * DIO_Operation copies and sends them. ConfigureDevice sends the board addresses, and
 * SendStatus_ResetCommand sends the host status. ErroPromts turns a response packet into text in
 * field a, and it re-sends the configuration when a status response reports success.
 */
using System;
using System.Net.NetworkInformation;
using UsbLibrary;
using CommInterface;
using IO_Plugin;
using System.Collections.Generic;


namespace USBIO
{
    public class USBSERIAL
    {
        /// <summary>
        /// These codes go in byte 1 of a packet. Several methods write the same values as literals
        /// (0xB2, 0xB1, 0x91, 0x92, 0x96, 0x9B, 0x9C), so any change here must also be made there.
        /// </summary>
        public const byte SUCCESS = 0x00;
        public const byte ERR_READ = 0xFF;   // response timeout 
        public const byte ReadADC = 0x91;    // 145 //Requested 1 ADC channel 
        public const byte WriteDAC = 0x92;// 146
        public const byte ReadDIOBit = 0x95; // 149 
        public const byte ReadDIOBit0TO15 = 0x96;   // 150
        public const byte ReadDIOBit16TO31 = 0x97;   // 151 
        public const byte ReadDIOBit32TO47 = 0x98;   // 152 
        public const byte ReadDIOBit48TO63 = 0x99;   // 153
        public const byte WriteDIOBit = 0x9A; // 154
        public const byte WriteDIOBit0TO15 = 0x9B;  // 155 
        public const byte WriteDIOBit16TO31 = 0x9C;  // 156
        public const byte WriteDIOBit32TO47 = 0x9D;  // 157 
        public const byte WriteDIOBit48TO63 = 0x9E;  // 158
        public const byte HostStatusCmd = 0xB1; // 177
        public const byte RptCmd = 0xA1; // REPEATE THE_LAST? command
        public const byte StopRpt = 0xA2;  // Stop repeat 
        public const byte CancelCmd = 0xA3; // 163 
        public const byte MOSFETCmd = 0xA4;  // 164
        public const byte ConfigureCmd = 0xB2;  // 178 
        public const byte RespError = 0xEE;  // 238
        public const byte GeneralResponse = 0xDD;    // 221
        public const byte TestSomething = 0xC0;// 192
        public const byte TestResp = 0xC1;// 193
        public const byte TIMER0HI = 0xFD;// 253
        public const byte TIMER0LO = 0xA7;// 167

        //Port Variables 
        UsbHidPort USBPort;
        /// <summary>
        /// The caller's board list, shared by reference. NoOfChannels and the ADC and DAC templates
        /// are computed from it once in the constructor. ConfigureDevice re-reads it on each call,
        /// so later Active changes reach only the configure packet.
        /// </summary>
        List<I2c> LstI2C;

        //Data
        public byte[] BufferDIOBitRead0to15 = new byte[65];
        /// <summary>
        /// Each buffer holds one 65-byte packet. ConfigureDIO builds the DIO templates, and
        /// DIO_Operation changes byte 22 of a write template in place before sending a copy.
        /// </summary>
        public byte[] BufferDIOBitWrite0to15 = new byte[65];
        byte[] BufferDIOBitRead16to31 = new byte[65];
        byte[] BufferDIOBitWrite16to31 = new byte[65];
        byte[] BufferDIORead = new byte[65];
        byte[] BufferDIOWrite = new byte[65];
        public byte[] BufferADCRead = new byte[65];
        public byte[] BufferDACWrite = new byte[65];
        /// <summary>
        /// Scratch packet shared by ConfigureADC and ConfiureDAC. Each builds its packet here and
        /// then copies it into its own buffer, so the two run one after the other. ConfigureDevice
        /// and SendStatus_ResetCommand use locals of the same name and leave this field alone.
        /// </summary>
        byte[] OutputPacketBuffer = new byte[65];

        /// <summary>
        /// Four per active board: for example, 3 active boards give 12. The byte cast wraps to 0 at
        /// 64 boards. The value stays 4 with the port-only constructor.
        /// </summary>
        public byte NoOfChannels = 4;

        /// <summary>
        /// Message text from the last ErroPromts call, cleared at the start of each call.
        /// </summary>
        public string a = "";

        /// <summary>
        /// LstI2C must be set before the three template builders run, because each counts its
        /// active boards.
        /// </summary>
        public USBSERIAL(UsbHidPort USBP, List<I2c> lst)
        {
            LstI2C = lst;
            NoOfChannels = (byte)((LstI2C.FindAll(p => p.Active).Count)*4);
            USBPort = USBP;
            ConfigureADC();
            ConfiureDAC();
            ConfigureDIO();
        }

        /// <summary>
        /// With no port, ConfigureDevice and SendStatus_ResetCommand go through ClsIOProcess, and
        /// DIO_Operation sends nothing.
        /// </summary>
        public USBSERIAL(List<I2c> lst)
        {
            LstI2C = lst;
            NoOfChannels = (byte)((LstI2C.FindAll(p => p.Active).Count) * 4);

            ConfigureADC();
            ConfiureDAC();
            ConfigureDIO();
        }

        /// <summary>
        /// The board list is empty, so the ADC and DAC templates carry zero channels and
        /// ConfigureDevice sends a count of 0.
        /// </summary>
        public USBSERIAL(UsbHidPort USBP)
        {
            LstI2C = new List<I2c>();
            USBPort = USBP;
            ConfigureADC();
            ConfiureDAC();
            ConfigureDIO();
        }

        public void ConfigureDevice()
        {
            // Byte 1 is the configure code and byte 3 the active-board count. Bytes 6 onward hold
            // active boards' addresses in list order. Bytes 14–16 are fixed at 1, 2, 3 with byte 4
            // set to 3. Example: boards at 72 and 73 plus one inactive board give byte 3 = 2 and
            // bytes 6–7 = 72, 73.
            byte[] OutputPacketBuffer = new byte[65];
            byte NoOfADC=0;
            OutputPacketBuffer[0] = 0x01;
            OutputPacketBuffer[1] = 0xB2;
            OutputPacketBuffer[2] = 0x01;
            
            OutputPacketBuffer[5] = 0x78;
            byte ind = 0x06;
            // Inactive boards leave no gap, and each address is cut to a byte. Bytes 6–13 have
            // room for eight addresses before the fixed bytes at 14.
            foreach (I2c i in LstI2C)
            {
                if (i.Active)
                {
                    OutputPacketBuffer[ind++] = (byte)i.Addrs;
                    NoOfADC ++;
                }
            }
            OutputPacketBuffer[3] = NoOfADC;
            ind = 14;
            OutputPacketBuffer[ind++] = 0x01;
            OutputPacketBuffer[ind++] = 0x02;
            OutputPacketBuffer[ind++] = 0x03;
            OutputPacketBuffer[4] = 0x03;
            if (USBPort != null)
                SendHid(OutputPacketBuffer);
            else
                ClsIOProcess.SendOP(OutputPacketBuffer);
        }

        void SendHid(byte[] buffer)
        {
            // With no device selected on the port, the packet is dropped without error.
            if (USBPort.SpecifiedDevice != null)
                USBPort.SpecifiedDevice.SendData(buffer);
        }

        public void SendStatus_ResetCommand(byte HostStatus, byte Reset)
        {
            // Byte 2 is HostStatus and byte 3 is Reset. Bytes 4–6 are all 1 when HostStatus is 1,
            // otherwise all 0. IO_plugin_USBSerial calls this with (1, 1), which gives bytes 2–6
            // all 1.
            byte[] OutputPacketBuffer = new byte[65];
            OutputPacketBuffer[0] = 0x00;
            OutputPacketBuffer[1] = 0xB1;
            OutputPacketBuffer[2] = HostStatus;

            OutputPacketBuffer[3] = Reset;
            if (HostStatus == 1)
                OutputPacketBuffer[4] = 0x01;
            else
                OutputPacketBuffer[4] = 0x00;
            if (HostStatus == 1)
                OutputPacketBuffer[5] = 0x01;
            else
                OutputPacketBuffer[5] = 0x00;
            if (HostStatus == 1)
                OutputPacketBuffer[6] = 0x01;
            else
                OutputPacketBuffer[6] = 0x00;
            if (USBPort != null)
            {
                SendHid(OutputPacketBuffer);
                return;
            }
            // On the serial path, bytes still waiting from earlier traffic are dropped before the
            // command goes out. The HID path returned above without doing this.
            ClsIOProcess.oclsCommunication.SpDia.DiscardInBuffer();
            ClsIOProcess.SendOP(OutputPacketBuffer);

        }

     
        private void ConfigureADC()
        {
            UInt32 ADCMode;
            UInt32 ADCModel;
            UInt32 ADCModeM;
            UInt32 ADCMode1 = 0x0001;
            // The 16-bit mode value 1 is split into a high byte of 0 (ADCModeM) and a low byte of
            // 1 (ADCModel). These go in bytes 3 and 4, with byte 2 = ADCMode = 0.
            ADCModel = ADCModeM = ADCModel = ADCMode1;
            ADCModel &= 0x00ff;
            ADCModeM &= 0xff00;
            ADCModeM >>= 8;
            ADCMode = 0x0000;
            OutputPacketBuffer[1] = 0x91;
            OutputPacketBuffer[2] = (byte)ADCMode;
            OutputPacketBuffer[3] = (byte)ADCModeM;
            OutputPacketBuffer[4] = (byte)ADCModel;

            // Byte 5 holds the channel count, four per active board, and one byte of 1 per channel
            // follows it. Everything after is zeroed. Example: 2 active boards give byte 5 = 8,
            // bytes 6–13 = 1, and 14–64 = 0.
            int CNT = LstI2C.FindAll(p => p.Active).Count;
            OutputPacketBuffer[5] = (byte)(CNT * 4);
            for (int i = 6; i < CNT * 4+6; i++)
            {
                OutputPacketBuffer[i] = 1;
            }
            for (int i = 6 + CNT*4; i < 65; i++) OutputPacketBuffer[i] = 0;
            // Byte 0 stays 0, since nothing writes index 0 of the shared buffer.
            OutputPacketBuffer.CopyTo(BufferADCRead, 0);

        }

        byte ConfiureDAC()
        {
            UInt32 ADCMode;
            UInt32 ADCModel;
            UInt32 ADCModeM;
            UInt32 ADCMode1 = 0x0001;

            // Same split as in ConfigureADC: bytes 2, 3, 4 become 0, 0, 1.
            ADCModel = ADCModeM = ADCModel = ADCMode1;

            ADCModel &= 0x00ff;
            ADCModeM &= 0xff00;
            ADCModeM >>= 8;
            ADCMode = 0x0000;
            // Clears what ConfigureADC left in the shared buffer, such as its run of 1s from byte
            // 6, so only DAC fields remain.
            ClearOutputBuffer();
            OutputPacketBuffer[1] = 0x92;
            OutputPacketBuffer[2] = (byte)ADCMode;
            OutputPacketBuffer[3] = (byte)ADCModeM;
            OutputPacketBuffer[4] = (byte)ADCModel;
            
            int CNT = LstI2C.FindAll(p => p.Active).Count;
            OutputPacketBuffer[5] =(byte)CNT;

            // After these writes and the loop, byte 6 is always 1, and byte 7 is 1 only when two
            // or more boards are active. Examples: CNT 0 gives byte 5 = 0 and byte 6 = 1. CNT 3
            // gives bytes 6–8 = 1.
            OutputPacketBuffer[7] = 0;
            OutputPacketBuffer[6] = 0;
            OutputPacketBuffer[6] = 1;
            

            for (int i = 0; i < CNT; i++)
                OutputPacketBuffer[6+i] = 1;

            OutputPacketBuffer.CopyTo(BufferDACWrite, 0);
            
            // Returns 0 in every case; the constructors ignore it.
            return 0;

        }

        void ClearOutputBuffer()
        {
            for (int i = 0; i < 65; i++)
                OutputPacketBuffer[i] = 0;
        }

        /// <summary>
        /// Byte 1 names the command being answered, and text for it is appended to a. It returns
        /// true in every case, so callers learn the outcome only from a. A status response reads up
        /// to byte 14.
        /// </summary>
        public bool ErroPromts(byte[] StatusResponseBuffer)
        {
            a = "";
            if (StatusResponseBuffer[1] == 0xB1)   // Status response 
            {
                // Byte 2 = 0 appends success and at once sends a new ConfigureDevice packet, once
                // per success reply. A value of 1 adds no text, and any other value reports an
                // error.
                if (StatusResponseBuffer[2] == 0x00) // if it is a success response 
                {
                    
                    a += "Connection succeded, ";
                    
                    ConfigureDevice();
                }
                else if (StatusResponseBuffer[2] != 0x01)
                    a += "Error in connection or device, ";

                if (StatusResponseBuffer[3] == 01)
                    a += "Device ready, ";
                else if (StatusResponseBuffer[3] == 00)
                    a += "Device not ready, ";

                if (StatusResponseBuffer[4] == 01)
                    a += "Device was reset";
                else if (StatusResponseBuffer[4] == 00)
                    a += "Device was not reset";
                // Each block is skipped when its first byte is 0xFF. ID bytes print as decimals
                // joined with no separator: bytes 4 and 216 give VID-4216. Version bytes 1 and 2
                // give Version- 1.2.
                if (StatusResponseBuffer[5] != 0xFF)
                {
                    a += " VID-";
                    a += StatusResponseBuffer[5].ToString();
                    a += StatusResponseBuffer[6].ToString();
                    a += " PID-";
                    a += StatusResponseBuffer[7].ToString();
                    a += StatusResponseBuffer[8].ToString();
                }
                if (StatusResponseBuffer[9] != 0xFF)
                {
                    a += " Signature- " + Convert.ToChar(StatusResponseBuffer[9]) + Convert.ToChar(StatusResponseBuffer[10]) + Convert.ToChar(StatusResponseBuffer[11]) + Convert.ToChar(StatusResponseBuffer[12]);
                }
                if (StatusResponseBuffer[13] != 0xFF)
                {
                    a += " Version- " + StatusResponseBuffer[13].ToString() + "." + StatusResponseBuffer[14].ToString();
                }
               
            }

            // For ADC and DAC responses, byte 2 values not listed, including 0, add no text.
            if (StatusResponseBuffer[1] == 0x91)     // if it is a response for ADC command 
            {
                if (StatusResponseBuffer[2] == 0x5)
                {
                    a += "I2C Timeout error";
                }
                else  if (StatusResponseBuffer[2] == 0x01)
                    a += "ADC Error in intersymbol delay value";
                else if (StatusResponseBuffer[2] == 0x02)
                    a += "ADC Error in number of channels";
                else if (StatusResponseBuffer[2] == 0x04)
                    a += "Error - ADC busy";
            }
            if (StatusResponseBuffer[1] == 0x92)     // if it is a response for DAC command 
            {
                if (StatusResponseBuffer[2] == 0x01)
                    a += "DAC error in intersymbol delay value";
                else if (StatusResponseBuffer[2] == 0x02)
                    a += "DAC error in number of channels to write";
                else if (StatusResponseBuffer[2] == 0x03)
                    a += "DAC error in number of bytes to write (> 50)";
                else if (StatusResponseBuffer[2] == 0x04)
                    a += "Error - DAC busy";
                else if (StatusResponseBuffer[2] == 0x05)
                    a += "Error - DAC ";
            }
            if(StatusResponseBuffer[1]==0xB2)
            {
                // For configure responses, any nonzero byte 2 adds the invalid-response text.
                if(StatusResponseBuffer[2] != 0)
                    a +="Invalid response received from device";
            }

            return true;
        }

        void ConfigureI2c()
        {
            ConfigureDevice();
        }
        bool ConfigureDIO()
        {
            UInt32 DIOMode;
            UInt32 DIOModel;
            UInt32 DIOModeM;
            UInt32 DIOMode1 = 0x0001;
            int i = 0;

            // All six DIO buffers are zeroed first, so the byte-5 increments below count up from
            // 0.
            for (i = 0; i < 65; i++)
            {
                BufferDIORead[i] = 0;
                BufferDIOWrite[i] = 0;
                BufferDIOBitRead0to15[i] = 0;
                BufferDIOBitWrite0to15[i] = 0;
                BufferDIOBitRead16to31[i] = 0;
                BufferDIOBitWrite16to31[i] = 0;
            }


            // The mode splits as in ConfigureADC, so bytes 2–4 of the four bit-range buffers
            // become 0, 0, 1. BufferDIORead and BufferDIOWrite get only their command byte.
            DIOModel = DIOModeM = DIOMode = DIOMode1;
            DIOModel &= 0x00ff;
            DIOModeM &= 0xff00;
            DIOModeM >>= 8;
            DIOMode = 0x0000;
            BufferDIOBitWrite0to15[2] = BufferDIOBitRead16to31[2] = BufferDIOBitWrite16to31[2] = BufferDIOBitRead0to15[2] = BufferDIOBitWrite0to15[2] = BufferDIOBitRead16to31[2] = (byte)DIOMode;
            BufferDIOBitWrite0to15[3] = BufferDIOBitRead16to31[3] = BufferDIOBitWrite16to31[3] = BufferDIOBitRead0to15[3] = BufferDIOBitWrite0to15[3] = BufferDIOBitRead16to31[3] = (byte)DIOModeM;
            BufferDIOBitWrite0to15[4] = BufferDIOBitRead16to31[4] = BufferDIOBitWrite16to31[4] = BufferDIOBitRead0to15[4] = BufferDIOBitWrite0to15[4] = BufferDIOBitRead16to31[4] = (byte)DIOModel;
            BufferDIOBitRead0to15[1] = 0x96;
            BufferDIOBitRead16to31[1] = ReadDIOBit16TO31;
            BufferDIORead[1] = ReadDIOBit;
            BufferDIOWrite[1] = WriteDIOBit;
            // Byte 5 counts the flags that follow, so the 0–15 read packet ends with byte 5 = 2
            // and bytes 20–21 = 1. The 16–31 read packet keeps byte 5 = 0.
            BufferDIOBitRead0to15[5]++;
            BufferDIOBitRead0to15[20] = (byte)1;
            BufferDIOBitRead0to15[5]++;
            BufferDIOBitRead0to15[21] = (byte)1;

            BufferDIOBitWrite0to15[1] = 0x9B;
            BufferDIOBitWrite16to31[1] = 0x9C;
            // Both write packets get a count of 1 in byte 5 and a 1 in byte 21. Each starts with
            // data 1 in byte 22, which WriteDIO and DIO_Operation replace.
            BufferDIOBitWrite0to15[5]++;
            BufferDIOBitWrite0to15[21] = (byte)1;
            BufferDIOBitWrite16to31[5]++;
            BufferDIOBitWrite16to31[21] = (byte)1;
            byte inx = 22;
            BufferDIOBitWrite0to15[inx++] = 1;
            inx = 22; BufferDIOBitWrite16to31[inx++] = 1;
            
            
            return true;
        }

        public byte[] WriteDIO(byte b1)
        {
            // Byte 22 of the stored template takes b1, and the same array is returned rather than
            // a copy. The template keeps b1, and changes made by the caller alter it.
            int i = 22;
            BufferDIOBitWrite0to15[i++] = b1;
            return BufferDIOBitWrite0to15;
        }
        
        public void DIO_Operation(DIOPara DIO)
        {
            // For write operations, DIO_Data cast to byte goes into byte 22 of the matching
            // template, and the template keeps it. A copy of the chosen template is what gets
            // sent.
            byte[] SendBuffer = new byte[65]; int i = 22;
            byte b1 = (byte)DIO.DIO_Data;
            switch (DIO.oDIOS)
            {
                case DIOPara.DIOS.WriteDIOBit:
                    BufferDIOWrite[i++] = b1;
                    this.BufferDIOWrite.CopyTo(SendBuffer, 0);
                    break;
                case DIOPara.DIOS.WriteDIOBit0TO15:
                    BufferDIOBitWrite0to15[i++] = b1;
                    this.BufferDIOBitWrite0to15.CopyTo(SendBuffer, 0);
                    break;
                case DIOPara.DIOS.WriteDIOBit16TO31:
                    BufferDIOBitWrite16to31[i++] = b1;
                    this.BufferDIOBitWrite16to31.CopyTo(SendBuffer, 0);
                    break;
                case DIOPara.DIOS.WriteDIOBit32TO47:
                    //Write 32 To 47
                    break;
                case DIOPara.DIOS.WriteDIOBit48TO63:
                    //Write 48 to 63
                    break;

                case DIOPara.DIOS.ReadDIOBit:
                    this.BufferDIORead.CopyTo(SendBuffer, 0);
                    break;
                case DIOPara.DIOS.ReadDIOBit0TO15:
                    this.BufferDIOBitRead0to15.CopyTo(SendBuffer, 0);
                    break;
                case DIOPara.DIOS.ReadDIOBit16TO31:
                    this.BufferDIOBitRead16to31.CopyTo(SendBuffer, 0);
                    break;
                case DIOPara.DIOS.ReadDIOBit32TO47:
                    //read 32 to 47
                    break;
                case DIOPara.DIOS.ReadDIOBit48TO63:
                    //Read 48 To 63
                    break;
            }
            // Packets go out only over HID. With no UsbHidPort, as with the list-only constructor,
            // or with no device selected, nothing is sent.
            if (USBPort != null && USBPort.SpecifiedDevice != null)
                USBPort.SpecifiedDevice.SendData(SendBuffer);

        }
    }
}
