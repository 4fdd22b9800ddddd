/*
 * Holds one analytics record for a data refresh. The caller sets the path, project ids, duration
 * and element count. The Windows user, domain and machine name are read from the environment on
 * each access rather than stored.
 */
using System;
using System.Collections.Generic;
using BrineRen.BraririaCore.DataProcessing;

namespace BrineRen.RevitToolbar.Metrics
{
  internal class AnalyticsDataRefreshMetric : BaseProcessableData
  {
    public AnalyticsDataRefreshMetric() : base(null)
    {
    }

    public string Path { get; set; }

    public List<Guid> ProjectIds { get; set; }

    public long Duration { get; set; }

    public long ElementCount { get; set; }

    public string WindowsUsername => Environment.UserName;

    public string WindowsDomain => Environment.UserDomainName;

    public string MachineName => Environment.MachineName;

    /// <summary>
    /// Records are equal only when the other is also this type and the collection time, path,
    /// duration, element count and all three environment values match. Any other type gives false.
    /// </summary>
    public override bool Equals(BaseProcessableData other)
    {
      if (other is AnalyticsDataRefreshMetric o)
      {
        return CollectionTime == o.CollectionTime &&
               Path == o.Path &&
               Duration == o.Duration &&
               ElementCount == o.ElementCount &&
               WindowsUsername == o.WindowsUsername &&
               WindowsDomain == o.WindowsDomain &&
               MachineName == o.MachineName;
      }

      return false;
    }
  }
}
