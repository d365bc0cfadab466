/*
 * Holds a static string-to-integer dictionary; it stays null until some code assigns it.
 */
using System;
using System.Collections.Generic;

internal class ip {
    internal static Dictionary<string, Int32> dir;
}
