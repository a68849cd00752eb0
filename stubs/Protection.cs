/*
 * Stand-in for the obfuscator's runtime that the shipped program carries (not the project's own
 * code). The real runtime decodes the strings and resource names that the code hides behind these
 * calls; this one decodes nothing and keeps no table: each call returns a marker naming its id,
 * such as "<hidden 3156>", so the hidden texts stay hidden. The marker holds no braces and no
 * regex or numeric-format characters, so callers that pass it to Replace, Regex, String.Format or
 * ToString(format) go on without throwing.
 */
namespace PRyNfW6mjuaTGj2S0j
{
    public static class x2e4SAFyXo7xT4t2H1
    {
        /// <summary>
        /// 返回隐藏字符串的标记。
        /// </summary>
        public static string x18ZyIKtY(int id)
        {
            return "<hidden " + id + ">";
        }
    }
}

namespace ProtectionStrings
{
    public static class StringTable
    {
        /// <summary>
        /// 返回隐藏资源名的标记。
        /// </summary>
        public static string Get(int id)
        {
            return "<hidden " + id + ">";
        }
    }
}

namespace ProtectionRuntime
{
    public static class Bootstrap
    {
        /// <summary>
        /// 保护运行时的初始化，这里无事可做。
        /// </summary>
        public static void Initialize()
        {
        }
    }
}
