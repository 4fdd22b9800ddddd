/*
 * Records timing for a batch export. Construction stamps StartUtc with the current UTC time, and
 * each AddAction call appends a named step and its duration to Actions in call order. EndUtc stays
 * at DateTime.MinValue until a caller sets it.
 */
using System;
using System.Collections.Generic;

namespace BrineRen.RevitToolbar.Metrics
{
  public class BatchExportInstrumenting
  {
    public DateTime StartUtc { get; set; } = DateTime.MinValue;

    public DateTime EndUtc { get; set; } = DateTime.MinValue;

    public List<BatchExportAction> Actions { get; set; } = new List<BatchExportAction>();

    public BatchExportInstrumenting()
    {
      StartUtc = DateTime.UtcNow;
    }

    public void AddAction(string action, long duration)
    {
      Actions.Add(new BatchExportAction { Action = action, Duration = duration });
    }
  }

  public class BatchExportAction
  {
    public string Action { get; set; }

    public long Duration { get; set; }
  }
}
