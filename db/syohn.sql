CREATE TABLE m_tenpo (cd varchar(4) PRIMARY KEY, nm varchar(40) NOT NULL);
CREATE TABLE m_bumon (cd varchar(4) PRIMARY KEY, nm varchar(40) NOT NULL);
CREATE TABLE m_maker (cd varchar(4) PRIMARY KEY, nm varchar(40) NOT NULL);
CREATE TABLE m_class (cd varchar(4) PRIMARY KEY, nm varchar(40) NOT NULL);
CREATE TABLE m_syohn (
  syohn_no varchar(13) PRIMARY KEY,
  syohn_nm varchar(60) NOT NULL,
  tenpo_cd varchar(4) REFERENCES m_tenpo,
  bumon_cd varchar(4) REFERENCES m_bumon,
  maker_cd varchar(4) REFERENCES m_maker,
  class_cd varchar(4) REFERENCES m_class,
  toroku_dt date,
  tana_no varchar(10)
);
INSERT INTO m_tenpo VALUES ('01', '本店'), ('02', '駅前店');
INSERT INTO m_bumon VALUES ('01', '食品'), ('02', '日用品'), ('03', '衣料');
INSERT INTO m_maker VALUES ('01', '山田食品'), ('02', '東洋製菓'), ('03', '東和商事');
INSERT INTO m_class VALUES ('01', '生鮮'), ('02', '菓子'), ('03', '雑貨');
INSERT INTO m_syohn VALUES
  ('110001', '青森りんご', '01', '01', '01', '01', '2024-04-01', 'A-01'),
  ('110002', 'りんごジュース', '01', '01', '01', '02', '2024-05-10', 'A-02'),
  ('120001', 'チョコレート', '01', '01', '02', '02', '2024-06-15', 'B-01'),
  ('130001', '台所用洗剤', '02', '02', '03', '03', '2024-07-20', 'C-01'),
  ('130002', '歯ブラシ', '02', '02', '03', '03', '2024-08-25', 'C-02'),
  ('140001', 'Tシャツ', '02', '03', '03', '03', '2024-09-30', 'D-01');
