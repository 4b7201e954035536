// Example: how a program of the product uses the global database's persistence layer.
// Run from the root: dotnet run --project example -- <folder>
using System;
using System.IO;
using Hmg.Core.Persistence.Runtime;
using Tallatix.Pro.Persistence.GlobalEntities;

// With top-level statements the returned int is the process exit code, so a wrong argument count
// ends the run with 1 before anything is created.
if (args.Length != 1) {
  Console.Error.WriteLine("usage: dotnet run --project example -- <folder>");
  return 1;
}

// CreateDirectory also succeeds when the folder exists, so a second run reuses the folder and its
// global.db; FullName makes the paths stored below absolute.
var folder = Directory.CreateDirectory(args[0]).FullName;
var globalFile = Path.Combine(folder, "global.db");
// Read before the provider is added, because opening a SQLite connection creates a missing file;
// checked after the next lines, isNew would always be false and the schema would never be loaded.
var isNew = !File.Exists(globalFile);

// Disposing the context at the end of the program disposes each provider and closes its
// connection.
using var context = new EntityContext("GlobalEntities");
context.AddProvider("Global", new DatabaseProvider("Data Source=" + globalFile));

// Runs SQL on the "Global" provider with the values as @p0, @p1, …; gives the first column of its first row.
object Run(string sql, params object[] values) {
  // Disposing the command leaves the provider's shared connection open for the next call.
  using var command = context.GetProviderInstance("Global").NewCommand();
  command.CommandText = sql;
  for (var i = 0; i < values.Length; i++) {
    var parameter = command.CreateParameter();
    parameter.ParameterName = "@p" + i;
    parameter.Value = values[i];
    command.Parameters.Add(parameter);
  }
  // Gives null when the statement returns no row, as for the UPDATE and the plain INSERT below,
  // whose results are ignored.
  return command.ExecuteScalar();
}

if (isNew) {
  // The whole schema script goes into one command, and Microsoft.Data.Sqlite runs each statement
  // of a multi-statement text in turn.
  Run(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "GlobalEntities.sql")));
}
Console.WriteLine($"Global database: {globalFile}{(isNew ? " (new, made from GlobalEntities.sql)" : "")}");

// The scope makes the context current on this thread, so the static entity and lock methods, which
// take no context, run on the global database; the closing brace restores the previous one.
using (new EntityContextScope(context)) {
  const int userId = 1;
  const string user = "anna";
  // RETURNING Id gives the new row's key as the first column; SQLite hands integers back as long,
  // so Convert.ToInt32 narrows it, e.g. 1 for the first company.
  var companyId = Convert.ToInt32(Run("INSERT INTO Company (Name, Owner) VALUES (@p0, @p1) RETURNING Id", "Example company", user));
  // For company 1 this gives the name Company1 and the file Company1.db in the folder.
  var databaseName = "Company" + companyId;
  var databaseFile = Path.Combine(folder, databaseName + ".db");
  Run("UPDATE Company SET Path = @p0 WHERE Id = @p1", databaseFile, companyId);
  // Without this link row the query below would not list the new company for user 1.
  Run("INSERT INTO CompanyUser (CompanyId, UserId) VALUES (@p0, @p1)", companyId, userId);
  Console.WriteLine($"Added company {companyId}, which user {userId} may open");

  foreach (var company in CompanyListQueryEntity.LoadEntitiesCompaniesForUserId(userId)) {
    Console.WriteLine($"Company of user {userId}: {company.Id} {company.Name} ({company.Path}), created {company.CreatedDate:u}");
  }

  // Starts the company database under its name, creating the file if it is missing.
  DatabaseFunctions.EnsureStartedDatabase(context, databaseFile, databaseName, true);
  Console.WriteLine($"Database {databaseName} running: {DatabaseFunctions.IsDatabaseRunning(context, databaseName)}");

  // Delegates bound to the company lock methods; the global lock classes fit the same delegate
  // types.
  CreateLockHandler createLock = CompanyLock.Create;
  LoadLocksHandler loadLocks = QueryCompanyLock.LoadLocksHandler;
  DisableLockHandler disableLock = CompanyLock.Disable;
  // The arguments are ForeignId, ForeignStr, lock type, lock reason, user and text, in that order;
  // the result is the new lock's id.
  var lockId = createLock(companyId, null, 1, 2, user, "editing the example");
  Console.WriteLine($"Set lock {lockId} on company {companyId}");
  // A null ForeignStr matches every lock of this company and type, whatever its ForeignStr is.
  foreach (var companyLock in loadLocks(companyId, null, 1)) {
    Console.WriteLine($"Lock {companyLock.LockId} by {companyLock.User} at {companyLock.Timestamp:u}: type {companyLock.LockType}, reason {companyLock.LockReason}, \"{companyLock.Text}\"");
  }
  // Interpolation is evaluated left to right, so the lock is disabled (count 1) before the locks
  // are loaded again, and the new lock is no longer among them.
  Console.WriteLine($"Disabled {disableLock(lockId)} lock(s); locks left on company {companyId}: {loadLocks(companyId, null, 1).Count}");
}
return 0;
