/*
 * Polar graph of signal strength against angle (the antenna trainer). Each step, while started,
 * sends an ADC read to the board it was handed (usb.BufferADCRead through USBPort), takes channel 0
 * of the reply as FrmMain does (raw * 100 / 255), keeps it with the current angle as a ClsValues,
 * plots it on the "Signal Strength" series and advances the angle by the degree-per-step setting.
 * The DAC values other blocks queued meanwhile are sent first, so the board's inputs follow them.
 * While the form is open the IO block's timer stays off, so FrmMain does not start reading the
 * board again; closing the form turns it back on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GraphUtility;
using IO_Plugin;
using Pid_IO_Parameters;
using UsbLibrary;

namespace PolarGraph
{
    public partial class FormPoloarGraph : Form
    {
        public UsbLibrary.UsbHidPort USBPort;
        public USBIO.USBSERIAL usb;
        clsGraph objGraph = new clsGraph();
        List<ClsValues> lstValues = new List<ClsValues>();
        float angle = 0;

        public FormPoloarGraph()
        {
            InitializeComponent();
        }

        private void FormPoloarGraph_Load(object sender, EventArgs e)
        {
            ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).tEvents.Enabled = false;
            polarChartType1.SetMinMax(0, 100);
            polarChartType1.chart1.Series[0].Points.Clear();
            numDegree.Value = (decimal)objGraph.DegreePerPlot;
        }

        private void FormPoloarGraph_FormClosed(object sender, FormClosedEventArgs e)
        {
            tmrStep.Stop();
            // When FrmMain closes, its blocks are gone before this form closes.
            if (ClsProfileManager.List_PID_IO_Graphs.Count > 0)
                ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).tEvents.Enabled = true;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (USBPort == null || USBPort.SpecifiedDevice == null)
            {
                MessageBox.Show("USB IO device is not connected");
                return;
            }
            objGraph.DegreePerPlot = (float)numDegree.Value;
            tmrStep.Interval = objGraph.SampleTime;
            tmrStep.Start();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            tmrStep.Stop();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lstValues.Clear();
            polarChartType1.chart1.Series[0].Points.Clear();
            angle = 0;
        }

        private void tmrStep_Tick(object sender, EventArgs e)
        {
            byte[] readBuffer = new byte[USBPort.SpecifiedDevice.InputReportLength];
            // FrmMain's IO loop is stopped while this form is open: the queued DAC values go out here, as it sends them.
            DACPara dacpara;
            while ((dacpara = ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).DeQueDAC(true)) != null)
            {
                if ((dacpara.DAC_Data >= 0) && (dacpara.DAC_Data <= 255) && dacpara.DAC_Addr > -1)
                    usb.BufferDACWrite[14 + dacpara.DAC_Addr] = Convert.ToByte(dacpara.DAC_Data);
                if (dacpara.DAC_Addr < 0)
                    continue;
                USBPort.SpecifiedDevice.SendData(usb.BufferDACWrite);
                ((HIDDevice)USBPort.SpecifiedDevice).m_oFile.Read(readBuffer, 0, ((HIDDevice)USBPort.SpecifiedDevice).InputReportLength);
            }
            USBPort.SpecifiedDevice.SendData(usb.BufferADCRead);
            ((HIDDevice)USBPort.SpecifiedDevice).m_oFile.Read(readBuffer, 0, ((HIDDevice)USBPort.SpecifiedDevice).InputReportLength);
            if (readBuffer[1] != USBIO.USBSERIAL.ReadADC || readBuffer[2] != 0)
                return;
            ClsValues value = new ClsValues(angle, (readBuffer[3] * 100.0) / 255.0);
            lstValues.Add(value);
            polarChartType1.chart1.Series[0].Points.AddXY(value.Value, value.Stength);
            angle += objGraph.DegreePerPlot;
        }
    }
}
