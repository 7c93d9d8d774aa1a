-- Hole callouts (006 HoleDesc): the six hole kinds, whose <Key>s name the fragment rows below. TAP and COUNTER_TAP
-- use SENTENCE_BLANK when there is no tap depth; a fragment uses its SENTENCE_BLANK when its CHECK_FIELD is empty.
INSERT INTO HOLE_DESCRIPTION (ID, CHECK_FIELD, SENTENCE, SENTENCE_BLANK) VALUES
    ('HOLE', '', '<Size><Limit><Max><Min><Depth><Chamfer>', ''),
    ('COUNTER_HOLE', '', '<Size><Limit><Max><Min><Depth><CounterSize><CounterLimit><CounterMax><CounterMin><CounterDepth><Chamfer>', ''),
    ('COUNTER_TAP', '', '<TapName><TapPitch><TapDepth>, drill <Size><Depth><CounterSize><CounterLimit><CounterMax><CounterMin><CounterDepth><Chamfer>',
        '<TapName><TapPitch> thru<CounterSize><CounterLimit><CounterMax><CounterMin><CounterDepth><Chamfer>'),
    ('PIPE', '', '<TapName><TapDepth>, drill <Size><Limit><Max><Min><Depth><Chamfer>', ''),
    ('PLATE', '', '<Size><Depth><Chamfer>', ''),
    ('TAP', '', '<TapName><TapPitch><TapDepth>, drill <Size><Depth><Chamfer>', '<TapName><TapPitch> thru<Chamfer>'),
    ('Size', 'Size', '<Size>', ''),
    ('Depth', 'Depth', ' depth <Depth>', ''),
    ('Chamfer', 'Chamfer', ' C<Chamfer>', ''),
    ('Limit', 'Limit', ' <Limit>', ''),
    ('Max', 'Max', ' max <Max>', ''),
    ('Min', 'Min', ' min <Min>', ''),
    ('CounterSize', 'CounterSize', ' counterbore <CounterSize>', ''),
    ('CounterDepth', 'CounterDepth', ' depth <CounterDepth>', ''),
    ('CounterLimit', 'CounterLimit', ' <CounterLimit>', ''),
    ('CounterMax', 'CounterMax', ' max <CounterMax>', ''),
    ('CounterMin', 'CounterMin', ' min <CounterMin>', ''),
    ('TapName', 'TapName', '<TapName>', ''),
    ('TapPitch', 'TapPitch', 'x<TapPitch>', ''),
    ('TapDepth', 'TapDepth', ' tap depth <TapDepth>', '');
