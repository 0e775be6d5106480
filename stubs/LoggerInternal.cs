// Stands in for the outside Ac.Logging library, which can't be had here: only the member this
// product calls.
using System;

namespace Ac.Logging;

public static class LoggerInternal
{
    public static void WriteLine(string message, Exception ex)
    {
        Console.Error.WriteLine(message);
        Console.Error.WriteLine(ex);
    }
}
