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
