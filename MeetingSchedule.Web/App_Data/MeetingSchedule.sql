CREATE TABLE Contact (
    FirstName nvarchar(50),
    LastName nvarchar(50),
    Address nvarchar(200),
    Email nvarchar(100)
);

CREATE TABLE Meeting (
    Title nvarchar(100),
    Location nvarchar(100),
    StartTime datetime,
    EndTime datetime,
    Contact nvarchar(100),
    Details nvarchar(1000),
    CreatedDate datetime
);
