using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("BrineRen.RevitAddin.Tests")]
