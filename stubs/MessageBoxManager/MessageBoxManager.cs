// Stand-in for the outside MessageBoxManager helper, which renames the buttons of message boxes through a
// Windows hook. Mono has no such hook: Register does nothing and the boxes keep their captions.
namespace System.Windows.Forms
{
    public static class MessageBoxManager
    {
        public static void Register()
        {
        }
    }
}
