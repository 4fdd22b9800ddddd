using System.Collections.Concurrent;
using System.Collections.Generic;

namespace BrineRen.ValviNor.UI.Infrastructure
{
  /// <summary>
  /// Insert commands waiting for the host. Each entry maps a downloaded file's path to its command
  /// data: "commandName" (InsertFamily or InsertSchedule), "fileType" and "types".
  /// </summary>
  public static class CommandQueue
  {
    private static readonly ConcurrentQueue<Dictionary<string, Dictionary<string, object>>> Commands =
      new ConcurrentQueue<Dictionary<string, Dictionary<string, object>>>();

    public static void Add(Dictionary<string, Dictionary<string, object>> command)
    {
      Commands.Enqueue(command);
    }

    /// <summary>
    /// Called by the host, e.g. on idle: takes the oldest command, false when none waits.
    /// </summary>
    public static bool TryTake(out Dictionary<string, Dictionary<string, object>> command)
    {
      return Commands.TryDequeue(out command);
    }
  }
}
