using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.XC;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace ZLGL.XC.Tests
{
    public class ProgramTests : FormTest
    {
        static string Start(params string[] args) { return Start(null, args); }

        /// <summary>Runs Program.Main; once its form shows, the steps are posted to it, then it is closed.</summary>
        static string Start(Action<Form> steps, params string[] args)
        {
            string opened = null;
            MethodInfo main = typeof(frmElePhy).Assembly.GetType("Core.TelreNex.Client.ZLGL.XC.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Ui(() =>
            {
                System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 200 };
                int boxes = 0;
                close.Tick += (s, e) =>
                {
                    // a tick that first sees a box answered may run inside the box's loop; the form is closed on a later tick
                    if (Shown.Count > boxes) { boxes = Shown.Count; return; }
                    foreach (Form f in Application.OpenForms)
                        if (f.Visible && !f.Modal)
                        {
                            if (steps != null) { steps(f); steps = null; break; }
                            opened = f.GetType().Name; close.Stop(); f.Close(); break;
                        }
                };
                close.Start();
                main.Invoke(null, new object[] { args });
            });
            return opened;
        }

        [Fact]
        public void Start_opens_the_certificate_screen_or_the_one_named()
        {
            Assert.Equal("frmZhiBaoShuXC", Start());
            Assert.Equal("frmZbsDetail", Start("frmZbsDetail"));
        }

        [Fact]
        public void An_error_in_a_handler_is_shown_and_the_screen_goes_on()
        {
            Assert.Equal("frmElePhy", Start(f =>
            {
                // leaving 规格 with a standard typed that is not in the list fails in its handler; the click that
                // moves the focus to 轧批号 is posted as mouse messages so it runs in the message loop
                UltraComboEditor standard = Get<UltraComboEditor>(f, "uCmbStandard");
                standard.SelectedIndex = -1; // as typing a text that no item has leaves it
                standard.Text = "XYZ";
                Get<UltraTextEditor>(f, "uTxtSpec").Focus();
                Control roll = Get<Control>(f, "uTxtRoll");
                IntPtr at = (IntPtr)((roll.Height / 2 << 16) | 5);
                Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
                Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                MethodInfo post = xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
                foreach (int m in new[] { 0x200, 0x201, 0x202 })
                    post.Invoke(null, new object[] { roll.Handle, Enum.ToObject(msg, m), (IntPtr)(m == 0x202 ? 0 : 1), at });
            }, "frmElePhy"));
            Assert.Contains("Object reference", Assert.Single(Shown));
        }
    }
}
