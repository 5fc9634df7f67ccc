// Stand-in for the commercial DevExpress WinForms library (XtraEditors), which no registry here serves: the few
// types the duplicate check board uses, as thin subclasses of the plain WinForms controls.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
    }

    public class LabelControl : Label
    {
    }

    public class CheckedListBoxControl : CheckedListBox
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// 列表中的一项：Value 为值，Description 为显示的文字
    /// </summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; private set; }
        public string Description { get; private set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
