// Stand-in for the entity framework's runtime (Hmg.Core.Persistence.Runtime) and for the database
// server the library was written for: a context of named SQLite providers, each with one open
// connection, the scope that makes a context current, and the key generator base class.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Hmg.Core.Persistence.Configuration;
using Microsoft.Data.Sqlite;

namespace Hmg.Core.Persistence.Runtime {
  public sealed class EntityContext : IEntityContext, IDisposable {
    private readonly Dictionary<string, DatabaseProvider> _providers = new Dictionary<string, DatabaseProvider>();

    public EntityContext(string name) {
      Name = name;
    }

    public string Name { get; }

    public ICollection<string> ProviderNames {
      get { return _providers.Keys; }
    }

    public void AddProvider(string providerName, DatabaseProvider provider) {
      _providers.Add(providerName, provider);
    }

    public DatabaseProvider GetProviderInstance(string providerName) {
      return _providers[providerName];
    }

    public void Dispose() {
      foreach (var provider in _providers.Values) {
        provider.Dispose();
      }
    }
  }

  /// <summary>Makes a context current until disposed; the accessors run on the current one.</summary>
  public sealed class EntityContextScope : IDisposable {
    [ThreadStatic] private static IEntityContext _current;
    private readonly IEntityContext _outer;

    public EntityContextScope(IEntityContext context) {
      _outer = _current;
      _current = context;
    }

    internal static IEntityContext Current {
      get { return _current ?? throw new InvalidOperationException("No EntityContextScope is open."); }
    }

    public void Dispose() {
      _current = _outer;
    }
  }

  public sealed class DatabaseProvider : IDisposable {
    public DatabaseProvider(string connectionString) {
      ConnectionString = connectionString;
      Connection = new SqliteConnection(connectionString);
      Connection.Open();
    }

    public string ConnectionString { get; }

    internal SqliteConnection Connection { get; }

    public DbCommand NewCommand() {
      return new ServerCommand { Connection = Connection };
    }

    public void Dispose() {
      Connection.Dispose();
    }
  }

  /// <summary>
  /// Stand-in for the database server's start command: SQLite has no
  /// <c>Start Database 'file' AS "name" AUTOSTOP ON|OFF</c>, so it runs as
  /// <c>ATTACH DATABASE 'file' AS "name"</c>; an attached database stops with its connection.
  /// </summary>
  internal sealed class ServerCommand : SqliteCommand {
    private static readonly Regex StartDatabase = new Regex(
      @"^Start Database ('(?:[^']|'')*') AS (""(?:[^""]|"""")*"") AUTOSTOP (?:ON|OFF)$", RegexOptions.IgnoreCase);

    public override string CommandText {
      get { return base.CommandText; }
      set { base.CommandText = value == null ? null : StartDatabase.Replace(value, "ATTACH DATABASE $1 AS $2"); }
    }
  }

  public abstract class KeyGenerator<T> where T : class, IEntity {
    protected KeyGenerator(IEntityContext entityContext) {
    }

    protected KeyGenerator(IEntityContext entityContext, string provider) {
    }

    public abstract IEntityHandle<T> GetNewId(T entity, IList<PropertyToColumnAssignmentConfiguration> primaryKeyList, string tableName);
  }
}

namespace Hmg.Core.Persistence.Configuration {
  /// <summary>Maps an entity's property to its table column.</summary>
  public sealed class PropertyToColumnAssignmentConfiguration {
    public string Column { get; set; }
  }
}
