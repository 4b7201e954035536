using Hmg.Core.Persistence;
using Hmg.Core.Persistence.Configuration;
using Hmg.Core.Persistence.Runtime;
using System;
using System.Collections.Generic;
using Tallatix.Pro.Persistence.GlobalEntities;

namespace Tallatix.Core.Persistence.Tests
{
  /// <summary>
  /// Key generator that fetches a new key for the first primary key column of a table
  /// from the key generator action of the global database before the record is inserted.
  /// </summary>
  public class ProKeyGenerator<T> : KeyGenerator<T> where T : class, IEntity {
    public ProKeyGenerator(IEntityContext entityContext)
      : base(entityContext)
    {
    }

    public ProKeyGenerator(IEntityContext entityContext, string provider)
      : base(entityContext, provider)
    {
    }

    public override IEntityHandle<T> GetNewId(T entity, IList<PropertyToColumnAssignmentConfiguration> primaryKeyList, string tableName)
    {
      if (entity == null) {
        throw new ArgumentNullException("entity");
      }
      if (tableName == null) {
        throw new ArgumentNullException("tableName");
      }

      // ERLASSdateien >= r13 können im GlobalPro_v2-Sourceverzeichnis vorkommen
      // wenn man da z.B. im Navigator die Statusseite der Globalen Datenbank aufruft. Die haben
      // aber keinen primary Key und liefen bisher so auf eine Exception.
      if (primaryKeyList.Count == 0) {
        // Returning null with no primary key column skips key generation; tables without a primary
        // key would otherwise fail on primaryKeyList[0].
        return null;
      }

      // The fetched key is wrapped as a long handle regardless of the entity's declared key type.
      return new EntityHandle<T, long>(GetKeyFromLxGetID2(primaryKeyList, tableName));
    }

    protected static long GetKeyFromLxGetID2(IList<PropertyToColumnAssignmentConfiguration> primaryKeyList, string tableName)
    {
      // Brackets are stripped so the key action sees the bare table name, e.g. "[Company]" becomes
      // "Company"; only the first primary key column is used, so composite keys get a key for
      // their first column only.
      return KeyGeneratorActions.GetId(
        tableName.TrimStart('[').TrimEnd(']'),
        primaryKeyList[0].Column);
    }
  }
}
