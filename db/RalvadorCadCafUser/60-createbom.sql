-- CreateBOM (004): the user's own data for a part of stubs/samples/Unit.SLDASM (read after the CAF database's and
-- taking its place) and the status of both parts.
INSERT INTO PART (PART_CODE, PART_NAME, COMMENT, DIMENSIONS, BASE_TYPE, CLASS, GLOBAL, PRICE, WEIGHT) VALUES
    ('Block', 'Hardened block', 'Block with a 9 mm hole', '20x20x15', 'Plate', 'Block', 1, 450, 0.05);
INSERT INTO PART_STATUS (PART_CODE, ENABLE, FREQUENCY, RESERVED01) VALUES
    ('Plate', 1, 3, 'Fixed'),
    ('Block', 1, 12, '');
