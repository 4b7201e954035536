// Stand-in for the entity framework (Hmg.Core.Persistence) that the library's entities and actions
// were generated for; the framework is not here. Its types as the library uses them, and nothing more.
using System;
using System.Collections.Generic;

namespace Hmg.Core.Persistence {
  public interface IAction {
  }

  public interface IEntity {
  }

  public interface IQueryEntityData {
  }

  public interface IQueryEntity {
    IEntityContext Context { get; }
  }

  public interface IQueryEntityDataHandler {
    IQueryEntityData Data { get; set; }
  }

  public interface IEntityContext {
    string Name { get; }
    ICollection<string> ProviderNames { get; }
    Runtime.DatabaseProvider GetProviderInstance(string providerName);
  }

  public interface IParameterInfo {
    string Name { get; }
  }

  public interface ISelectInfo {
    string Name { get; }
  }

  public interface ICommandInfo {
    string Name { get; }
  }

  public interface IStoredProcedureInfo {
    string Name { get; }
  }

  public interface IFieldInfo {
  }

  /// <summary>Names a parameter, select, command or stored procedure.</summary>
  public abstract class NamedInfo {
    protected NamedInfo(string name) {
      Name = name;
    }

    public string Name { get; }
  }

  public sealed class ParameterInfo : NamedInfo, IParameterInfo {
    public ParameterInfo(string name) : base(name) {
    }
  }

  public sealed class SelectInfo : NamedInfo, ISelectInfo {
    public SelectInfo(string name) : base(name) {
    }
  }

  public sealed class CommandInfo : NamedInfo, ICommandInfo {
    public CommandInfo(string name) : base(name) {
    }
  }

  public sealed class StoredProcedureInfo : NamedInfo, IStoredProcedureInfo {
    public StoredProcedureInfo(string name) : base(name) {
    }
  }

  public sealed class FieldInfo : IFieldInfo {
    public FieldInfo(Type queryEntityType, string name) {
    }
  }

  public sealed class SqlParameter {
    public SqlParameter(IParameterInfo info, object value) {
      Info = info;
      Value = value;
    }

    public IParameterInfo Info { get; }
    public object Value { get; }
  }

  public interface ISqlParameterCollection : IEnumerable<SqlParameter> {
    void Add(SqlParameter parameter);
    SqlParameter this[IParameterInfo info] { get; }
  }

  public sealed class SqlParameterCollection : List<SqlParameter>, ISqlParameterCollection {
    public SqlParameter this[IParameterInfo info] {
      get { return Find(parameter => parameter.Info.Name == info.Name); }
    }
  }

  public interface IEntityHandle<T> {
  }

  public sealed class EntityHandle<T, TKey> : IEntityHandle<T> {
    public EntityHandle(TKey key) {
      Key = key;
    }

    public TKey Key { get; }
  }
}
