using System;
using System.Data.Common;
using System.Linq;
using Hmg.Core.Persistence;
using Hmg.Core.Persistence.Runtime;
using VALVAVEL.Core.Diagnostics.LoggingV4;
using Tallatix.Common.Exceptions.Presentation;

namespace Tallatix.Pro.Persistence.GlobalEntities
{
  /// <summary>
  /// Functions for Database checking and starting
  /// </summary>
  public class DatabaseFunctions
  {
    private static readonly Logger _log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Ensures the started database.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="dbfile">The dbfile.</param>
    /// <param name="dbname">The dbname.</param>
    /// <param name="autostop">if set to <c>true</c> [autostop].</param>
    public static void EnsureStartedDatabase(IEntityContext context, string dbfile, string dbname, bool autostop)
    {
      using (new EntityContextScope(context)) {
        if (_log.IsTraceEnabled) {
          _log.Trace("dbfile: {0}; dbname: {1}; autostop: {2}", dbfile, dbname, autostop);
          _log.Trace("EntityContext - Name: {0}; Number of providers: {1}", context.Name, context.ProviderNames.Count);
          foreach (var providerName in context.ProviderNames) {
            var dbProvider = (DatabaseProvider)(context.GetProviderInstance(providerName));
            _log.Trace("EntityContext: {0}; Providername: {1}; ConnectionString: {2}", context.Name, providerName, HidePassword(dbProvider.ConnectionString));
          }
        }

        // The start command is only issued when no running database has this name, so repeated
        // calls are harmless once it is up.
        if (!IsDatabaseRunning(context, dbname)) {
          StartDatabase(context, dbfile, dbname, autostop);
        }
      }
    }

    /// <summary>
    /// Starts the Database
    /// </summary>
    /// <param name="context">The p entity context.</param>
    /// <param name="dbfile">Pathname of Database file</param>
    /// <param name="dbname">Logical databasename</param>
    /// <param name="autostop">if set to <c>true</c> the database stops automatically</param>
    /// <returns><c>true</c> if the database was started</returns>
    public static bool StartDatabase(IEntityContext context, string dbfile, string dbname, bool autostop)
    {
      using (new EntityContextScope(context)) {
        var autostopState = autostop ? "ON" : "OFF";
        var provider = context.GetProviderInstance("Global");
        var sqlCommand = provider.NewCommand();
        // The file path goes in a single-quoted literal and the name as a quoted identifier, so
        // both are escaped before formatting; autostop maps to ON or OFF.
        sqlCommand.CommandText = string.Format("Start Database '{0}' AS {1} AUTOSTOP {2}", EscapeLiteral(dbfile), QuoteIdentifier(dbname), autostopState);
        _log.Trace(sqlCommand.CommandText);

        try {
          sqlCommand.ExecuteNonQuery();
        } catch (Exception e) {
          // Only the connection string with its password masked is logged.
          _log.Error(e, "Unable to start database; Connection: {0}", HidePassword(((DatabaseProvider)provider).ConnectionString));

          // Rethrown after logging, so the method never returns false; true only means the command
          // ran without error.
          throw;
        }

        return true;
      }
    }

    /// <summary>
    /// Gets the next database id from a given ID.
    /// Can be used to iterate thru Db IDs to find out what databases are running
    /// </summary>
    /// <param name="dbid"></param>
    /// <returns></returns>
    private static string GetNextDatabaseId(string dbid)
    {
      var queryEntityList = DatabaseIdQueryEntity.LoadEntitiesNextDatabase(dbid);
      if (queryEntityList == null) {
        return null;
      }

      if (queryEntityList.Count == 0) {
        return null;
      }

      // A row with a null Id ends the iteration just like an empty result.
      return queryEntityList[0].Id.HasValue ? queryEntityList[0].Id.ToString() : null;
    }

    /// <summary>
    /// Determines whether the specified Database is running.
    /// </summary>
    /// <param name="context">The p entity context.</param>
    /// <param name="dbname">Logical databasename without extension file and path</param>
    /// <returns>
    /// <c>true</c> if the specified Database is running; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsDatabaseRunning(IEntityContext context, string dbname)
    {
      var isRunning = false;
      try {
        using (new EntityContextScope(context)) {
          // for each database in the database list 
          for (var id = GetNextDatabaseId(null); id != null; id = GetNextDatabaseId(id)) {
            // if the logical database name of the currently examined database equals the databasename we are looking for, then we found a running database
            if (string.Compare(DatabaseNameFromIdQueryEntity.LoadEntitiesGetNameFromId(id).FirstOrDefault()?.Name, dbname, true) == 0) {
              isRunning = true;
              break;
            }
          }
        }
      } catch (Exception ex) {
        // The exception is shown to a developer dialog and then rethrown, so callers still see the
        // failure.
        ExceptionDialogs.ShowExceptionToDeveloper(ex);

        throw;
      }

      _log.Debug("Databasename: {0}; IsRunning: {1};", dbname, isRunning);
      return isRunning;
    }

    private static string EscapeLiteral(string value)
    {
      // Doubling single quotes keeps the value inside the literal, e.g. O'Brien becomes O''Brien;
      // null passes through unchanged.
      return value == null ? null : value.Replace("'", "''");
    }

    private static string QuoteIdentifier(string value)
    {
      // Embedded double quotes are doubled, e.g. my"db becomes "my""db".
      return value == null ? null : "\"" + value.Replace("\"", "\"\"") + "\"";
    }

    private static string HidePassword(string connectionString)
    {
      if (string.IsNullOrEmpty(connectionString)) {
        return connectionString;
      }

      try {
        // Keys are matched case-insensitively by the builder, so "Password" and "PWD" are masked
        // too.
        var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
        foreach (var key in new[] { "password", "pwd" }) {
          if (builder.ContainsKey(key)) {
            builder[key] = "***";
          }
        }
        return builder.ConnectionString;
      } catch (ArgumentException) {
        // A string the builder cannot parse is masked whole rather than logged raw.
        return "***";
      }
    }
  }
}
