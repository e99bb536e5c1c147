using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.XC;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ZLGL.XC.Tests
{
    public class ZhiBaoShuXCTests : FormTest
    {
        [Fact]
        public void Open_lists_todays_certificates_and_templates()
        {
            Ui(() =>
            {
                frmZhiBaoShuXC form = Open<frmZhiBaoShuXC>();
                UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(3, Get<UltraCombo>(form, "ulcmbZBSMB").Rows.Count);
                Assert.Empty(Shown);
            });
        }
    }
}
