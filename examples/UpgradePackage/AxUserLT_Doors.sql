-- One statement a line; runs on each site's AxUserLT.mdb.
CREATE TABLE Doors (DoorID INTEGER, Name TEXT(50))
INSERT INTO Doors (DoorID, Name) VALUES (1, 'Main entrance')
