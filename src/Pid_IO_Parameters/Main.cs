/*
 * Keeps process-wide static state and start-up helpers. ClsProfileManager holds the device list
 * that InputSource looks up by key, and the language profiles read from Profile.xml, which
 * SetProfile applies to a form. LoadSetProfile must run before SetProfile or FormLangProfile can
 * see saved profiles. enumBuilder emits a runtime enum type named Language.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Pid_IO_Parameters;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Runtime;


namespace Pid_IO_Parameters
{
    public static class ClsProfileManager
    {
        public static Semaphore semaphor;
        public static List<ClsPidIOParameters> List_PID_IO_Graphs;
        public static List<ClassLaguageProfile> objLngPflMgr;

        public static  void SetMsgBoxProfile(ref  MessageBoxManager objMsgMgr,bool hook)
        {
            if (hook == false)
            {
                objMsgMgr.HookEnabled = false;
            }
            else
            {
                objMsgMgr.CenterWindow = true;
                objMsgMgr.TextFont = new Font(FontFamily.GenericSerif, 8.0f , FontStyle.Bold);
                objMsgMgr.HookEnabled = true;
            }
        }
        /// <summary>
        /// A missing file leaves objLngPflMgr as it was; otherwise it is replaced by the list read
        /// from the file. DTD processing is prohibited and no resolver is set, so no DTD or
        /// external resource is processed while reading.
        /// </summary>
        public static void LoadSetProfile()
        {
            if (!File.Exists(Application.StartupPath + "\\Profile.xml")) return;
            using (FileStream fs = new FileStream(Application.StartupPath + "\\Profile.xml", FileMode.Open))
            {
            XmlSerializer s = new XmlSerializer(typeof(List<ClassLaguageProfile>));
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            XmlReader reader = XmlReader.Create(fs, settings);
            objLngPflMgr = (List<ClassLaguageProfile>)s.Deserialize(reader);
            fs.Close();
            }

        }
        /// <summary>
        /// Applies only the first profile in the list, whatever its DefualtProfile flag; with no
        /// list or an empty one the form is left unchanged.
        /// </summary>
        public static void SetProfile(Form ActiveFrm)
        {
            if (objLngPflMgr != null && objLngPflMgr.Count > 0)
                objLngPflMgr[0].SetActiveProfile(ActiveFrm, "");



        }
    }
}

namespace Pid_IO_Parameters
{
    public static class enumBuilder
    {
        public static Type enumDefination;
        /// <summary>
        /// Literal values start at 2: the loop gives ss[0] the value 2 and ss[5] the value 7. Each
        /// call defines a fresh dynamic assembly and replaces enumDefination.
        /// </summary>
        public static void enumBuild(string[] paralist)
        {
            AppDomain appDom = Thread.GetDomain();
            AssemblyName assemblyName = new AssemblyName();
            assemblyName.Name = "EnumAssembly";
            AssemblyBuilder assemblyBuilder = appDom.DefineDynamicAssembly(assemblyName ,AssemblyBuilderAccess.Run);

            ModuleBuilder modulebuilder = assemblyBuilder.DefineDynamicModule("EnumModule");
            EnumBuilder enumBuilder = modulebuilder.DefineEnum("Language", TypeAttributes.Public, typeof(Int32));

            string[] ss= paralist;

           
            for (int cnt = 0; cnt < ss.Length; cnt++)
            {
                FieldBuilder fieldBuilder = enumBuilder.DefineLiteral(ss[cnt].ToString(), cnt+2);
            }


            enumDefination = enumBuilder.CreateType();

            MessageBox.Show(enumDefination.GetFields()[4].ToString());
       
        }
    }
}
