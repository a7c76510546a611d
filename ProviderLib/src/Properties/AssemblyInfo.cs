using DepositWiz.Definitions;

// The DepositWiz server's database version that this library works with (NetworkHelper.IsDatabaseCompatible).
[assembly: AssemblyDatabaseCompatibility("1.0.0.0")]
