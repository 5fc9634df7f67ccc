// Stand-in for the outside MessageBoxManager helper, which renames the buttons of message boxes through a
// Windows hook. Mono has no such hook: Register and Unregister do nothing and the boxes keep their captions.
namespace System.Windows.Forms
{
    public static class MessageBoxManager
    {
        public static string OK = "确定";
        public static string Cancel = "取消";
        public static string Yes = "是";
        public static string No = "否";

        public static void Register()
        {
        }

        public static void Unregister()
        {
        }
    }
}
