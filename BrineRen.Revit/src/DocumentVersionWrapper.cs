/*
 * Wraps Revit's DocumentVersion, exposing its save count and version GUID and comparing two
 * versions through Revit's IsEqual.
 */
using Autodesk.Revit.DB;
using System;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
  public class DocumentVersionWrapper : IDocumentVersion
  {
    private readonly Autodesk.Revit.DB.DocumentVersion _documentVersion;

    public DocumentVersionWrapper( Autodesk.Revit.DB.DocumentVersion documentVersion)
    {
      _documentVersion = documentVersion;
    }

    public DocumentVersion WrappedValue
    {
      get { return _documentVersion; }
    }

    public bool IsEqual(IDocumentVersion other)
    {
      // The other version must be a DocumentVersionWrapper; any other IDocumentVersion
      // implementation makes this cast throw.
      return _documentVersion.IsEqual(((DocumentVersionWrapper) other).WrappedValue);
    }

    public int NumberOfSaves
    {
      get { return _documentVersion.NumberOfSaves; }
    }

    public Guid VersionGUID
    {
      get { return _documentVersion.VersionGUID; }
    }

  }
}
