using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.XC;
using Xunit;

namespace ZLGL.XC.Tests
{
    public class ProgramTests : FormTest
    {
        static string Start(params string[] args)
        {
            string opened = null;
            MethodInfo main = typeof(frmElePhy).Assembly.GetType("Core.TelreNex.Client.ZLGL.XC.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Ui(() =>
            {
                System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 200 };
                close.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.Visible && !f.Modal) { opened = f.GetType().Name; close.Stop(); f.Close(); break; }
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
    }
}
