-- The tables the caes page reads: the installations a range's sub-ranges are assigned to, and the numbers used.
CREATE TABLE CAEsAsignados (
   EmpresaId INTEGER NOT NULL,
   CAERucE INTEGER NOT NULL,
   CAETCFE SMALLINT NOT NULL,
   CAESerie CHAR(2) NOT NULL,
   CAEDNro INTEGER NOT NULL,
   CAEEmpresaInstalacionId VARCHAR(200) NOT NULL,
   CAEInstalacionDNumero INTEGER NOT NULL,
   CAEInstalacionHNumero INTEGER NOT NULL,
   CAEInstalacionUAS INTEGER NOT NULL,
   CAEInstalacionSincronizado BOOLEAN,
   CAEInstalacionFechaHora DATETIME,
   CAEInstalacionProcesoAlta VARCHAR(40),
   PRIMARY KEY (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEEmpresaInstalacionId, CAEInstalacionDNumero)
);
CREATE TABLE CAEsUtilizados (
   EmpresaId INTEGER NOT NULL,
   CAERucE INTEGER NOT NULL,
   CAETCFE SMALLINT NOT NULL,
   CAESerie CHAR(2) NOT NULL,
   CAEDNro INTEGER NOT NULL,
   CAEUtilizadoFecha DATE NOT NULL,
   CAEUtilizadoNro INTEGER NOT NULL,
   CAEUtilizadoEstado CHAR(1) NOT NULL,
   CAEUtilizadoSincronizado BOOLEAN,
   CAEUtilizadoTerminal VARCHAR(40) NOT NULL,
   PRIMARY KEY (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEUtilizadoFecha, CAEUtilizadoNro)
);
