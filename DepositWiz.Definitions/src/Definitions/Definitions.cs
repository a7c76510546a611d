/*
 * Declares an assembly-level attribute that records a compatible database version both as the
 * given string and as a parsed System.Version, and a class of constant web address strings for
 * purchase, vendor and support pages.
 */
using System;
using DepositWiz.Util;

namespace DepositWiz.Definitions
{
    /// <summary>
    /// Marks the database version an assembly is compatible with.
    /// </summary>    
    [AttributeUsage(AttributeTargets.Assembly)]
    public class AssemblyDatabaseCompatibilityAttribute : System.Attribute
    {
        string dbcompatibility;
        Version dbcompatibilityVersion;

        public AssemblyDatabaseCompatibilityAttribute(string databaseVersionCompatibility)
        {
            this.dbcompatibility = databaseVersionCompatibility;
            // The string is parsed here, so a value not in major.minor[.build[.revision]] form
            // makes the Version constructor throw, which surfaces when the attribute is read
            // through reflection.
            dbcompatibilityVersion = new Version(dbcompatibility);
        }

        public string DatabaseCompatibilityString
        {
            get { return dbcompatibility; }
        }

        public Version DatabaseCompatibilityVersion
        {
            get { return dbcompatibilityVersion; }
        }
    }


    public class UrlAddresses
    {
        public const string PurchaseURL = "http://products.vendor.example/DepositWiz";
        public const string PelvoDorURL = "http://www.vendor.example";
        public const string EmailSupportURL = "http://www.vendor.example/Main/ContactUs.aspx";
    }
}
