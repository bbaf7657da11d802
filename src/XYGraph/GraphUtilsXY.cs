/*
 * A graph block that keeps the graph settings in GraphSetting, starting in X-T mode. It hands that
 * same object to each Form1 it creates, so edits made in the window stay with the block. Start
 * recreates the window as an MDI child when none exists or the last one was disposed; Stop only
 * hides it. Dispose disposes the window and removes the block from
 * ClsProfileManager.List_PID_IO_Graphs.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Pid_IO_Parameters;
using System.Xml.Serialization;

namespace XYGraph
{
    public class GraphUtilsXY : ClsPidIOParameters, IDisposable
    {

        int PID_IO_Key1;
        string PID_IO_Name1;
        [XmlIgnore]
        public Form1 ObjfrmGraph;
        // The graph's settings: kept here so that they are saved and restored with the block.
        public GraphUtility.clsGraph GraphSetting = new GraphUtility.clsGraph { IsXTgraph = true };
        public override int PID_IO_Key
        {
            get { return PID_IO_Key1; }
            set { PID_IO_Key1= value; }
        }
        public override string PID_IO_Name
        {
            get { return PID_IO_Name1; }
            set { PID_IO_Name1= value; }
        }

        /// <summary>
        /// Leaves ObjfrmGraph null, so Start creates the window on its first call.
        /// </summary>
        public GraphUtilsXY() { }

        public GraphUtilsXY(List<ClsPidIOParameters> tempPid_IO_InputList)
        {
            CreateForm(tempPid_IO_InputList);
        }

        void CreateForm(List<ClsPidIOParameters> tempPid_IO_InputList)
        {
            ObjfrmGraph = new Form1(tempPid_IO_InputList);
            ObjfrmGraph.objGraph = GraphSetting;
            ObjfrmGraph.interDisp += new Form1.interfaceDispos(ObjfrmGraph_interDisp);
        }

        void ObjfrmGraph_interDisp()
        {
            Dispose();
        }

        public void Start(Form Mdi)
        {
            if (ObjfrmGraph == null || ObjfrmGraph.IsDisposed)
            {
                // A recreated window looks its sources up in ClsProfileManager.List_PID_IO_Graphs,
                // not in the list given to the constructor.
                CreateForm(ClsProfileManager.List_PID_IO_Graphs);
                ObjfrmGraph.MdiParent = Mdi;
            }
            ObjfrmGraph.Show();
        }
        public void Stop()
        {
            ObjfrmGraph.Hide();
        }

        public override void Dispose()
        {
            if (ObjfrmGraph != null)
                ObjfrmGraph.Dispose();
            ClsProfileManager.List_PID_IO_Graphs.Remove(this);
        }
    }

}
