using System;
using System.IO;
using Hmg.Core.Persistence.Runtime;

namespace Tallatix.Pro.Persistence.GlobalEntities.Tests {
  /// <summary>
  /// A fresh global database file made from GlobalEntities.sql, its EntityContext with the "Global"
  /// provider, and a scope that keeps that context current until disposed.
  /// </summary>
  public sealed class GlobalDatabase : IDisposable {
    private readonly EntityContextScope _scope;

    public GlobalDatabase() {
      Folder = Directory.CreateTempSubdirectory("global-entities-").FullName;
      Context = new EntityContext("GlobalEntities");
      Context.AddProvider("Global", new DatabaseProvider("Data Source=" + Path.Combine(Folder, "global.db") + ";Pooling=False"));
      Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "GlobalEntities.sql")));
      _scope = new EntityContextScope(Context);
    }

    public string Folder { get; }

    public EntityContext Context { get; }

    /// <summary>Runs SQL on the "Global" provider, with the values as @p0, @p1, …</summary>
    public void Execute(string sql, params object[] values) {
      using (var command = Context.GetProviderInstance("Global").NewCommand()) {
        command.CommandText = sql;
        for (var i = 0; i < values.Length; i++) {
          var parameter = command.CreateParameter();
          parameter.ParameterName = "@p" + i;
          parameter.Value = values[i] ?? DBNull.Value;
          command.Parameters.Add(parameter);
        }
        command.ExecuteNonQuery();
      }
    }

    public void Dispose() {
      _scope.Dispose();
      Context.Dispose();
      Directory.Delete(Folder, true);
    }
  }
}
