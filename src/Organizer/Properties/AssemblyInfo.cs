using System.Reflection;
using System.Runtime.InteropServices;

// General information about the program. The program reads these attributes at run time
// (Global.AssemblyTitle, AssemblyProduct, AssemblyCompany, ...): the title is the caption of
// every message, and the company, product and version name the data folder and the licence files.
[assembly: AssemblyTitle("Organizer")]
[assembly: AssemblyDescription("Οργάνωση γραφείου: επαφές, ημερολόγιο συμβάντων, σημειώσεις, τμήματα και υπάλληλοι.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Organizer")]
[assembly: AssemblyProduct("Organizer")]
[assembly: AssemblyCopyright("Copyright © Organizer")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Organizer.Tests")]
