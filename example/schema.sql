-- Schema and seed rows of the example site (PostgreSQL, reached through the Oracle engine).
CREATE TABLE Category (
    CategoryId integer PRIMARY KEY,
    Name varchar(50) NOT NULL,
    Position integer
);

CREATE TABLE UploadFile (
    Id integer PRIMARY KEY,
    Name varchar(200),
    Hash varchar(200),
    Format varchar(100)
);

CREATE TABLE Product (
    ProductId integer PRIMARY KEY,
    CategoryId integer NOT NULL REFERENCES Category,
    Name varchar(20) NOT NULL,
    Email varchar(60),
    Kind varchar(10) NOT NULL DEFAULT 'Novo',
    Active integer,
    Price numeric(10,2),
    Notes varchar(500),
    Secret varchar(20),
    Description text,
    Photo varchar(200),
    Document varchar(200),
    Picture bytea,
    Attachment bytea,
    FileName varchar(100),
    Folder varchar(100),
    State varchar(2),
    City varchar(100),
    Town varchar(100),
    Street varchar(200),
    ZipCode varchar(9),
    CreatedAt timestamp,
    CreatedBy varchar(50)
);

CREATE TABLE AdminUser (
    UserId integer PRIMARY KEY,
    Name varchar(50) NOT NULL,
    UserLogin varchar(20) NOT NULL,
    UserPassword varchar(20) NOT NULL,
    Email varchar(50),
    AccessLastDate timestamp NOT NULL,
    AccessCount integer NOT NULL,
    StatusId integer NOT NULL
);

CREATE TABLE AdminPermission (
    PermissionId integer PRIMARY KEY,
    UserId integer NOT NULL REFERENCES AdminUser,
    PermissionTypeId integer NOT NULL,
    Page varchar(50) NOT NULL,
    ActionId integer NOT NULL
);

INSERT INTO Category VALUES (1, 'Livros', 2), (2, 'Discos', 1), (3, 'Filmes', 3);
INSERT INTO Product (ProductId, CategoryId, Name, Email, Kind, Active, Price, State, City, CreatedAt)
VALUES (1, 1, 'Dom Casmurro', 'machado@example.com', 'Novo', 1, 39.90, 'RJ', 'Niterói', '2026-01-10'),
       (2, 1, 'Vidas Secas', 'graciliano@example.com', 'Usado', 0, 25.00, 'AL', 'Maceió', '2026-02-03'),
       (3, 2, 'Tropicália', NULL, 'Novo', 1, 80.00, 'BA', 'Salvador', '2026-03-15');
INSERT INTO AdminUser VALUES (1, 'Administrador', 'admin', 'admin', 'admin@example.com', '2026-01-01', 0, 1);
INSERT INTO AdminPermission VALUES (1, 1, 1, '1', 1);
