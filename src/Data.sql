-- Data.db3 的表结构，以及本柜（@DeviceID，取自 App.config）的格口布局
create table if not exists tb_OffLineData (fi_ID integer primary key autoincrement, fi_Type integer, fs_Data text, fs_Time text);
create table if not exists tb_box (fi_ID integer primary key autoincrement, fi_DeviceID integer, fi_BoxID integer, fi_Board integer, fi_Channel integer, fi_ModbusNO integer, fi_ModbusAddr integer, fi_LockStatus integer, fi_BoxSize integer, fi_BoxStatus integer, fi_BoxHot integer);
create table if not exists tb_Order (fi_ID integer primary key autoincrement, fi_SerialID integer, fs_OrderID text, fi_DeviceID integer, fs_Box text, fi_Status integer, fi_DeliverTime integer, fs_DeliverTime text, fs_DeliverUid text, fs_Phone text, fs_QJMM text, fi_PickUpTime integer, fs_PickUpTime text);
create table if not exists tb_BoxEventLog (fi_ID integer primary key autoincrement, fi_DeviceID integer, fi_BoxID integer, fs_TriggerID text, fi_DateTime integer, fs_DateTime text, fs_Content text);
create table if not exists tb_DeviceLog (fi_ID integer primary key autoincrement, fi_DeviceID integer, fi_LogTime integer, fs_LogTime text, fi_LogType integer, fs_LogNote text);

-- 格口：fi_BoxSize 1大 3小；fi_BoxHot 0常温 1保温；fi_BoxStatus 1空闲；fi_LockStatus 1关
insert into tb_box (fi_DeviceID,fi_BoxID,fi_Board,fi_Channel,fi_ModbusNO,fi_ModbusAddr,fi_LockStatus,fi_BoxSize,fi_BoxStatus,fi_BoxHot) values
(@DeviceID,1,1,1,1,1,1,1,1,0),
(@DeviceID,2,1,2,1,2,1,1,1,0),
(@DeviceID,3,1,3,1,3,1,3,1,0),
(@DeviceID,4,1,4,1,4,1,3,1,0),
(@DeviceID,5,1,5,1,5,1,3,1,0),
(@DeviceID,6,1,6,1,6,1,1,1,1),
(@DeviceID,7,1,7,1,7,1,3,1,1),
(@DeviceID,8,1,8,1,8,1,3,1,1);
