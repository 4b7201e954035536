/*
 * Tests setting, loading and disabling locks through the delegate types that programs receive, so
 * one scenario runs unchanged for company and global locks. Each test gets a fresh database.
 * Loading filters by foreign id and lock type, and by ForeignStr only when one is given. Disabling
 * returns how many locks it disabled and hides the lock from every load. Lock ids grow in creation
 * order, and the last lock is the newest.
 */
using System;
using System.Linq;
using Xunit;

namespace Tallatix.Pro.Persistence.GlobalEntities.Tests {
  public sealed class LockTests : IDisposable {
    private readonly GlobalDatabase _database = new GlobalDatabase();

    // Company locks through the delegates, as a program of the product hands them on.
    private readonly CreateLockHandler _create = CompanyLock.Create;
    private readonly DisableLockHandler _disable = CompanyLock.Disable;
    private readonly LoadLocksHandler _loadLocks = QueryCompanyLock.LoadLocksHandler;
    /// <summary>
    /// LoadLastLock gives null while there are no locks.
    /// </summary>
    private readonly LoadLastLockHandler _loadLast = QueryCompanyLock.LoadLastLock;
    private readonly UserLocksHandler _userLocks = QueryCompanyLock.UserLocksHandler;

    public void Dispose() {
      _database.Dispose();
    }

    [Fact]
    public void CompanyLockIsSetLoadedAndDisabled() {
      SetLoadAndDisable(_create, _loadLocks, _loadLast, _userLocks, _disable);
    }

    [Fact]
    public void GlobalLockIsSetLoadedAndDisabled() {
      // The global lock methods convert to the same delegates as the company ones.
      SetLoadAndDisable(GlobalLock.Create, QueryGlobalLock.LoadLocksHandler, QueryGlobalLock.LoadLastLock,
        QueryGlobalLock.UserLocksHandler, GlobalLock.Disable);
    }

    private static void SetLoadAndDisable(CreateLockHandler create, LoadLocksHandler loadLocks, LoadLastLockHandler loadLast,
        UserLocksHandler userLocks, DisableLockHandler disable) {
      // ForeignId 7, ForeignStr "2026", lock type 2, reason 3, user and text, as the tuple below
      // pairs them with the loaded fields.
      var lockId = create(7, "2026", 2, 3, "anna", "editing");

      var loaded = Assert.Single(loadLocks(7, "2026", 2));
      Assert.Equal((lockId, 7, "2026", 2, 3, "anna", "editing"),
        (loaded.LockId, loaded.ForeignId, loaded.ForeignStr, loaded.LockType, loaded.LockReason, loaded.User, loaded.Text));
      // The timestamp is taken in UTC when the lock is created, so it must lie within a minute of
      // now.
      Assert.InRange(loaded.Timestamp, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
      Assert.Equal(lockId, loadLast().LockId);
      Assert.Equal(lockId, Assert.Single(userLocks("anna")).LockId);

      Assert.Equal(1, disable(lockId));
      Assert.Empty(loadLocks(7, "2026", 2));
    }

    [Fact]
    public void ForeignStrNarrowsTheLocksOnlyWhenGiven() {
      var withA = _create(7, "A", 2, 1, "anna", null);
      var withB = _create(7, "B", 2, 1, "anna", null);
      var without = _create(7, null, 2, 1, "anna", null);
      _create(8, "A", 2, 1, "anna", null);
      // These differ from the load below only in ForeignId (8) or lock type (5), so no load for 7
      // and type 2 returns them.
      _create(7, "A", 5, 1, "anna", null);

      Assert.Equal(new[] { withA }, _loadLocks(7, "A", 2).Select(l => l.LockId));
      // Sorted before comparing because the load order is not part of the check; the lock whose
      // ForeignStr is null is included when no ForeignStr is given.
      Assert.Equal(new[] { withA, withB, without }, _loadLocks(7, null, 2).Select(l => l.LockId).OrderBy(id => id));
      Assert.Null(_loadLocks(7, null, 2).Single(l => l.LockId == without).ForeignStr);
    }

    [Fact]
    public void DisabledLockNoLongerLoadsAndDisablesOnce() {
      var lockId = _create(7, null, 2, 1, "anna", null);
      var other = _create(7, null, 2, 1, "ben", null);

      Assert.Equal(1, _disable(lockId));
      // A lock that is already disabled is not counted again, and an unknown id disables nothing
      // without throwing.
      Assert.Equal(0, _disable(lockId));
      Assert.Equal(0, _disable(other + 100));

      Assert.Equal(new[] { other }, _loadLocks(7, null, 2).Select(l => l.LockId));
      // The user's locks leave out disabled ones.
      Assert.Empty(_userLocks("anna"));
    }

    [Fact]
    public void LastCreatedIsTheNewestAndUserLocksAreTheUsersOwn() {
      Assert.Null(_loadLast());
      var first = _create(1, null, 2, 1, "anna", null);
      var second = _create(2, null, 2, 1, "ben", null);
      var third = _create(3, null, 2, 1, "anna", null);

      // The ids grow with creation order, which the last-lock check below relies on.
      Assert.True(first < second && second < third);
      Assert.Equal(third, _loadLast().LockId);
      Assert.Equal(new[] { first, third }, _userLocks("anna").Select(l => l.LockId).OrderBy(id => id));
      Assert.Equal(new[] { second }, _userLocks("ben").Select(l => l.LockId));
    }
  }
}
