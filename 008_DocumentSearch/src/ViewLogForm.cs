/*
 * Shows the file-system events recorded for one path, newest first, in a read-only grid. BindLog
 * reads the matching FileSystemLog rows, formats each time, and translates each event name into
 * Chinese. It copies them into a DataTable whose column names match the grid columns'
 * DataPropertyName values. Only the constructor that takes a path loads anything.
 */
using DMCommon4SqlLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DocumentSearch
{
    public partial class ViewLogForm : Form
    {
        public ViewLogForm()
        {
            InitializeComponent();
        }

        public ViewLogForm(string filePath)
        {
            InitializeComponent();

            // The grid is filled during construction, before the form is shown.
            BindLog(filePath);
        }

        private void BindLog(string filePath)
        {
            using (var context = new DMBaseEntities4SqlLite())
            {
                // 创建临时表
                DataTable dt = new DataTable();
                // Names must equal the designer columns' DataPropertyName (LogDate, LogEvent) for
                // the binding to land in them.
                dt.Columns.Add("LogDate");
                dt.Columns.Add("LogEvent");

                // Exact path match. Materialized here, so the table stays valid after the context
                // is disposed.
                List<FileSystemLog> list = context.FileSystemLog.Where(p => p.ObjectName == filePath)
                        .OrderByDescending(p => p.WatchTime).ToList();

                foreach (var item in list)
                {
                    var row = dt.NewRow();
                    // A null time leaves the date cell empty instead of failing.
                    if (item.WatchTime != null)
                    {
                        row["LogDate"] = item.WatchTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    }

                    // Comparison is case-insensitive via ToLower; an event name outside these four
                    // leaves the action cell empty.
                    if (item.EventStyle.ToLower() == "created")
                    {
                        row["LogEvent"] = "创建";
                    }
                    else if (item.EventStyle.ToLower() == "changed")
                    {
                        row["LogEvent"] = "修改";
                    }
                    else if (item.EventStyle.ToLower() == "deleted")
                    {
                        row["LogEvent"] = "删除";
                    }
                    else if (item.EventStyle.ToLower() == "renamed")
                    {
                        row["LogEvent"] = "重命名";
                    }
                    dt.Rows.Add(row);
                }

                dgvList.DataSource = dt;
            }
        }
    }
}
