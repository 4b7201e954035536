/*
 * Tests starting company databases, the StartDatabase action and the key generator against a fresh
 * global database in its own folder. Database names are matched case-insensitively and kept whole
 * when they contain quotes. Starting is guarded by EnsureStartedDatabase, while a repeated
 * StartDatabase fails. New keys count up from 1 separately for each table and key column, and
 * bracketed and plain table names share one count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Hmg.Core.Persistence;
using Hmg.Core.Persistence.Configuration;
using Tallatix.Core.Persistence.Tests;
using Xunit;

namespace Tallatix.Pro.Persistence.GlobalEntities.Tests {
  /// <summary>
  /// xUnit builds a new instance for each test, so every test gets its own GlobalDatabase, and
  /// Dispose deletes its folder again.
  /// </summary>
  public sealed class DatabaseTests : IDisposable {
    private readonly GlobalDatabase _database = new GlobalDatabase();

    public void Dispose() {
      _database.Dispose();
    }

    private string FileInFolder(string name) {
      return Path.Combine(_database.Folder, name);
    }

    [Fact]
    public void CompanyDatabaseIsStartedOnce() {
      Assert.False(DatabaseFunctions.IsDatabaseRunning(_database.Context, "Alpha"));

      DatabaseFunctions.EnsureStartedDatabase(_database.Context, FileInFolder("alpha.db"), "Alpha", true);
      // The name is queried in another case than it was started with, and it still counts as
      // running.
      Assert.True(DatabaseFunctions.IsDatabaseRunning(_database.Context, "ALPHA"));
      Assert.True(File.Exists(FileInFolder("alpha.db")));

      // Starting it again would fail on the server: the name is in use.
      DatabaseFunctions.EnsureStartedDatabase(_database.Context, FileInFolder("alpha.db"), "alpha", false);
      // The Ensure call above did not throw on the running name, so it skips an already started
      // database, whereas StartDatabase tries again and SQLite rejects the name.
      Assert.Throws<Microsoft.Data.Sqlite.SqliteException>(
        () => DatabaseFunctions.StartDatabase(_database.Context, FileInFolder("alpha.db"), "alpha", false));
    }

    [Fact]
    public void QuotesInFileAndNameAreKept() {
      // The apostrophe in the file name and the double quote in the database name have to survive
      // quoting in the start command.
      DatabaseFunctions.EnsureStartedDatabase(_database.Context, FileInFolder("O'Brien.db"), "my\"db", false);

      Assert.True(DatabaseFunctions.IsDatabaseRunning(_database.Context, "my\"db"));
      Assert.True(File.Exists(FileInFolder("O'Brien.db")));
      // The name is not cut off at its quote: "my" was never started.
      Assert.False(DatabaseFunctions.IsDatabaseRunning(_database.Context, "my"));
    }

    [Fact]
    public void StartDatabaseActionStartsTheDatabase() {
      // "ON" is passed as the AUTOSTOP value; the action reports 0.
      Assert.Equal(0, DatabaseStatements.StartDatabase(FileInFolder("beta.db"), "Beta", "ON"));

      Assert.True(DatabaseFunctions.IsDatabaseRunning(_database.Context, "Beta"));
    }

    private sealed class CompanyEntity : IEntity {
    }

    private static readonly IList<PropertyToColumnAssignmentConfiguration> IdKey =
      new[] { new PropertyToColumnAssignmentConfiguration { Column = "Id" } };

    [Fact]
    public void NewKeysCountUpPerTableAndColumn() {
      // Built with the context alone, without a provider name, unlike the generator in the next
      // test.
      var generator = new ProKeyGenerator<CompanyEntity>(_database.Context);
      long NewKey(string table, IList<PropertyToColumnAssignmentConfiguration> keys) {
        // The cast shows that the handle carries its key as a long.
        return ((EntityHandle<CompanyEntity, long>) generator.GetNewId(new CompanyEntity(), keys, table)).Key;
      }

      // Trace: [Company]/Id gives 1 and 2, plain Company/Id goes on with 3, so the brackets are
      // not part of the count; Company/Number and [User]/Id each start again at 1.
      Assert.Equal(1, NewKey("[Company]", IdKey));
      Assert.Equal(2, NewKey("[Company]", IdKey));
      Assert.Equal(3, NewKey("Company", IdKey));
      Assert.Equal(1, NewKey("Company", new[] { new PropertyToColumnAssignmentConfiguration { Column = "Number" } }));
      Assert.Equal(1, NewKey("[User]", IdKey));
    }

    [Fact]
    public void KeyGeneratorSkipsTablesWithoutKeyAndRejectsNulls() {
      var generator = new ProKeyGenerator<CompanyEntity>(_database.Context, "Global");

      // A table with an empty primary-key list gets null instead of a handle.
      Assert.Null(generator.GetNewId(new CompanyEntity(), new List<PropertyToColumnAssignmentConfiguration>(), "[Erlass]"));
      // Null arguments throw ArgumentNullException, and ParamName names the argument.
      Assert.Equal("entity", Assert.Throws<ArgumentNullException>(() => generator.GetNewId(null, IdKey, "[Company]")).ParamName);
      Assert.Equal("tableName", Assert.Throws<ArgumentNullException>(() => generator.GetNewId(new CompanyEntity(), IdKey, null)).ParamName);
    }
  }
}
