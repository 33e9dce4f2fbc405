// Stand-in for the string table and start-up guard of the program's obfuscated build. The hidden
// strings stay hidden: Get returns the id itself as text, so that the callers run (the mutex gets a
// name, the forms open), while what a hidden string says or does is not recovered here.
namespace YONETICIv02.Models
{
    public static class StringTable
    {
        public static string Get(int id)
        {
            return id.ToString();
        }
    }

    public static class RuntimeGuard
    {
        public static void Initialize()
        {
        }
    }
}
