// Stand-in for the entity framework's accessors (Hmg.Core.Persistence): they run the statements that
// the library ships in its embedded statements file on the current EntityContext, through SQLite.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Hmg.Core.Persistence.Runtime;
using Microsoft.Data.Sqlite;

namespace Hmg.Core.Persistence {
  public sealed class QueryEntityAccessor<T> where T : class, IQueryEntity, IQueryEntityDataHandler {
    public T LoadEntity(ISqlParameterCollection parameters, ISelectInfo select) {
      return Load(parameters, select).FirstOrDefault();
    }

    public IList<T> LoadEntities(ISqlParameterCollection parameters, ISelectInfo select) {
      return Load(parameters, select).ToList();
    }

    private static IEnumerable<T> Load(ISqlParameterCollection parameters, ISelectInfo select) {
      var context = EntityContextScope.Current;
      var dataType = typeof(T).GetNestedType("IData");
      using (var command = Statements.NewCommand(context, typeof(T), select.Name, parameters))
      using (var reader = command.ExecuteReader()) {
        while (reader.Read()) {
          var row = Enumerable.Range(0, reader.FieldCount)
            .ToDictionary(reader.GetName, reader.GetValue, StringComparer.OrdinalIgnoreCase);
          var entity = (T) Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic,
            null, new object[] { context }, null);
          entity.Data = RowData.Create(dataType, row);
          yield return entity;
        }
      }
    }
  }

  public sealed class ActionAccessor<T> where T : IAction {
    /// <summary>Returns the first column of the first row the statement returns, else the rows it changed.</summary>
    public int Execute(ICommandInfo command, ISqlParameterCollection parameters) {
      using (var sql = Statements.NewCommand(EntityContextScope.Current, typeof(T), command.Name, parameters))
      using (var reader = sql.ExecuteReader()) {
        return reader.Read() ? Convert.ToInt32(reader.GetValue(0)) : reader.RecordsAffected;
      }
    }

    /// <summary>Adds the procedure's result to the parameters as ReturnValue.</summary>
    public void Execute(IStoredProcedureInfo procedure, ISqlParameterCollection parameters) {
      using (var sql = Statements.NewCommand(EntityContextScope.Current, typeof(T), procedure.Name, parameters)) {
        parameters.Add(new SqlParameter(new ParameterInfo("ReturnValue"), Convert.ToInt32(sql.ExecuteScalar())));
      }
    }
  }

  /// <summary>
  /// The statements file embedded in a library (its resource ending in ".statements.xml"): the
  /// provider they run on, and each statement's SQL under "ClassName.StatementName".
  /// </summary>
  internal static class Statements {
    private static readonly ConcurrentDictionary<Assembly, XElement> _files = new ConcurrentDictionary<Assembly, XElement>();

    public static SqliteCommand NewCommand(IEntityContext context, Type owner, string name, ISqlParameterCollection parameters) {
      var file = _files.GetOrAdd(owner.Assembly, Load);
      var key = owner.Name + "." + name;
      var statement = file.Elements("statement").SingleOrDefault(element => (string) element.Attribute("name") == key)
        ?? throw new KeyNotFoundException("No statement " + key + " in the statements file of " + owner.Assembly.GetName().Name);
      var command = context.GetProviderInstance((string) file.Attribute("provider")).Connection.CreateCommand();
      command.CommandText = statement.Value;
      foreach (var parameter in parameters) {
        command.Parameters.AddWithValue("@" + parameter.Info.Name, parameter.Value ?? DBNull.Value);
      }
      return command;
    }

    private static XElement Load(Assembly assembly) {
      var resource = assembly.GetManifestResourceNames().Single(name => name.EndsWith(".statements.xml", StringComparison.Ordinal));
      using (var stream = assembly.GetManifestResourceStream(resource)) {
        return XElement.Load(stream);
      }
    }
  }

  /// <summary>A query entity's IData over one row: each getter reads the column of its name.</summary>
  internal class RowData : DispatchProxy {
    private IDictionary<string, object> _row;

    internal static IQueryEntityData Create(Type dataType, IDictionary<string, object> row) {
      var data = DispatchProxy.Create(dataType, typeof(RowData));
      ((RowData) data)._row = row;
      return (IQueryEntityData) data;
    }

    protected override object Invoke(MethodInfo getter, object[] args) {
      var value = _row[getter.Name.Substring("get_".Length)];
      var type = getter.ReturnType;
      if (value is DBNull) {
        return type.IsValueType ? Activator.CreateInstance(type) : null;
      }
      return Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
    }
  }
}
