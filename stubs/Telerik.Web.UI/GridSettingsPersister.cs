// Stand-in written for this project: GridSettingsPersister (no file of the first commit holds it) keeps the
// settings of a RadGrid - page size, sort and group-by expressions, filter expression, columns' order and
// visibility - in one string (LosFormatter, base64), and puts them back on a grid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.UI;

namespace Telerik.Web.UI
{
    public class GridSettingsPersister
    {
        private readonly RadGrid grid;
        public GridSettingsPersister(RadGrid grid) { this.grid = grid; }

        public string SaveSettings()
        {
            var mtv = grid.MasterTableView;
            var state = new object[]
            {
                mtv.PageSize,
                mtv.SortExpressions.Select(s => s.FieldName + "|" + (int)s.SortOrder).ToArray(),
                mtv.GroupByExpressions.Select(GridState.GroupState).ToArray<object>(),
                mtv.FilterExpression,
                mtv.Columns.Select(c => new object[] { c.UniqueName, c.Visible, c.Display }).ToArray<object>()
            };
            var w = new StringWriter();
            new LosFormatter().Serialize(w, state);
            return w.ToString();
        }

        public void LoadSettings(string settings)
        {
            if (string.IsNullOrEmpty(settings)) return;
            var state = (object[])new LosFormatter().Deserialize(settings);
            var mtv = grid.MasterTableView;
            mtv.PageSize = (int)state[0];
            mtv.SortExpressions.Clear();
            foreach (string s in (string[])state[1]) { var p = s.Split('|'); mtv.SortExpressions.Add(new GridSortExpression { FieldName = p[0], SortOrder = (GridSortOrder)int.Parse(p[1]) }); }
            mtv.GroupByExpressions.Clear();
            foreach (object[] g in (object[])state[2]) mtv.GroupByExpressions.Add(GridState.GroupFrom(g));
            mtv.FilterExpression = (string)state[3];
            int pos = 0;
            foreach (object[] c in (object[])state[4])
            {
                var col = mtv.Columns.FindByUniqueNameSafe((string)c[0]);
                if (col == null) continue;
                col.Visible = (bool)c[1];
                col.Display = (bool)c[2];
                int at = mtv.Columns.IndexOf(col);
                if (at != pos) { mtv.Columns.RemoveAt(at); mtv.Columns.Insert(pos, col); }
                pos++;
            }
            mtv.Dirty = true;
        }
    }
}
