CREATE TABLE IF NOT EXISTS [Employees] (
    [Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [EmployeeName] nvarchar NOT NULL,
    [City] nvarchar NOT NULL
);
