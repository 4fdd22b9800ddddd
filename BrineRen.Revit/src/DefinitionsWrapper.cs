using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
  /// <summary>
  /// Adapts Revit Definitions to IDefinitions and owns the wrapped collection for disposal.
  /// </summary>
  public class DefinitionsWrapper : IDefinitions
  {


    private bool _disposed = false;
    private Autodesk.Revit.DB.Definitions _definitions;

    public DefinitionsWrapper(Autodesk.Revit.DB.Definitions definitions)
    {
      _definitions = definitions;
    }

    public bool IsEmpty
    {
      get { return _definitions.IsEmpty; }
    }

    public int Size
    {
      get { return _definitions.Size; }
    }


    public bool Contains(IDefinition definition)
    {
      // Only DefinitionWrapper arguments work, and WrappedValue is null for internal definitions,
      // which Revit then receives.
      return _definitions.Contains((definition as DefinitionWrapper).WrappedValue as Autodesk.Revit.DB.Definition);
    }

    public IDefinition Create(IExternalDefinitionCreationOptions option)
    {
      // The options must come from ExternalDefinitionCreationOptionsWrapper; other implementations
      // make the cast null and throw.
      var opt = (option as ExternalDefinitionCreationOptionsWrapper).WrappedValue;
      return new DefinitionWrapper(_definitions.Create(opt));
    }

    public IDefinition get_Item(string name)
    {
      // An unknown name wraps Revit's null, and the failure appears later when the definition is
      // used.
      return new DefinitionWrapper(_definitions[name]);
    }


    #region IEnumerable<IDefinition> Members

    /// <summary>
    /// Returns an enumerator that iterates through a collection.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Collections.Generic.IEnumerator`1"/> that can be used to iterate through the collection.
    /// </returns>
    public IEnumerator<IDefinition> GetEnumerator()
    {
      // Builds a snapshot list so the returned enumerator does not depend on the live Revit
      // collection.
      List<IDefinition> list = new List<IDefinition>();
      foreach (Definition def in _definitions)
        list.Add(new DefinitionWrapper(def));
      return list.GetEnumerator();
    }

    #endregion

    #region IEnumerable Members

    /// <summary>
    /// Returns an enumerator that iterates through a collection.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
    /// </returns>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    #endregion

    #region IDisposable Members

    /// <summary>
    /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the unmanaged resources used by this object and optionally disposes the contents of the Definitions even if clients are retaining references to them.
    /// </summary>
    /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected virtual void Dispose(bool disposing)
    {
      // Disposes the wrapped collection once; the disposing argument makes no difference.
      if (!this._disposed)
      {
        this._definitions.Dispose();
        this._disposed = true;
      }
    }
    #endregion

    public Autodesk.Revit.DB.Definitions WrappedValue
    {
      get { return _definitions; }
    }
  }


}
