-- Default sizes of the six hole kinds (005 ChangeHole's tabs; mm and degrees). The tabs preselect the "ISO"
-- standard; the counterbored tapped tab reads COUNTER_HOLE_DEFAULT and TAP_DEFAULT with the same standard.
-- A size's row is found again by STANDARD, HOLE_SIZE and COMMENT (a NULL COMMENT counting as an empty one).
INSERT INTO HOLE_DEFAULT (STANDARD, HOLE_SIZE, COMMENT, DIA, CHAMFER1, CHAMFER_ANGLE1, CHAMFER2, CHAMFER_ANGLE2) VALUES
    ('ISO', '4', 'Drill', 4, 0.3, 90, 0, 90),
    ('ISO', '6', 'Drill', 6, 0.5, 90, 0, 90),
    ('ISO', '8', 'Drill', 8, 0.5, 90, 0, 90),
    ('ISO', '10', 'Drill', 10, 0.5, 90, 0, 90),
    ('ISO', '12', 'Drill', 12, 1, 90, 0, 90);
INSERT INTO TAP_DEFAULT (STANDARD, HOLE_SIZE, COMMENT, DIA, DEPTH, TAP_DIA, TAP_DEPTH, PITCH, CHAMFER) VALUES
    ('ISO', 'M4', 'Coarse', 3.3, 12, 4, 8, 0.7, 0.3),
    ('ISO', 'M5', 'Coarse', 4.2, 14, 5, 10, 0.8, 0.5),
    ('ISO', 'M6', 'Coarse', 5, 16, 6, 12, 1, 0.5),
    ('ISO', 'M8', 'Coarse', 6.8, 20, 8, 16, 1.25, 0.5),
    ('ISO', 'M10', 'Coarse', 8.5, 25, 10, 20, 1.5, 1);
INSERT INTO COUNTER_HOLE_DEFAULT (STANDARD, HOLE_SIZE, COMMENT, DIA, COUNTER_DIA, COUNTER_DEPTH, CHAMFER) VALUES
    ('ISO', 'M4', 'Cap screw', 4.5, 8, 4.4, 0.3),
    ('ISO', 'M5', 'Cap screw', 5.5, 9.5, 5.4, 0.5),
    ('ISO', 'M6', 'Cap screw', 6.6, 11, 6.5, 0.5),
    ('ISO', 'M8', 'Cap screw', 9, 14, 8.6, 0.5),
    ('ISO', 'M10', 'Cap screw', 11, 17.5, 10.8, 1);
INSERT INTO PLATE_HOLE_DEFAULT (STANDARD, HOLE_SIZE, COMMENT, DIA, DEPTH, EMBEDDING, CHAMFER_DIA, CHAMFER_ANGLE) VALUES
    ('ISO', 'M4', 'Countersunk screw', 4.5, 10, 0, 9.4, 90),
    ('ISO', 'M5', 'Countersunk screw', 5.5, 12, 0, 11.5, 90),
    ('ISO', 'M6', 'Countersunk screw', 6.6, 14, 0, 13.7, 90),
    ('ISO', 'M8', 'Countersunk screw', 9, 18, 0, 18.3, 90);
INSERT INTO PIPE_TAP_DEFAULT (STANDARD, HOLE_SIZE, COMMENT, DIA, DEPTH, TAP_DIA, TAP_DEPTH, PITCH, CHAMFER) VALUES
    ('ISO', 'Rc1/8', 'Taper', 8.4, 15, 9.728, 10, 0.907, 0.5),
    ('ISO', 'Rc1/4', 'Taper', 11.2, 20, 13.157, 13, 1.337, 0.5),
    ('ISO', 'Rc3/8', 'Taper', 14.7, 20, 16.662, 14, 1.337, 0.5);
