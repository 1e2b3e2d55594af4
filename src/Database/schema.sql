-- 发票查验及报账管理系统的数据库结构 (Access: ID 为自动编号, 金额为货币, 日期存为文本)
CREATE TABLE user_info_t (
    user_id TEXT(50) PRIMARY KEY,
    user_full_name TEXT(50)
);
INSERT INTO user_info_t (user_id, user_full_name) VALUES ('Admin', '管理员');

CREATE TABLE invoice_info_t (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    inv_number TEXT(20),
    inv_code TEXT(20),
    user_id TEXT(50),
    created_date TEXT(30),
    account_date TEXT(30),
    inv_money CURRENCY,
    inv_costmoney CURRENCY,
    inv_remark TEXT(255),
    account_user TEXT(50),
    if_valid INTEGER DEFAULT 0,
    jym TEXT(50)
);
