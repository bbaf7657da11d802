/*
 * Sets up the USB serial I/O device. If ClsIOProcess.init() fails it stops at once and userial
 * stays null. Otherwise it builds a USBSERIAL over the given boards, sends host status with reset,
 * and then sends the configuration, pausing between steps.
 */
using CommInterface;
using System;
using System.Collections.Generic;
using USBIO;
using IO_Plugin;
using System.Windows.Forms;

namespace USB
{
    public class IO_plugin_USBSerial
    {
        public USBSERIAL userial;

        public IO_plugin_USBSerial(List<I2c> i2Cs)
        {
            if (!ClsIOProcess.init()) return;    delay(5);
            userial = new USBSERIAL(i2Cs); delay(5);
            userial.SendStatus_ResetCommand(1, 1); delay(1);
            userial.ConfigureDevice(); delay(1);
           
        }

        public void SendData(byte[] buffer)
        {
            ClsIOProcess.SendOP(buffer);
        }

        /// <summary>
        /// Waits t seconds in a loop that pumps Application.DoEvents, so other UI events can run
        /// during the pause.
        /// </summary>
        private void delay(double t)
        {
            DateTime dt = DateTime.Now.AddSeconds(t);
            while (dt>DateTime.Now)
            {
                Application.DoEvents();
            }
        }
    }
}
