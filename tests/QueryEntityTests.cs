/*
 * Tests the query entities over rows inserted with plain SQL in a fresh global database. It covers
 * companies listed for all users or only for users linked in CompanyUser, users by name or id,
 * groups, rights, employees by user and year, and the server path. Columns left out of an insert
 * come back as null in nullable properties. Loading a single entity gives null when no row
 * matches. Results are sorted before comparing because the queries' order is not checked.
 */
using System;
using System.Linq;
using Xunit;

namespace Tallatix.Pro.Persistence.GlobalEntities.Tests {
  public sealed class QueryEntityTests : IDisposable {
    private readonly GlobalDatabase _database = new GlobalDatabase();

    public void Dispose() {
      _database.Dispose();
    }

    /// <summary>
    /// Alpha gets every column and Beta only Id and Name; only Alpha is linked, to user 10.
    /// </summary>
    private void AddCompanies() {
      // The dates are stored as text and come back as DateTime values.
      _database.Execute("INSERT INTO Company (Id, Name, Owner, Status, DBVersion, Path, CreatedDate, CreatedBy, ModifiedDate, Guid, OwnCompany, CustomerId) "
        + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
        1, "Alpha", "anna", 2, "13.1", "/data/alpha.db", "2026-01-02 03:04:05", "anna", "2026-02-03 04:05:06", "a-guid", 1, "C-1");
      _database.Execute("INSERT INTO Company (Id, Name) VALUES (@p0, @p1)", 2, "Beta");
      _database.Execute("INSERT INTO CompanyUser (CompanyId, UserId) VALUES (@p0, @p1)", 1, 10);
    }

    [Fact]
    public void CompaniesAreListedAndOpenedByTheirUsers() {
      AddCompanies();

      // All companies are listed, including Beta, which no user is linked to.
      Assert.Equal(new[] { "Alpha", "Beta" }, CompanyListQueryEntity.LoadEntitiesAllCompanies().Select(c => c.Name).OrderBy(n => n));
      var alpha = Assert.Single(CompanyListQueryEntity.LoadEntitiesCompaniesForUserId(10));
      // NewDBVersion and ModifiedBy were not inserted, so they read as null.
      Assert.Equal((1, "Alpha", "anna", 2, "13.1", (string) null, "/data/alpha.db", "anna", (string) null, "a-guid", (int?) 1, "C-1"),
        (alpha.Id, alpha.Name, alpha.Owner, alpha.Status, alpha.DBVersion, alpha.NewDBVersion, alpha.Path, alpha.CreatedBy,
          alpha.ModifiedBy, alpha.Guid, alpha.OwnCompany, alpha.CustomerId));
      Assert.Equal((new DateTime(2026, 1, 2, 3, 4, 5), new DateTime(2026, 2, 3, 4, 5, 6)), (alpha.CreatedDate, alpha.ModifiedDate));
      // The company id comes first and the user id second.
      Assert.Equal("Alpha", CompanyListQueryEntity.LoadEntityCanAccessCompanyWithUserId(1, 10).Name);
      Assert.Equal("Beta", CompanyListQueryEntity.LoadEntityExists(2).Name);
      // Beta's OwnCompany was not set, so the int? property is null.
      Assert.Null(CompanyListQueryEntity.LoadEntityExists(2).OwnCompany);
    }

    [Fact]
    public void CompanyIsHiddenFromUnlinkedUsersAndUnknownIdsDoNotExist() {
      AddCompanies();

      // Beta exists but is not linked to user 10, and user 11 is linked to no company; both give
      // null.
      Assert.Null(CompanyListQueryEntity.LoadEntityCanAccessCompanyWithUserId(2, 10));
      Assert.Null(CompanyListQueryEntity.LoadEntityCanAccessCompanyWithUserId(1, 11));
      Assert.Empty(CompanyListQueryEntity.LoadEntitiesCompaniesForUserId(11));
      // An unknown id gives null instead of throwing.
      Assert.Null(CompanyListQueryEntity.LoadEntityExists(99));
    }

    [Fact]
    public void UsersAreFoundByNameAndId() {
      _database.Execute("INSERT INTO User (Id, Name, Password, Description, GroupId, FullName, Properties) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
        1, "anna", "secret", "admin", 3, "Anna A.", 4);
      // Ben has only Id and Name, so the other user columns stay null.
      _database.Execute("INSERT INTO User (Id, Name) VALUES (@p0, @p1)", 2, "ben");

      Assert.Equal(2, UserQueryEntity.LoadEntitiesAllUsers().Count);
      var anna = UserQueryEntity.LoadEntityUserByName("anna");
      Assert.Equal((1, "secret", "admin", (int?) 3, "Anna A.", (int?) 4),
        (anna.Id, anna.Password, anna.Description, anna.GroupId, anna.FullName, anna.Properties));
      var ben = UserQueryEntity.LoadEntityUserById(2);
      // GroupId is an int?, so the missing group reads as null.
      Assert.Equal(("ben", (int?) null), (ben.Name, ben.GroupId));
      Assert.Null(UserQueryEntity.LoadEntityUserByName("nobody"));
    }

