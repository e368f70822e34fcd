/*
 * Holds the program directory without trailing slashes, so callers add their own separator.
 */
using System;

namespace Pub_Class
{
    public class ClsPub
    {
        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');//程序所在目录
    }
}
