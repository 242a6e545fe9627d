CREATE TABLE IF NOT EXISTS Partner (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL CHECK (Name <> '')
);
CREATE TABLE IF NOT EXISTS Layout (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    PartnerId INTEGER NOT NULL REFERENCES Partner (Id),
    Name TEXT NOT NULL CHECK (Name <> ''),
    Formato TEXT,
    Delimiter TEXT,
    EncodingName TEXT
);
CREATE TABLE IF NOT EXISTS LayoutFields (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    LayoutId INTEGER NOT NULL REFERENCES Layout (Id),
    LayoutType TEXT,
    Description TEXT,
    Start INTEGER NOT NULL,
    Size INTEGER NOT NULL,
    Finish INTEGER NOT NULL,
    FieldType TEXT,
    Position TEXT,
    Value TEXT
);
CREATE TABLE IF NOT EXISTS Configuration (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ParameterName TEXT NOT NULL CHECK (ParameterName <> ''),
    ParameterValue TEXT
);
CREATE TABLE IF NOT EXISTS ErrorList (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code TEXT,
    Description TEXT
);
