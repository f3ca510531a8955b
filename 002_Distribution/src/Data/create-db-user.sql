-- The database user that appsettings.json's connection string names. It may create and drop the
-- databases whose names start with "distribution": the API's own and the tests' throwaway ones.
CREATE USER IF NOT EXISTS 'distribution'@'127.0.0.1' IDENTIFIED BY 'distribution';
GRANT ALL PRIVILEGES ON `distribution%`.* TO 'distribution'@'127.0.0.1';
