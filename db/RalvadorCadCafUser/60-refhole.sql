-- 012 RefHole on stubs/samples/RefPlate.SLDASM: the plain-hole tab of its screws (TapSize M5, M6) and the counterbore
-- tab of its pin (TapSize 6); the taps and the screws' counterbores are in 60-changehole.sql (mm and degrees).
INSERT INTO HOLE_DEFAULT (STANDARD, HOLE_SIZE, COMMENT, DIA, CHAMFER1, CHAMFER_ANGLE1, CHAMFER2, CHAMFER_ANGLE2) VALUES
    ('ISO', 'M5', 'Clearance', 5.5, 0.5, 90, 0, 90),
    ('ISO', 'M6', 'Clearance', 6.6, 0.5, 90, 0, 90);
INSERT INTO COUNTER_HOLE_DEFAULT (STANDARD, HOLE_SIZE, COMMENT, DIA, COUNTER_DIA, COUNTER_DEPTH, CHAMFER) VALUES
    ('ISO', '6', 'Pin', 6, 8, 4, 0.3);
