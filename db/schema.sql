-- WMS schema for MariaDB (in place of SQL Server): the tables and stored procedures that the
-- windows call. Parameters keep the callers' names, so columns are always table-qualified.
CREATE DATABASE IF NOT EXISTS wms CHARACTER SET utf8mb4;
USE wms;

-- 托盘: PalletId is a fixed-width, zero-padded number, so text ranges order the pallets.
CREATE TABLE IF NOT EXISTS LJT_TuoPan (
    PalletId VARCHAR(20) NOT NULL PRIMARY KEY,
    is_zx VARCHAR(10) NOT NULL DEFAULT '否'
);

CREATE TABLE IF NOT EXISTS products (
    spid VARCHAR(20) NOT NULL PRIMARY KEY,
    spmch VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS shelf_locations (
    ckid VARCHAR(20) NOT NULL,
    jwh VARCHAR(20) NOT NULL,
    PRIMARY KEY (ckid, jwh)
);

CREATE TABLE IF NOT EXISTS owners (
    ywhsdwid VARCHAR(20) NOT NULL PRIMARY KEY,
    ywhsdwmch VARCHAR(100) NOT NULL
);

-- 批准帐
CREATE TABLE IF NOT EXISTS batch_ledger (
    ckid VARCHAR(20) NOT NULL,
    spid VARCHAR(20) NOT NULL,
    jwh VARCHAR(20) NOT NULL,
    pihao VARCHAR(50) NOT NULL,
    pici VARCHAR(50) NOT NULL,
    baozhiqi DATE NULL,
    sxrq DATE NULL
);

DELIMITER //

CREATE OR REPLACE PROCEDURE LJT_WMS_TuoPan(IN `type` VARCHAR(20), IN `start` VARCHAR(20), IN `end` VARCHAR(20),
    IN is_zx VARCHAR(10), IN PalletId VARCHAR(20), IN `count` INT)
BEGIN
    DECLARE next_id INT;
    DECLARE i INT DEFAULT 0;
    IF `type` = '查询' THEN
        SELECT t.PalletId, t.is_zx FROM LJT_TuoPan t
        WHERE (IFNULL(`start`, '') = '' OR t.PalletId >= `start`)
          AND (IFNULL(`end`, '') = '' OR t.PalletId <= `end`)
          AND (IFNULL(is_zx, '') IN ('', '全部') OR t.is_zx = is_zx)
        ORDER BY t.PalletId;
    ELSEIF `type` = '删除' THEN
        DELETE t FROM LJT_TuoPan t WHERE t.PalletId = PalletId;
    ELSEIF `type` = '批量新增' THEN
        SELECT IFNULL(MAX(CAST(t.PalletId AS UNSIGNED)), 0) INTO next_id FROM LJT_TuoPan t;
        WHILE i < `count` DO
            SET i = i + 1;
            INSERT INTO LJT_TuoPan (PalletId) VALUES (LPAD(next_id + i, 8, '0'));
        END WHILE;
    END IF;
END//

CREATE OR REPLACE PROCEDURE LJT_WMS_BatchAdjust(IN `type` VARCHAR(20), IN ckid VARCHAR(20), IN spid VARCHAR(50),
    IN jwh VARCHAR(50), IN hsdw VARCHAR(100), IN pici VARCHAR(50))
BEGIN
    IF `type` = '选择商品' THEN
        SELECT b.spid, p.spmch, b.pihao, b.jwh, b.baozhiqi, b.sxrq
        FROM batch_ledger b JOIN products p ON p.spid = b.spid
        WHERE b.ckid = ckid AND (p.spid LIKE CONCAT('%', IFNULL(spid, ''), '%') OR p.spmch LIKE CONCAT('%', IFNULL(spid, ''), '%'))
        ORDER BY b.spid, b.pihao;
    ELSEIF `type` = '选择架位号' THEN
        SELECT s.jwh FROM shelf_locations s
        WHERE s.ckid = ckid AND s.jwh LIKE CONCAT('%', IFNULL(jwh, ''), '%')
        ORDER BY s.jwh;
    ELSEIF `type` = '选择核算单位' THEN
        SELECT o.ywhsdwid, o.ywhsdwmch FROM owners o
        WHERE o.ywhsdwid LIKE CONCAT('%', IFNULL(hsdw, ''), '%') OR o.ywhsdwmch LIKE CONCAT('%', IFNULL(hsdw, ''), '%')
        ORDER BY o.ywhsdwid;
    ELSEIF `type` = '选择批次' THEN
        SELECT DISTINCT b.pici FROM batch_ledger b
        WHERE b.spid = spid AND b.pici LIKE CONCAT('%', IFNULL(pici, ''), '%')
        ORDER BY b.pici;
    END IF;
END//

DELIMITER ;

CREATE USER IF NOT EXISTS 'wms'@'localhost' IDENTIFIED BY 'wms';
GRANT ALL PRIVILEGES ON wms.* TO 'wms'@'localhost';
