using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
  /// <summary>
  /// Adapts Revit DefinitionGroups to IDefinitionGroups and takes ownership of it for disposal.
  /// </summary>
  public class DefinitionGroupsWrapper : IDefinitionGroups
  {

    private Autodesk.Revit.DB.DefinitionGroups _definitionGroups; 
    /// <summary>
    /// Guards Dispose so the Revit collection is disposed at most once per wrapper.
    /// </summary>
    private bool _disposed = false; //to detect redundant calls


    public DefinitionGroupsWrapper(Autodesk.Revit.DB.DefinitionGroups definitionGroups)
    {
      _definitionGroups = definitionGroups;
    }
    public bool IsEmpty
    {
      get {return _definitionGroups.IsEmpty; }
    }

    public int Size
    {
      get { return _definitionGroups.Size; }
    }

    public bool Contains(IDefinitionGroup definitionGroup)
    {
      // The argument must be a DefinitionGroupWrapper; any other implementation makes the cast
      // null and this throws.
      return _definitionGroups.Contains((definitionGroup as DefinitionGroupWrapper).WrappedValue);
    }

    public IDefinitionGroup Create(string name)
    {
      return new DefinitionGroupWrapper(_definitionGroups.Create(name));
    }

    public IDefinitionGroup get_Item(string groupName)
    {
      // A name with no match gives Revit's null, which is wrapped anyway, so the error surfaces
      // only when a member is read.
      return new DefinitionGroupWrapper(_definitionGroups[groupName]); 
    }

    #region IDisposable Members
    //http://msdn.microsoft.com/en-us/library/5b2yz206(VS.80).aspx

    /// <summary>
    /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion

    #region protected methods
    #region constructors and destructor

    /// <summary>
    /// Releases the unmanaged resources used by this object and optionally disposes the contents of the DefinitionGroups even if clients are retaining references to them.
    /// </summary>
    /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected virtual void Dispose(bool disposing)
    {
      // The disposing flag is not used; both the Dispose call and a finalizer path would dispose
      // the Revit collection.
      if (!this._disposed)
      {
        this._definitionGroups.Dispose();
        this._disposed = true;
      }
    }
    #endregion
    #endregion

    #region IEnumerable<IDefintionGroup> Members

    /// <summary>
    /// Returns an enumerator that iterates through a collection.
    /// </summary>
    /// <returns>
    /// An <see cref="T:System.Collections.Generic.IEnumerator`1"/> that can be used to iterate through the collection.
    /// </returns>
    public IEnumerator<IDefinitionGroup> GetEnumerator()
    {
      // Copies into a list first, so the enumerator is a snapshot that does not track later
      // additions.
      List<IDefinitionGroup> list = new List<IDefinitionGroup>();
      foreach (Autodesk.Revit.DB.DefinitionGroup group in _definitionGroups)
        list.Add(new DefinitionGroupWrapper( group));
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

    public Autodesk.Revit.DB.DefinitionGroups WrappedValue
    {
      get
      {
        return _definitionGroups;
      }
    }

  }
}
