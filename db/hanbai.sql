-- 販売管理 (Hanbai) database: the seven tables the code's SQL uses, and the rows no screen maintains.
-- Load into an empty database:  createdb hanbai && psql -v ON_ERROR_STOP=1 -d hanbai -f db/hanbai.sql
-- Running it again drops the tables and starts over.

DROP TABLE IF EXISTS 得意先マスタ;
DROP TABLE IF EXISTS 商品マスタ;
DROP TABLE IF EXISTS 税率マスタ;
DROP TABLE IF EXISTS 売上伝票;
DROP TABLE IF EXISTS 売上明細;
DROP TABLE IF EXISTS 自動採番マスタ;
DROP TABLE IF EXISTS 従業員マスタ;

-- 得意先 (customer); 担当者コード is a 従業員コード
CREATE TABLE 得意先マスタ (
	得意先コード varchar(8) PRIMARY KEY,
	得意先名称 varchar(32),
	得意先名称カナ varchar(32),
	郵便番号 varchar(8),
	住所1 varchar(60),
	住所2 varchar(60),
	電話番号 varchar(20),
	Fax番号 varchar(20),
	担当者コード integer,
	ランク varchar(1),
	税期間区分 integer,
	税端数桁区分 integer,
	税端数処理区分 integer,
	締日 integer,
	支払月区分 integer,
	支払日 integer
);

-- 商品 (product); 税率コード is a 税率マスタ code
CREATE TABLE 商品マスタ (
	商品コード varchar(8) PRIMARY KEY,
	商品名称 varchar(32),
	単位 varchar(4),
	税率コード integer,
	数量入力可否区分 integer,
	符号区分 integer,
	単価A numeric(8,2),
	単価B numeric(8,2),
	単価C numeric(8,2)
);

-- 税率 (tax rate, percent)
CREATE TABLE 税率マスタ (
	税率コード integer PRIMARY KEY,
	税率名称 varchar(16),
	税率 numeric(5,2)
);

-- 売上伝票 (sales slip header); 取引区分 is shown on screen as 伝票区分
CREATE TABLE 売上伝票 (
	売上伝票番号 integer PRIMARY KEY,
	伝票日付 date,
	取引区分 integer,
	得意先コード varchar(8),
	摘要 varchar(60)
);

-- 売上明細 (sales slip lines)
CREATE TABLE 売上明細 (
	売上伝票番号 integer,
	行番号 integer,
	商品コード varchar(8),
	売上数量 numeric(9,2),
	売上単価 numeric(10,2),
	売上金額 numeric(12,2),
	PRIMARY KEY (売上伝票番号, 行番号)
);

-- 自動採番 (numbering): 次番号 holds the last number issued
CREATE TABLE 自動採番マスタ (
	採番コード integer PRIMARY KEY,
	次番号 integer
);

-- 従業員 (staff)
CREATE TABLE 従業員マスタ (
	従業員コード integer PRIMARY KEY,
	従業員氏名 varchar(16),
	従業員氏名カナ varchar(32)
);

-- 採番コード 1 numbers the 売上伝票番号
INSERT INTO 自動採番マスタ (採番コード, 次番号) VALUES (1, 0);

-- the codes of the 税率コード help text (1 外税5%, 2 外税3%, 3 内税, 4 非課税);
-- 内税 prices include the tax already, so nothing is added to them
INSERT INTO 税率マスタ (税率コード, 税率名称, 税率) VALUES (1, '外税5%', 5);
INSERT INTO 税率マスタ (税率コード, 税率名称, 税率) VALUES (2, '外税3%', 3);
INSERT INTO 税率マスタ (税率コード, 税率名称, 税率) VALUES (3, '内税', 0);
INSERT INTO 税率マスタ (税率コード, 税率名称, 税率) VALUES (4, '非課税', 0);
