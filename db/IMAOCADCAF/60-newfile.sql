-- NewFileComp (010): the base parts it adds to the library (library/, [DataLibrary] Dir), listed and described by Form2.
INSERT INTO PART (PART_CODE, PART_NAME, COMMENT, CLASS, GLOBAL) VALUES
    ('BASE-M12', 'Base plate', 'Standard base, M12 taps', '', 0),
    ('BASE-M16', 'Base plate', 'Standard base, M16 taps', '', 0),
    ('BASE-M20', 'Base plate', 'Standard base, M20 taps', '', 0),
    ('SPECIAL-M16', 'Special base plate', 'Special base, M16 taps', '', 0),
    ('SPECIAL-M10', 'Special base plate', 'Special base, M10 taps', '', 0);
INSERT INTO CAD_FILE (PART_CODE, FILE_NAME, FOLDER, ASSEMBLY, DRAWING_FLAG) VALUES
    ('BASE-M12', 'BASE-M12.SLDPRT', 'Standard_Bases\M12', 0, 0),
    ('BASE-M16', 'BASE-M16.SLDPRT', 'Standard_Bases\M16', 0, 0),
    ('BASE-M20', 'BASE-M20.SLDPRT', 'Standard_Bases\Other_Sizes', 0, 0),
    ('SPECIAL-M16', 'SPECIAL-M16.SLDPRT', 'Special_Bases\M16', 0, 0),
    ('SPECIAL-M10', 'SPECIAL-M10.SLDPRT', 'Special_Bases\Other_Sizes', 0, 0);
