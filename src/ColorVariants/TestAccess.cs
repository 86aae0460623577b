using System.Runtime.CompilerServices;

// The tests reach the internal classes of the program (ColorWheel, VariationCell).
[assembly: InternalsVisibleTo("Workbench.Tests")]
