using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("BrineRen.RevitToolbar.Tests")]
