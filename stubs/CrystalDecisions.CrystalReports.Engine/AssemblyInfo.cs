// Stand-in for the Crystal Reports runtime: file version of the runtime the program checks for.
[assembly: System.Reflection.AssemblyFileVersion("13.0.33")]
// The stand-in viewer reads the document's kept data.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("CrystalDecisions.Windows.Forms")]
