-- Hole tolerance classes (TYPE 'HL', mm). Each class's rows go in ascending TO_VAL order: the reader (005
-- ChangeHole) relies on it, TO_VAL being the upper end of a diameter band.
INSERT INTO TOLERANCE (CLASS, TYPE, TO_VAL, MIN_VAL, MAX_VAL) VALUES
    ('H7', 'HL', 3, 0, 0.010),
    ('H7', 'HL', 6, 0, 0.012),
    ('H7', 'HL', 10, 0, 0.015),
    ('H7', 'HL', 18, 0, 0.018),
    ('H7', 'HL', 30, 0, 0.021),
    ('H7', 'HL', 50, 0, 0.025),
    ('H8', 'HL', 3, 0, 0.014),
    ('H8', 'HL', 6, 0, 0.018),
    ('H8', 'HL', 10, 0, 0.022),
    ('H8', 'HL', 18, 0, 0.027),
    ('H8', 'HL', 30, 0, 0.033),
    ('H8', 'HL', 50, 0, 0.039);
