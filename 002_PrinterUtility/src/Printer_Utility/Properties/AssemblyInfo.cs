using System.Reflection;
using System.Runtime.InteropServices;

// The title and trademark name the settings folder under CommonApplicationData.
[assembly: AssemblyTitle("Printer Utility")]
[assembly: AssemblyDescription("Label printer settings and firmware utility")]
[assembly: AssemblyProduct("Printer Utility")]
[assembly: AssemblyTrademark("PrinterUtility")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.32.0")]
[assembly: AssemblyFileVersion("1.0.32.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Printer_Utility.Tests")]
