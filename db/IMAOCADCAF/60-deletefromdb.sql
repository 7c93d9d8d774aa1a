-- DeleteFromDB (008): the library parts under bin/Library registered in the CAF database. CAD_FILE.FILE_NAME is
-- the upper-cased file name with its extension, FOLDER the folder under the library.
INSERT INTO PART (PART_CODE, PART_NAME, COMMENT, DIMENSIONS) VALUES
    ('SB12', 'Standard base M12', 'Base plate 400x300, M12 holes', '400x300x40'),
    ('SB16', 'Standard base M16', 'Base plate 500x400, M16 holes', '500x400x50'),
    ('SP12', 'Locating block M12', 'Block for M12 bolts', '60x40x30'),
    ('AS', 'Clamp unit', 'Block and clamp', '');
INSERT INTO CAD_FILE (PART_CODE, FILE_NAME, FOLDER, ASSEMBLY, DRAWING_FLAG) VALUES
    ('SB12', 'SB12 01.SLDPRT', 'Standard_Bases\M12', 0, 0),
    ('SB16', 'SB16 01.SLDPRT', 'Standard_Bases\M16', 0, 0),
    ('SP12', 'SP12 01.SLDPRT', 'Standard_Parts\M12', 0, 0),
    ('AS', 'AS 01.SLDASM', 'Assemblies', 1, 0);
INSERT INTO ADJUST_LIMIT (PART_CODE, PLACE_CODE, MIN_VAL, MAX_VAL, ADDITION) VALUES
    ('SB12', 'A', 40, 120, 0),
    ('SB12', 'B', 60, 140, 0),
    ('SB16', 'A', 50, 200, 0),
    ('SP12', 'A', 30, 30, 0);
INSERT INTO CONFIGURATION (PART_CODE, SIZE, "GROUP", MIN_VAL, MAX_VAL) VALUES
    ('SB12', 'M12', 'BASE', 40, 120),
    ('SB16', 'M16', 'BASE', 50, 200);
INSERT INTO STANDARD_HOLE (PART_CODE, X_POSITION, Y_POSITION, Z_POSITION, X_NORMAL, Y_NORMAL, Z_NORMAL) VALUES
    ('SB12', 0.05, 0.05, 0.04, 0, 0, 1),
    ('SB12', 0.35, 0.25, 0.04, 0, 0, 1),
    ('SB16', 0.05, 0.05, 0.05, 0, 0, 1);
