-- theme_0.th, the light built-in theme: the tables ThemeImp reads. The colours are ARGB; every picture is a blank
-- placeholder (a transparent 1x1 PNG).
CREATE TABLE themeInfo(time text ,themeName text ,version text ,authorName text,email text ,brief text,config text);
CREATE TABLE themeset(name varchar, set_value integer);
CREATE TABLE piecefile(key varchar, content blob, "order" integer);
CREATE TABLE picture(key varchar, content blob);
CREATE TABLE newStyle(name varchar, color integer);
INSERT INTO themeInfo VALUES('2024-01-01 00:00:00','浅色','1','BraraNo','','内置浅色主题','');
INSERT INTO newStyle SELECT column1, column2 - 0x100000000 FROM (VALUES
('color0',0xFFECEFF1),('color1',0xFFFFFFFF),('color2',0xFFFFFFFF),('color3',0xFFCFD8DC),
('color4',0xFFFFFFFF),('color5',0xFFB0BEC5),('color6',0xFFFFFFFF),('color7',0xFFFFFFFF),
('color8',0xFF263238),('color9',0xFF90CAF9),('color10',0xFF1E88E5),('color11',0xFF263238),
('color12',0xFF546E7A));
INSERT INTO picture SELECT column1, X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000B49444154789C6360000200000500017A5EAB3F0000000049454E44AE426082' FROM (VALUES
('background'),('logo'),('chinese'),('english'),('symbol'),('smile'),('commoncontentbutton'),('emoji'),('number'),
('space'),('enter'),('delete'),('return'),('shift'),('previous'),('next'),('up'),('down'),('choice'),
('chineseButtonBackground'),('englishButtonBackground'),('symbolButtonBackground'),('smileButtonBackground'),
('numberButtonBackground'),('wordButtonBackground'),('operateButtonBackground'),('facButtonBackground'),
('enterButtonBackground'),('deleteButtonBackground'),('spaceButtonBackground'),('openNumberBoardButtonBackground'),
('nextkeyboardbutton'),('bihua'),('guangbiao'),('touchpointicon'),('voice_full'));
