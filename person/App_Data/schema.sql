-- 酒店网站的数据库：表、视图和初始数据 (由 SQL Server 替身在 SQLite 中建立)
create table tblAdmin (UserName varchar(20), Psw varchar(50));
create table tblUser (id integer primary key, UserName varchar(20) collate nocase, Psw varchar(50), 性别 varchar(2), 年龄 varchar(10),
  备注 varchar(200), KIND varchar(10), 联系方式 varchar(50), 国家 varchar(50), 电话 varchar(50), 家庭地址 varchar(100), email varchar(50),
  民族 varchar(20), 政治面貌 varchar(20), 婚否 varchar(10), 毕业院校 varchar(50), 学历 varchar(20), 专业 varchar(50),
  申请认证 varchar(1) default '0', Categoryid varchar(10), subCategoryid varchar(10));
create table tbl新闻公告 (id integer primary key, 标题 varchar(100), 内容 text);
create table tbl房间 (id integer primary key, 房间名称 varchar(50), 价钱 money, 类型 varchar(20), 内容 text);
create table tbl菜肴 (id integer primary key, 菜肴名称 varchar(50), 价钱 money, 类型 varchar(20), 内容 text);
create table tbl房间类型 (id integer primary key, sName varchar(50), iDesc varchar(50));
create table tbl菜肴类型 (id integer primary key, sName varchar(50), iDesc varchar(50));
create table tblBasket (ID integer primary key, 人员ID varchar(20), 房间ID int, 菜肴ID int, 状态 varchar(20) default '选取',
  订单号 varchar(30), 预订日期 datetime check (预订日期 is null or datetime(预订日期) is not null));
create table tblTmp (id int, isCount int);
create table 计数器 (iscount int);
create view viwBasket as select b.*, r.房间名称, r.类型 as 房间类型, r.价钱 as 房间价钱, f.菜肴名称, f.类型 as 菜肴类型, f.价钱 as 菜肴价钱
  from tblBasket b left join tbl房间 r on b.房间ID = r.id left join tbl菜肴 f on b.菜肴ID = f.id;
create view viwOrder1 as select 订单号, 人员ID, 状态, 预订日期, sum(ifnull(房间价钱, 0) + ifnull(菜肴价钱, 0)) as 价钱
  from viwBasket group by 订单号, 人员ID, 状态, 预订日期;
create view ViwRoomTj as select b.订单号, b.人员ID, r.房间名称, r.类型, r.价钱, b.状态, b.预订日期
  from tblBasket b join tbl房间 r on b.房间ID = r.id;
-- 预约 (myBasket.aspx)
create table 房间信息 (房间ID int, 房间名称 varchar(50), 房间类型 varchar(20), 房间价钱 money, 楼层 int);
create table 菜肴信息 (菜肴ID int, 菜肴名称 varchar(50), 菜肴类型 varchar(20), 菜肴价钱 money);
create table 预约房间 (ID int primary key, 房间ID int, 预约时间 varchar(20) collate datetext, 预约人 varchar(20), 预约状态 varchar(20));
create table basket (user_name varchar(20), 房间ID int, 菜肴ID int);
create table clerk (manID int, floor int, 性别 varchar(2));
create table orderZL (OrderID varchar(30), roomid int, foodID int, OrderTime datetime, OrderReal varchar(20), worktime datetime,
  clerkid int, state varchar(20));

insert into tblAdmin values ('admin', 'admin');
insert into tblUser (UserName, Psw, 性别, 年龄, KIND, 联系方式, 国家, 电话, 家庭地址, email) values
  ('zhangsan', '123', '男', '30', '0', 'QQ 10001', '中国', '010-12345678', '北京市海淀区', 'zhangsan@example.com'),
  ('lisi', '123', '女', '28', '0', 'QQ 10002', '中国', '021-87654321', '上海市徐汇区', 'lisi@example.com');
insert into tbl新闻公告 (标题, 内容) values ('酒店开业', '本酒店新近开业，欢迎预订。');
insert into tbl房间类型 (sName, iDesc) values ('单人间', '1'), ('标准间', '2'), ('豪华间', '3');
insert into tbl菜肴类型 (sName, iDesc) values ('家常菜', '1'), ('川菜', '2'), ('粤菜', '3');
insert into tbl房间 (房间名称, 价钱, 类型, 内容)
  with recursive n(i) as (select 1 union all select i + 1 from n where i < 55)
  select '客房' || (100 + i), 100 * (1 + i % 3), case i % 3 when 0 then '单人间' when 1 then '标准间' else '豪华间' end, '带独立卫生间' from n;
insert into tbl菜肴 (菜肴名称, 价钱, 类型, 内容) values ('宫保鸡丁', 38, '川菜', '鸡丁、花生米'), ('麻婆豆腐', 22, '川菜', '豆腐、牛肉末'),
  ('白切鸡', 48, '粤菜', '三黄鸡'), ('西红柿炒蛋', 18, '家常菜', '西红柿、鸡蛋'), ('红烧肉', 45, '家常菜', '五花肉');
insert into tblBasket (人员ID, 房间ID, 菜肴ID, 状态, 订单号, 预订日期) values
  ('lisi', 1, null, '订单下达', '20261201093000000', '2026-12-25 00:00:00'),
  ('lisi', null, 3, '订单下达', '20261201093000000', '2026-12-25 00:00:00');
insert into 计数器 values (0);
insert into 房间信息 values (1, '客房101', '标准间', 200, 1), (2, '客房102', '豪华间', 300, 2);
insert into 菜肴信息 values (1, '宫保鸡丁', '川菜', 38), (2, '麻婆豆腐', '川菜', 22);
insert into 预约房间 values (1, 1, '2026-12-20', 'zhangsan', '未生成订单'), (2, 2, '2026-12-21', 'zhangsan', '未生成订单');
insert into basket values ('zhangsan', 1, 1), ('zhangsan', 2, 2);
insert into clerk values (1, 1, '男'), (2, 1, '女'), (3, 2, '男');
