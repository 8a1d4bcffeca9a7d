using System.Reflection;
using System.Runtime.InteropServices;

// In order to sign your code, please use the instructions found at http://go.microsoft.com/fwlink/?LinkID=131345&clcid=0x409
// Review the values of the assembly attributes

[assembly: AssemblyTitle ("sistemi free")]
[assembly: AssemblyDescription ("")]
[assembly: AssemblyConfiguration ("")]
[assembly: AssemblyCompany ("Microsoft")]
[assembly: AssemblyProduct ("sistemi free")]
[assembly: AssemblyCopyright ("Copyright \x00a9 Example Author  2019")]
[assembly: AssemblyTrademark ("")]
[assembly: AssemblyCulture ("")]

// The assembly version has following format :
//
// Major.Minor.Build.Revision
//
[assembly: AssemblyVersion ("1.0.0.0")]

[assembly: System.Runtime.InteropServices.GuidAttribute ("e0fb8520-03d8-479a-9c08-8ce5e43cb29c")]
