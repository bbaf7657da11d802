/*
 * Holds two shared helpers for the device plugins. GetInputIOName turns a device object and an
 * input position into a display name. It reads the fields of the nested InputsIO type that belongs
 * to the device's exact runtime class, and InputSource.LoadSource uses the result to label a
 * chosen input. Parallel runs one action per item on thread-pool threads and blocks the caller
 * until every item has finished.
 */
using System;
using System.Collections.Generic;
using Pid_IO_Parameters;
using FuzzyControl;
using DataLogger;
using IO_Plugin;
using Modbus_Lib;
using MPPTController;

namespace PID_Controller
{
    public static class ClsGlobal
    {
        /// <summary>
        /// Matching is by exact type, so a subclass of any listed class falls through to the empty
        /// string. indx is a position in the array returned by GetFields, and a value past its end
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static string GetInputIOName(int indx, ClsPidIOParameters obParam)
        {
            if (obParam == null)
                return "Not Set";
            if (obParam.GetType() == typeof(FuzzyControl.ClsFuzzyControl))
            {
                return typeof(FuzzyControl.ClsFuzzyControl.InputsIO).GetFields()[indx].Name;  
            }
            else if (obParam.GetType() == typeof(MPPTController.ClsMPPTControl))
            {
                return typeof(MPPTController.ClsMPPTControl.InputsIO).GetFields()[indx].Name;  
            }
            else if (obParam.GetType() == typeof(PID_Controller.ClsPID))
            {
                return typeof(PID_Controller.ClsPID.InputsIO).GetFields()[indx].Name;
            }
            else if (obParam.GetType() == typeof(IO_Plugin.ClsIO))
            {
                return typeof(IO_Plugin.ClsIO.InputsIO).GetFields()[indx].Name;
            }
            else if (obParam.GetType() == typeof(IO_Plugin.FuncGenrator))
            {
                return typeof(IO_Plugin.FuncGenrator.InputsIO).GetFields()[indx].Name;
            }
            else if (obParam.GetType() == typeof(Modbus_Lib.Modbus_Control))
            {
                return typeof(Modbus_Lib.Modbus_Control.InputsIO).GetFields()[indx].Name;
            }
            else if (obParam.GetType() == typeof(IO_Plugin.ClsFileIODevice))
            {
                return typeof(IO_Plugin.ClsFileIODevice.InputsIO).GetFields()[indx].Name;
            }
            else if (obParam.GetType() == typeof(DataLogger.ClsDataLogger))
            {
                return typeof(DataLogger.ClsDataLogger.InputsIO).GetFields()[indx].Name;
            }
            else
                return "";
            
        }     
    }
    public class Parallel
    {
        public static void ForEach<T>(IEnumerable<T> items, Action<T> action)
        {
            if (items == null)
                throw new ArgumentNullException("enumerable");
            if (action == null)
                throw new ArgumentNullException("action");

            // One ManualResetEvent per item is kept so the caller can wait on each in turn;
            // WaitOne on an event that is already set returns at once, so the order in which items
            // complete does not matter.
            List<System.Threading.ManualResetEvent> events = new List<System.Threading.ManualResetEvent>();
            foreach (T item in items)
            {
                System.Threading.ManualResetEvent evt = new System.Threading.ManualResetEvent(false);
                System.Threading.ThreadPool.QueueUserWorkItem(i =>
                {
                    action((T)i);
                    evt.Set();
                }, item);
                events.Add(evt);
            }
            foreach (System.Threading.ManualResetEvent evt in events)
            {
                evt.WaitOne();
                evt.Close();
            }
        }
    }
}
