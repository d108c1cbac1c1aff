-- PellettiTietokanta: pellettivaraston tapahtumat ja sähkömittarin lukemat
CREATE TABLE IF NOT EXISTS Pellettivarasto (
    varasto_tapahtumaID serial PRIMARY KEY,
    varasto_pellettimaara integer,
    varasto_pvm timestamp,
    varastotapahtuma boolean,
    pellettihinta integer
);

CREATE TABLE IF NOT EXISTS Sahkokulutus (
    lukema_id serial PRIMARY KEY,
    lukema integer,
    lampotila integer,
    pvm timestamp
);
