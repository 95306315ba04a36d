/*
 * Holds app name, version and developer constants, and a settable title that starts as the name.
 */
using System;

namespace CallBoard
{
    static class AppClass
    {
        public static string FormTitle { get; set; } = AppName;
        public const string Developer = "DrasaVio";
        public const string AppName = "CallBoard";
        public const string Version = "2.00";
    }
}
