// Stand-in for the suite's recommendation program SystemRecommend, which is not in this repository:
// a window that says what it stands in for, so that MainBoard's 系统推荐 button has a program to start.
using System;
using System.Windows.Forms;

namespace SystemRecommend
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var form = new Form { Text = "系统推荐", Width = 360, Height = 120 };
            form.Controls.Add(new Label { Dock = DockStyle.Fill, Text = "系统推荐程序的替身：本仓库不含该程序。", TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            Application.Run(form);
        }
    }
}
