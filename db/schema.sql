-- Tables of the program's MySQL/MariaDB database.
CREATE TABLE IF NOT EXISTS active_users (
    ip_address VARCHAR(45) NOT NULL,
    last_active TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UNIQUE KEY (ip_address)
);

-- Licence keys; hwid is empty until a key is first activated on a machine.
CREATE TABLE IF NOT EXISTS licencas (
    license_key VARCHAR(64) NOT NULL,
    hwid VARCHAR(128) NULL,
    UNIQUE KEY (license_key)
);
