-- The global database's schema, in SQLite's dialect.

CREATE TABLE CompanyLock (
  LockId INTEGER PRIMARY KEY,
  ForeignId INTEGER NOT NULL,
  ForeignStr TEXT,
  LockType INTEGER NOT NULL,
  LockReason INTEGER NOT NULL,
  User TEXT,
  Timestamp TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Text TEXT,
  Disabled INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE GlobalLock (
  LockId INTEGER PRIMARY KEY,
  ForeignId INTEGER NOT NULL,
  ForeignStr TEXT,
  LockType INTEGER NOT NULL,
  LockReason INTEGER NOT NULL,
  User TEXT,
  Timestamp TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Text TEXT,
  Disabled INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Company (
  Id INTEGER PRIMARY KEY,
  Name TEXT NOT NULL,
  Owner TEXT,
  Status INTEGER NOT NULL DEFAULT 0,
  DBVersion TEXT,
  NewDBVersion TEXT,
  Path TEXT,
  CreatedDate TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
  CreatedBy TEXT,
  ModifiedDate TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
  ModifiedBy TEXT,
  Guid TEXT,
  OwnCompany INTEGER,
  CustomerId TEXT
);

-- The users that may open a company.
CREATE TABLE CompanyUser (
  CompanyId INTEGER NOT NULL,
  UserId INTEGER NOT NULL,
  PRIMARY KEY (CompanyId, UserId)
);

CREATE TABLE User (
  Id INTEGER PRIMARY KEY,
  Name TEXT NOT NULL,
  Password TEXT,
  Description TEXT,
  GroupId INTEGER,
  FullName TEXT,
  Properties INTEGER
);

CREATE TABLE UserGroup (
  Id INTEGER PRIMARY KEY,
  Name TEXT NOT NULL,
  Description TEXT,
  Fullname TEXT,
  Properties INTEGER
);

CREATE TABLE UserRight (
  Id INTEGER PRIMARY KEY,
  UserId INTEGER NOT NULL,
  RightId INTEGER NOT NULL,
  Value INTEGER NOT NULL
);

-- UserId is null for an employee that no user has.
CREATE TABLE Employee (
  ID INTEGER PRIMARY KEY,
  Name TEXT,
  Vorname TEXT,
  PNummer TEXT,
  Strasse TEXT,
  HNr TEXT,
  Plz TEXT,
  Ort TEXT,
  UserId INTEGER,
  Year TEXT NOT NULL
);

-- One row: the server path.
CREATE TABLE ServerPath (
  ServerPath TEXT
);

-- The last key handed out for each table and primary key column (GetId).
CREATE TABLE TableKey (
  TableName TEXT NOT NULL,
  KeyName TEXT NOT NULL,
  LastKey INTEGER NOT NULL,
  PRIMARY KEY (TableName, KeyName)
);
