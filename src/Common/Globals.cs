/*
 * Static helpers for Infragistics controls and input checks: filling a combo editor from a data
 * set, reselecting a grid row after a delete, and testing text for a whole number.
 */
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Core.TelreNex.Client.ZLGL.Common
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class Globals
    {
        /// <summary>
        /// 用数据集第一个表的行填充下拉框：第0列为值，第1列为显示文本
        /// </summary>
        public static void FillComboEditor(ref UltraComboEditor comboEditor, DataSet ds)
        {
            comboEditor.Items.Clear();
            // Clear has already run, so a null data set, or one with no tables, leaves the combo
            // empty.
            if (ds == null || ds.Tables.Count == 0) return;
            foreach (DataRow row in ds.Tables[0].Rows)
                comboEditor.Items.Add(row[0].ToString(), row[1].ToString());
        }

        /// <summary>
        /// 删除行后，选中原位置上的行，没有则选中最后一行
        /// </summary>
        public static void GridAfterDelRow_ReSelectRow(ref UltraGrid grid, int index)
        {
            if (grid.Rows.Count == 0) return;
            // Example: a grid had 5 rows and its last row (index 4) was deleted. The caller passes
            // 4, which is now equal to Count, so the index clamps to 3.
            if (index >= grid.Rows.Count) index = grid.Rows.Count - 1;
            grid.Rows[index].Activate();
            grid.Rows[index].Selected = true;
        }

        public static bool IsInt32(string value)
        {
            int result;
            // TryParse uses the current culture and allows a sign and surrounding spaces. Null,
            // empty text and values outside the Int32 range give false.
            return int.TryParse(value, out result);
        }
    }
}
