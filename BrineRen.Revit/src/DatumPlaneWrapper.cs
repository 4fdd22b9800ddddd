using BrineRen.RevitCommon;
using Autodesk.Revit.DB;


namespace BrineRen.Revit
{
  /// <summary>
  /// Exposes a Revit DatumPlane through IDatumPlane, storing it in the base element slot.
  /// </summary>
  public class DatumPlaneWrapper : ElementWrapper, IDatumPlane
  {

    // local instance of a DatumPlane
    protected Autodesk.Revit.DB.DatumPlane _datumPlane 
    { 
      // Yields null when the stored element is not a DatumPlane, so WrappedValue can be null as
      // well.
      get 
      { 
        return this._element as Autodesk.Revit.DB.DatumPlane; 
      }
      set 
      { 
        this._element = value; 
      } 
    }

    
    #region constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="DatumPlaneWrapper"/> class.
    /// </summary>
    /// <param name="datumPlane">The wrapped datum plane.</param>
    public DatumPlaneWrapper(DatumPlane datumPlane) : base(datumPlane) 
    {
    }

    #endregion


    #region public methods

    /// <summary>
    /// Gets the wrapped Autodesk.Revit.DB.DatumPlane class
    /// </summary>
    public DatumPlane WrappedValue
    {
      get { return _datumPlane; }
    }
    #endregion

  }

}
