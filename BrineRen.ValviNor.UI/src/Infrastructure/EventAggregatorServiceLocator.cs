using System;
using System.Collections.Generic;
using CommonServiceLocator;
using Prism.Events;

namespace BrineRen.ValviNor.UI.Infrastructure
{
  /// <summary>
  /// The service locator the views and view models ask for the one event aggregator.
  /// </summary>
  public class EventAggregatorServiceLocator : ServiceLocatorImplBase
  {
    private readonly IEventAggregator _events;

    public EventAggregatorServiceLocator(IEventAggregator events)
    {
      _events = events;
    }

    protected override object DoGetInstance(Type serviceType, string key)
    {
      return serviceType.IsInstanceOfType(_events) ? _events : null;
    }

    protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
    {
      return serviceType.IsInstanceOfType(_events) ? new object[] {_events} : new object[0];
    }
  }
}
