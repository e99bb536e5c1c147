using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.XC;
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
                // 删除 with no batch chosen fails in its handler; the click is posted as mouse messages so it runs in the message loop
                ToolStrip strip = FindStrip(f, "tlbtnDel");
                System.Drawing.Rectangle r = strip.Items["tlbtnDel"].Bounds;
                IntPtr at = (IntPtr)(((r.Top + r.Height / 2) << 16) | (r.Left + r.Width / 2));
                Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
                Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                MethodInfo post = xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
                foreach (int m in new[] { 0x200, 0x201, 0x202 })
                    post.Invoke(null, new object[] { strip.Handle, Enum.ToObject(msg, m), (IntPtr)(m == 0x202 ? 0 : 1), at });
            }, "frmElePhy"));
            Assert.Contains("Object reference", Assert.Single(Shown));
        }
    }
}
