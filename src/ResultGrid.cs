using DwrUtility;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LinkChecker
{
    /// <summary>
    /// 数据
    /// </summary>
    internal class ResultGrid
    {
        /// <summary>
        /// 完整的结果集
        /// </summary>
        internal static List<CheckResult> Results { get; set; }

        /// <summary>
        /// 锁
        /// </summary>
        private static object Locker = new object();

        /// <summary>
        /// Returns the row index that was updated, or -1 when Results is null or no entry matches
        /// task.Id.
        /// </summary>
        internal static int ShowResult(DataGridView dgv, CheckTask task, CheckResult res)
        {
            lock (Locker)
            {
                if (Results == null)
                {
                    return -1;
                }
                // The index in Results is used directly as the grid row index, so Results and the grid
                // rows must stay in the same order and count.
                var rowIndex = Results.FindIndex(p => p.Id == task.Id);
                if (rowIndex > -1)
                {
                    var dgvr = dgv.Rows[rowIndex];
                    var gcell = dgvr.Cells["G"];
                    //检查一遍GUID
                    if (gcell.Value == null)
                    {
                        return -1;
                    }
                    // The grid cell's G must also equal res.Id before anything is written, so a row
                    // that has since shifted is left untouched.
                    if (gcell.Value.ToString().ToGuid() == res.Id)
                    {
                        var fcell = dgvr.Cells["F"];
                        var ncell = dgvr.Cells["N"];
                        var ptcell = dgvr.Cells["Pt"];

                        fcell.Value = res.BackMark;
                        ncell.Value = res.Mark;
                        ptcell.Value = res.BackText;

                        // The row turns coral when HasBackLink is false or BackMark is "是", and green
                        // otherwise.
                        if (!res.HasBackLink || res.BackMark.IsEquals("是"))
                        {
                            dgvr.DefaultCellStyle.BackColor = Color.Coral;
                            dgvr.DefaultCellStyle.SelectionBackColor = Color.Chocolate;
                        }
                        else
                        {
                            dgvr.DefaultCellStyle.BackColor = Color.Chartreuse;
                            dgvr.DefaultCellStyle.SelectionBackColor = Color.Aquamarine;
                        }
                    }
                }

                return rowIndex;
            }
        }
    }
}
