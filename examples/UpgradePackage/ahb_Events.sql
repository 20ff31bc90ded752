-- Runs on every ahb*.mdb archive of each site.
CREATE TABLE Events (EventID INTEGER, Text TEXT(255))
