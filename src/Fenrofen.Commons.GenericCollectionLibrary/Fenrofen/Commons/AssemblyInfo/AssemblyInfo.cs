namespace Fenrofen.Commons.AssemblyInfo {
    /// <summary>
    /// Information about this assembly.
    /// </summary>
    internal static class AssemblyInfo {
        #region Public Constants

        public const string cAssemblyVersion = "1.0.1.2";
        public const string cAssemblyFileVersion = "1.0.1.2";

        public const string cAssemblyCompany = "Fenrofen Solutions, Inc.";
        public const string cAssemblyProduct = "Fenrofen Commons";
        public const string cAssemblyCopyright = @"(c) 2008-2011 Fenrofen Solutions. All Rights Reserved.";
        public const string cAssemblyTrademark = "";

        #endregion Public Constants
    }
}