    [Fact]
    public void UserGroupsAreListed() {
      _database.Execute("INSERT INTO UserGroup (Id, Name, Description, Fullname, Properties) VALUES (@p0, @p1, @p2, @p3, @p4)",
        1, "admins", "may do all", "Administrators", 7);
      _database.Execute("INSERT INTO UserGroup (Id, Name) VALUES (@p0, @p1)", 2, "clerks");

      var groups = UserGroupQueryEntity.LoadEntitiesDefault().OrderBy(g => g.Id).ToList();
      Assert.Equal(new[] { "admins", "clerks" }, groups.Select(g => g.Name));
      Assert.Equal(("may do all", "Administrators", (int?) 7), (groups[0].Description, groups[0].Fullname, groups[0].Properties));
      // The clerks row has no Properties, so it reads as null.
      Assert.Null(groups[1].Properties);
    }

    [Fact]
    public void RightsAreThoseOfTheUser() {
      // Rows as (Id, UserId, RightId, Value): two rights for user 10 and one for user 11.
      foreach (var (id, userId, rightId, value) in new[] { (1, 10, 5, 1), (2, 10, 6, 0), (3, 11, 5, 1) }) {
        _database.Execute("INSERT INTO UserRight (Id, UserId, RightId, Value) VALUES (@p0, @p1, @p2, @p3)", id, userId, rightId, value);
      }

      var rights = UserRightQueryEntity.LoadEntitiesRightsForUser(10).OrderBy(r => r.Id).ToList();
      // The right with Value 0 is still returned, so rights are filtered by user only, not by
      // value.
      Assert.Equal(new[] { (1, 10, 5, 1), (2, 10, 6, 0) }, rights.Select(r => (r.Id, r.UserId, r.RightId, r.Value)));
    }

    [Fact]
    public void EmployeesAreTheUsersOfTheYearAndFreeOnesOnlyWhenAsked() {
      // Employee 1 has every column and belongs to user 10 in 2026.
      _database.Execute("INSERT INTO Employee (ID, Name, Vorname, PNummer, Strasse, HNr, Plz, Ort, UserId, Year) "
        + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", 1, "Berg", "Eva", "P1", "Hauptstr.", "5a", "12345", "Essen", 10, "2026");
      // Rows as (ID, UserId, Year): 2 has no user in 2026, 3 is user 10's in 2025, 4 is user 11's
      // in 2026, 5 has no user in 2025.
      foreach (var (id, userId, year) in new (int, int?, string)[] { (2, null, "2026"), (3, 10, "2025"), (4, 11, "2026"), (5, null, "2025") }) {
        _database.Execute("INSERT INTO Employee (ID, UserId, Year) VALUES (@p0, @p1, @p2)", id, userId, year);
      }

      // With "0" only the user's own employee of that year is listed: ID 1.
      var own = Assert.Single(EmployeesForUserQueryEntity.LoadEntitiesDefault(10, "2026", "0"));
      Assert.Equal((1, "Berg", "Eva", "P1", "Hauptstr.", "5a", "12345", "Essen"),
        (own.ID, own.Name, own.Vorname, own.PNummer, own.Strasse, own.HNr, own.Plz, own.Ort));
      // With "1" the employees without a user in that year are added: 1 and 2, while 4 belongs to
      // user 11.
      Assert.Equal(new[] { 1, 2 }, EmployeesForUserQueryEntity.LoadEntitiesDefault(10, "2026", "1").Select(e => e.ID).OrderBy(id => id));
      // For 2025 this gives the user's own employee 3 plus the free employee 5.
      Assert.Equal(new[] { 3, 5 }, EmployeesForUserQueryEntity.LoadEntitiesDefault(10, "2025", "1").Select(e => e.ID).OrderBy(id => id));
    }

    [Fact]
    public void ServerPathIsRead() {
      _database.Execute("INSERT INTO ServerPath (ServerPath) VALUES (@p0)", "/srv/global");

      // The default entity takes no parameters and gives the single row's path.
      Assert.Equal("/srv/global", ServerPathQueryEntity.LoadEntityDefault().ServerPath);
    }
  }
}
