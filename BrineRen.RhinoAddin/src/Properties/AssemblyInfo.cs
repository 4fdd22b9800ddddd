using System.Runtime.InteropServices;

// Rhino identifies a plug-in by its assembly Guid and refuses to load an assembly without one.
[assembly: Guid("6f1d2a9c-4b3e-4c1a-9f7d-2e8b5a0c3d41")]
