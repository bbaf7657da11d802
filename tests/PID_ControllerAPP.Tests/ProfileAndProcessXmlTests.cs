using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Pid_IO_Parameters;
using PID_ControllerAPP;
using Xunit;

namespace PID_ControllerAPP.Tests
{
    [Collection("UI")]
    public class ProfileAndProcessXmlTests
    {
        static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Call(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        [Fact]
        public void AProfileSavedInFormLangProfileIsReadAtTheNextStart()
        {
            TestApp.Run(() =>
            {
                ClsProfileManager.objLngPflMgr = null;
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    FormLangProfile form = new FormLangProfile();
                    form.GetType().GetField("Profile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form,
                        new ClassLaguageProfile { LangugeName = "Deutsch", FontName = "Arial", LstCmpSpell = new List<CompSpell>() });
                    ((ComboBox)Field(form, "comboBox1")).Text = "FrmMain";
                    ((DataGridView)Field(form, "dataGridView1")).Rows.Add("lblStatus", "Label", "Ready", "Bereit");
                    Call(form, "buttonAdd_Click");
                    Call(form, "buttonSet_Click");
                    form.Dispose();
                    main.Close();
                }
                ClsProfileManager.objLngPflMgr = null;
                using (FrmMain main = new FrmMain())
                {
                    ClassLaguageProfile profile = Assert.Single(ClsProfileManager.objLngPflMgr);
                    Assert.Equal("Deutsch", profile.LangugeName);
                    Assert.Equal("Bereit", Assert.Single(profile.LstCmpSpell).CltSpell);
                    main.Close();
                }
            });
        }
    }
}
