using System.Reflection;
using Fenrofen.Commons.AssemblyInfo;

[assembly: AssemblyCompany(AssemblyInfo.cAssemblyCompany)]
[assembly: AssemblyProduct(AssemblyInfo.cAssemblyProduct)]
[assembly: AssemblyCopyright(AssemblyInfo.cAssemblyCopyright)]
[assembly: AssemblyTrademark(AssemblyInfo.cAssemblyTrademark)]
[assembly: AssemblyVersion(AssemblyInfo.cAssemblyVersion)]
[assembly: AssemblyFileVersion(AssemblyInfo.cAssemblyFileVersion)]
