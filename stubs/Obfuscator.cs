// Stand-in for the obfuscator's runtime that the program's files call. The hidden strings are not
// decoded: NTadUjWB7X returns the empty string for every number, and the start-up calls do nothing.
namespace F1uoICraSOFUMyOs4x
{
    public static class myqyWgPRbsQ3LQqWIl
    {
        public static string NTadUjWB7X(int n) { return ""; }
    }
}

namespace Ybm30l4iHWfi8yUS6f
{
    public static class dVxnTEL19wmpsKW91A
    {
        public static void kLjw4iIsCLsZtxc4lksN0j() { }
    }
}

namespace MONugGXf5C69g5kDZ0
{
    public static class nNVRTSjQnASnV3bVtv
    {
        public static void SUqV6ekz4uaiX() { }
    }
}
