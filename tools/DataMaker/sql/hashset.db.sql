-- hashset.db (LorviVan.ProbabilityLib): the 2-gram model's hashtable, keyed as LorviVan.Hash keys
-- the text. "w" holds w's share of all frequencies in ciku.db; "w1 w2" holds how many times more
-- often w2 follows w1 than the two apart would give.
CREATE TABLE hashtable(hashcode integer, probability float);
ATTACH DATABASE 'ciku.db' AS ciku;
CREATE TEMP VIEW allword AS SELECT str, fre FROM ciku.zi UNION ALL SELECT str, fre FROM ciku.ci;
INSERT INTO hashtable SELECT hash(str), sum(fre) * 1.0 / (SELECT sum(fre) FROM allword) FROM allword GROUP BY str;
INSERT INTO hashtable SELECT hash(column1), column2 FROM (VALUES
('吃 饭',600),('看 书',80),('写 字',120),('开 车',150),('坐 车',150),('上 学',60),('在 家',30),
('我 爱',40),('爱 你',60),('很 好',25),('好 的',6),('是 的',4),('了 吗',10),('吃 了',20),
('做 了',8),('我 的',3),('你 的',3),('他 的',3),('她 的',3),('的 人',4),('说 话',90),('打 电话',50),
('你好 吗',200),('这 个',12),('那 个',12),('一 个',15),('不 要',10),('去 了',9),('来 了',9),('走 了',9));
CREATE UNIQUE INDEX hashcodeIndex ON hashtable(hashcode);
