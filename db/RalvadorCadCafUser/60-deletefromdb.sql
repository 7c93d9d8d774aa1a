-- DeleteFromDB (008): the library parts under bin/Library registered in the user database. CAD_FILE.FILE_NAME is
-- the upper-cased file name with its extension, FOLDER the folder under the library.
INSERT INTO PART (PART_CODE, PART_NAME, COMMENT, DIMENSIONS) VALUES
    ('XB12', 'Special base M12', 'Base plate 600x300, M12 holes', '600x300x40'),
    ('XP16', 'Special riser M16', 'Riser for M16 bolts', '80x80x100'),
    ('MA', 'Machining area', 'Reach of the spindle', ''),
    ('WP', 'Work piece', 'Housing blank', '');
INSERT INTO CAD_FILE (PART_CODE, FILE_NAME, FOLDER, ASSEMBLY, DRAWING_FLAG) VALUES
    ('XB12', 'XB12 01.SLDPRT', 'Special_Bases\M12', 0, 0),
    ('XP16', 'XP16 01.SLDPRT', 'Special_Parts\M16', 0, 0),
    ('MA', 'MA 01.SLDPRT', 'Machine_Areas', 0, 0),
    ('WP', 'WP 01.SLDPRT', 'Work_Pieces', 0, 0);
INSERT INTO ADJUST_LIMIT (PART_CODE, PLACE_CODE, MIN_VAL, MAX_VAL, ADDITION) VALUES
    ('XB12', 'A', 40, 160, 0),
    ('XP16', 'A', 100, 100, 0);
INSERT INTO CONFIGURATION (PART_CODE, SIZE, "GROUP", MIN_VAL, MAX_VAL) VALUES
    ('XB12', 'M12', 'BASE', 40, 160);
INSERT INTO STANDARD_HOLE (PART_CODE, X_POSITION, Y_POSITION, Z_POSITION, X_NORMAL, Y_NORMAL, Z_NORMAL) VALUES
    ('XB12', 0.05, 0.05, 0.04, 0, 0, 1),
    ('XP16', 0.04, 0.04, 0.1, 0, 0, 1);
