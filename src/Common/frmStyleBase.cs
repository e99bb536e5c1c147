using System.Windows.Forms;

namespace Core.TelreNex.Client.ZLGL.Common
{
    /// <summary>
    /// 质量管理各窗体的基窗体
    /// </summary>
    public class frmStyleBase : Form
    {
    }
}
