-- The CAF database IMAOCADCAF.mdb ([DataDir] DataBase): the parts library and the tolerance classes.
.read parts.sql
CREATE TABLE TOLERANCE (CLASS TEXT COLLATE NOCASE, TYPE TEXT COLLATE NOCASE, TO_VAL DOUBLE, MIN_VAL DOUBLE,
    MAX_VAL DOUBLE);
