-- Tables of ValdeRen.Web; the start and test commands run this on a database that lacks them.
CREATE TABLE IF NOT EXISTS categorias (
    idCategoria SMALLINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    nombre VARCHAR(100) NOT NULL UNIQUE
);

CREATE TABLE IF NOT EXISTS empresas (
    idEmpresa SMALLINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    nombre VARCHAR(100) NOT NULL UNIQUE,
    idCategoria SMALLINT NOT NULL,
    FOREIGN KEY (idCategoria) REFERENCES categorias (idCategoria)
);

CREATE TABLE IF NOT EXISTS sucursales (
    idSucursal SMALLINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    nombre VARCHAR(100) NOT NULL UNIQUE,
    idEmpresa SMALLINT NOT NULL,
    FOREIGN KEY (idEmpresa) REFERENCES empresas (idEmpresa)
);

CREATE TABLE IF NOT EXISTS tickets (
    idTicket INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    estatus VARCHAR(50) NOT NULL,
    tipo VARCHAR(50) NOT NULL
);
