/*
 * Builds and reads the list grid and button bar shared by the pick forms. InitGrid and InitButtons
 * are called from InitializeComponent, SetColumns at load, Fill after each query, and Selected
 * from the OK handler. Fill puts data row i on grid row i+1 under the header row, and Selected
 * maps back the same way.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WIS_PUB_Forms.Public
{
    /// <summary>
    /// 选择窗口（人员检索、生育证检索、选择地址）共用的部分：整行选择的列表、底部“确定”“取消”按钮条、选中行检查。
    /// </summary>
    internal static class PickParts
    {
        /// <summary>列表的设计器属性；双击同“确定”。</summary>
        internal static void InitGrid(FlexCell.Grid grid, string name, int tabIndex, EventHandler ok)
        {
            grid.AllowUserResizing = FlexCell.ResizeEnum.Both;
            grid.BackColorBkg = System.Drawing.Color.White;
            grid.DefaultFont = new System.Drawing.Font("宋体", 9F);
            grid.DisplayRowNumber = true;
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.Font = new System.Drawing.Font("宋体", 9F);
            grid.MultiSelect = false;
            grid.Name = name;
            grid.Rows = 1;
            grid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            grid.TabIndex = tabIndex;
            grid.DoubleClick += ok;
        }

        /// <summary>按钮条的设计器属性：“确定”在 okX，“取消”在其右边并关闭窗口。</summary>
        internal static void InitButtons(Panel panel1, Button button3, Button button2, int width, int okX, EventHandler ok)
        {
            panel1.Controls.Add(button3);
            panel1.Controls.Add(button2);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(width, 36);
            button3.Location = new System.Drawing.Point(okX, 6);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(75, 23);
            button3.TabIndex = 0;
            button3.Text = "确定";
            button3.UseVisualStyleBackColor = true;
            button3.Click += ok;
            button2.Location = new System.Drawing.Point(okX + 90, 6);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(75, 23);
            button2.TabIndex = 1;
            button2.Text = "取消";
            button2.UseVisualStyleBackColor = true;
            // Cancel sets no result: closing a modal form this way makes ShowDialog return Cancel
            // unless a FormClosing handler changes it.
            button2.Click += delegate { button2.FindForm().Close(); };
        }

        /// <summary>加载时：列宽和表头。</summary>
        internal static void SetColumns(FlexCell.Grid grid, int[] widths, string[] heads)
        {
            // Cols equals the number of widths, so heads needs at least as many entries or
            // indexing throws.
            grid.Cols = widths.Length;
            grid.DisplayFocusRect = false;
            grid.ExtendLastCol = true;
            grid.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Flat;
            grid.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            for (int i = 0; i < widths.Length; i++)
            {
                grid.Column(i).Width = widths[i];
                grid.Cell(0, i).Text = heads[i];
            }
        }

        /// <summary>列出 dt 的行（第 0 列为序号，其余列由 cells 给出）；没有行时提示 none。</summary>
        internal static void Fill(FlexCell.Grid grid, DataTable dt, Func<DataRow, string[]> cells, string none)
        {
            // Redraw is held off while cells are written and turned back on with a Refresh once
            // all rows are in.
            grid.AutoRedraw = false;
            // One extra row is added for the header; an empty table leaves only the header and
            // shows the none message afterwards.
            grid.Rows = dt.Rows.Count + 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                grid.Cell(i + 1, 0).Text = (i + 1).ToString();
                string[] c = cells(dt.Rows[i]);
                // Column 0 holds the running number, so the j-th value from cells lands in column
                // j+1; cells should give one value per remaining header.
                for (int j = 0; j < c.Length; j++) grid.Cell(i + 1, j + 1).Text = c[j];
            }
            grid.Locked = true;
            grid.AutoRedraw = true;
            grid.Refresh();
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(none, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>列表中选中的行；未选时提示并返回 null。</summary>
        internal static DataRow Selected(FlexCell.Grid grid, DataTable dt)
        {
            int row = grid.Selection.FirstRow;
            // Row 0 is the header, so only rows 1 to Rows.Count are valid: selecting grid row 3
            // returns dt.Rows[2]. A null dt, the header or an out-of-range row shows the
            // not-chosen message and returns null.
            if (dt != null && row > 0 && row <= dt.Rows.Count) return dt.Rows[row - 1];
            NotChosen();
            return null;
        }

        internal static void NotChosen()
        {
            MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }
    }
}
