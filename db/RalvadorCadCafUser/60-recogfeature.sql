-- 011 RecogFeature on stubs/samples/RecogPlate.SLDPRT: the inch tap of its 1/4-20 hole, which the tapped-hole
-- dialog shows under the "ANSI" standard (mm).
INSERT INTO TAP_DEFAULT (STANDARD, HOLE_SIZE, COMMENT, DIA, DEPTH, TAP_DIA, TAP_DEPTH, PITCH, CHAMFER) VALUES
    ('ANSI', '1/4-20', 'UNC', 5.1, 12, 6.35, 10, 1.27, 0.5);
