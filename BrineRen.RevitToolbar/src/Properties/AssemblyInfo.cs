using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("BrineRen.RevitToolbar.Tests")]
[assembly: InternalsVisibleTo("BrineRen.RevitAddin.Tests")]
