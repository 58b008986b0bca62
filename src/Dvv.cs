using DwrUtility;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LinkChecker
{
    /// <summary>
    /// 数据
    /// </summary>
    internal class Dvv
    {
        /// <summary>
        /// 完整的结果集
        /// </summary>
        internal static List<Rem> Rs { get; set; }

        /// <summary>
        /// 锁
        /// </summary>
        private static object Obj = new object();

        /// <summary>
        /// Returns the row index that was updated, or -1 when Rs is null or no entry matches m.G.
        /// </summary>
        internal static int Sv(DataGridView dgv, Kum m, Rem res)
        {
            lock (Obj)
            {
                if (Rs == null)
                {
                    return -1;
                }
                // The index in Rs is used directly as the grid row index, so Rs and the grid rows
                // must stay in the same order and count.
                var rowIndex = Rs.FindIndex(p => p.G == m.G);
                if (rowIndex > -1)
                {
                    var dgvr = dgv.Rows[rowIndex];
                    var gcell = dgvr.Cells["G"] as DataGridViewTextBoxCell;
                    //检查一遍GUID
                    if (gcell.Value == null)
                    {
                        return -1;
                    }
                    // The grid cell's G must also equal res.G before anything is written, so a row
                    // that has since shifted is left untouched.
                    if (gcell.Value.ToString().ToGuid() == res.G)
                    {
                        var fcell = dgvr.Cells["F"] as DataGridViewTextBoxCell;
                        var ncell = dgvr.Cells["N"] as DataGridViewTextBoxCell;
                        var ptcell = dgvr.Cells["Pt"] as DataGridViewTextBoxCell;

                        fcell.Value = res.F;
                        ncell.Value = res.N;
                        ptcell.Value = res.Pt;

                        // The row turns coral when B is false or F is "是", and green otherwise.
                        if (!res.B || res.F.IsEquals("是"))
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
