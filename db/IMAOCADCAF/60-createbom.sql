-- CreateBOM (004): the parts of stubs/samples/Unit.SLDASM, PART_CODE being the part's file name (BOM part number).
INSERT INTO PART (PART_CODE, PART_NAME, COMMENT, DIMENSIONS, BASE_TYPE, CLASS, GLOBAL, PRICE, WEIGHT) VALUES
    ('Plate', 'Base plate', 'Plate with three holes', '100x60x10', '', 'Plate', 0, 1200, 0.46),
    ('Block', 'Locating block', 'Block with a 9 mm hole', '20x20x15', 'Plate', 'Block', 0, 300, 0.04);
