/*
 * Entry point that chooses the start form by name at run time. The name comes from the first
 * argument or the default, and is looked up as a type in this assembly's XC namespace, which must
 * derive from Form. The form then runs with a handler that reports unhandled UI-thread exceptions
 * and keeps the message loop going.
 */
using System;
using System.Windows.Forms;

namespace Core.TelreNex.Client.ZLGL.XC
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：打开一线质保书，或第一个参数指定的窗体（frmElePhy、frmZbsDetail）
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string formName = args.Length > 0 ? args[0] : "frmZhiBaoShuXC";
            // The lookup is case-sensitive, and GetType returns null rather than throwing when the
            // type is absent.
            Type formType = typeof(Program).Assembly.GetType("Core.TelreNex.Client.ZLGL.XC." + formName);
            if (formType == null || !typeof(Form).IsAssignableFrom(formType))
            {
                MessageBox.Show("没有找到窗体：" + formName);
                return;
            }
            // Removing the handler before adding it ensures it is subscribed only once.
            Application.ThreadException -= Application_ThreadException;
            Application.ThreadException += Application_ThreadException;
            // The form needs a public parameterless constructor. An exception thrown here happens
            // before the message loop starts, so the ThreadException handler does not catch it.
            Application.Run((Form)Activator.CreateInstance(formType));
        }

        /// <summary>
        /// 窗体事件中未处理的错误：提示后继续运行
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
    }
}
