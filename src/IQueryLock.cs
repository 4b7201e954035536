/*
 * Read-only shape of one stored lock, as returned by the last-lock, per-entity and per-user lock
 * handler delegates.
 */
using System;
using Hmg.Core.Persistence;
using Tallatix.Common.Exceptions.Presentation;
using System.CodeDom.Compiler;

namespace Tallatix.Pro.Persistence.GlobalEntities {
    public interface IQueryLock {
      Int32 LockId { get; }
      Int32 ForeignId { get; }
      /// <summary>
      /// Pairs with ForeignId to identify entities that have compound primary keys.
      /// </summary>
      String ForeignStr { get; }
      Int32 LockType { get; }
      Int32 LockReason { get; }
      String User { get; }
      DateTime Timestamp { get; }
      String Text { get; }
    }
}
