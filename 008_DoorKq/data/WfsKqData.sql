-- WfsKqData: the tables the program expects to find in its database (SQL Server, T-SQL).
-- The tables and columns that DbOper.CheckDbTable() adds at start (dic_employee_extend, kq_mac_emp,
-- kq_shift_cycle_*, kq_group*, kq_*_schedule; dic_employee.nation ... custcode, kq_shift_detail.issbovernight/
-- isxbovernight, kq_rule.isCdzcAsCq/next_datetime/min_hours, kq_dailyreport.plan_worktime/work_days) are not here.
-- At build time SqlServer --make-db makes data\SQL2008\WfsKqData_Data.MDF from this script (stubs/SqlServer/MakeDb.targets).

-- HR
CREATE TABLE dic_base (base_sn varchar(32) not null,name varchar(64),remark varchar(128),group_sn varchar(32),pycode varchar(64), PRIMARY KEY (base_sn))
GO
CREATE TABLE dic_company (com_sn varchar(32),name varchar(128),name_en varchar(128),telephone varchar(32),linkperson varchar(32),fax varchar(32),address varchar(256),pic_path varchar(256),brief varchar(512),SysID int not null, PRIMARY KEY (SysID))
GO
CREATE TABLE dic_dept (dept_sn varchar(32) not null,name varchar(64),p_dept_sn varchar(32),remark varchar(128),pycode varchar(64), PRIMARY KEY (dept_sn))
GO
CREATE TABLE dic_emp_tmp (emp_no int)
GO
CREATE TABLE dic_employee (emp_no int not null,card_no varchar(16),emp_name varchar(32),sex varchar(4),dept_sn varchar(32),emp_macpower int,isfxp bit,pwd varchar(16),isusemj bit,isregcard bit,isregpwd bit,remark varchar(128),mac_no int,mjtime varchar(64),timegroup varchar(64),shiftid varchar(16),photopath varchar(256),isleave bit default 0,leavedate varchar(10),enterdate varchar(10),telephone varchar(32),pycode varchar(64),status varchar(8),createtime varchar(20),ruleid int, PRIMARY KEY (emp_no))
GO
CREATE TABLE dic_floor (floor_sn varchar(32) not null,name varchar(64),remark varchar(128),p_floor_sn varchar(32),pycode varchar(64), PRIMARY KEY (floor_sn))
GO

-- Device
CREATE TABLE dic_machine (mac_no int not null,name varchar(64),mac_type varchar(16),com_type varchar(16),port varchar(16),ipaddr varchar(64),remark varchar(128),license varchar(32),issynckqsj bit,issyncmjsz bit,status varchar(8),pwd varchar(16),server_port int, PRIMARY KEY (mac_no))
GO
CREATE TABLE dic_machine_type (mac_type varchar(16) not null,license varchar(32),isonlykq varchar(1), PRIMARY KEY (mac_type))
GO

-- KQ
CREATE TABLE kq_clockin (sysid varchar(32) not null,emp_sid varchar(32),clockdate varchar(10),clocktime varchar(8),reason varchar(128),billid varchar(32), PRIMARY KEY (sysid))
GO
CREATE TABLE kq_dailyreport (sysid int IDENTITY (1, 1),emp_no int,kq_date varchar(10),shiftid varchar(16),in_time1 varchar(8),out_time1 varchar(8),in_time2 varchar(8),out_time2 varchar(8),in_time3 varchar(8),out_time3 varchar(8),in_time4 varchar(8),out_time4 varchar(8),day_kq float,day_late int,day_latetimes int,day_early int,day_earlytimes int,day_absence float,day_rest float,day_ot float,extend_ot float,weekend_ot float,holiday_ot float,day_leave1 float,day_leave2 float,day_leave3 float,day_leave4 float,day_leave5 float,day_leave6 float,day_leave7 float,day_leave8 float,day_leave9 float,day_leave10 float,day_leave11 float,day_leave12 float,day_leave13 float,day_leave14 float,day_leave15 float,day_leak int,status int,remark varchar(128), PRIMARY KEY (sysid))
GO
CREATE TABLE kq_emp_shift (emp_no int not null,shiftmonth varchar(7) not null,shift1 varchar(16),shift2 varchar(16),shift3 varchar(16),shift4 varchar(16),shift5 varchar(16),shift6 varchar(16),shift7 varchar(16),shift8 varchar(16),shift9 varchar(16),shift10 varchar(16),shift11 varchar(16),shift12 varchar(16),shift13 varchar(16),shift14 varchar(16),shift15 varchar(16),shift16 varchar(16),shift17 varchar(16),shift18 varchar(16),shift19 varchar(16),shift20 varchar(16),shift21 varchar(16),shift22 varchar(16),shift23 varchar(16),shift24 varchar(16),shift25 varchar(16),shift26 varchar(16),shift27 varchar(16),shift28 varchar(16),shift29 varchar(16),shift30 varchar(16),shift31 varchar(16), PRIMARY KEY (emp_no,shiftmonth))
GO
CREATE TABLE kq_holiday (sysid int IDENTITY (1, 1),name varchar(64),startdate varchar(10),enddate varchar(10),remark varchar(128), PRIMARY KEY (sysid))
GO
CREATE TABLE kq_leave (sysid int IDENTITY (1, 1),emp_no int,startdate varchar(10),starttime varchar(8),enddate varchar(10),endtime varchar(8),leavetype varchar(16),remark varchar(128),creator varchar(32),createtime varchar(20), PRIMARY KEY (sysid))
GO
CREATE TABLE kq_leavetype (leavetypeid varchar(16) not null,name varchar(64), PRIMARY KEY (leavetypeid))
GO
CREATE TABLE kq_rule (ruleid int not null,rulename varchar(64),latelimit int,earlylimit int,latekglimit int,earlykglimit int,repeatlimit int,otlimit int,xq1 varchar(16),xq2 varchar(16),xq3 varchar(16),xq4 varchar(16),xq5 varchar(16),xq6 varchar(16),xq7 varchar(16), PRIMARY KEY (ruleid))
GO
CREATE TABLE kq_shift_def (sysid varchar(16) not null,in_time1 varchar(8),out_time1 varchar(8),ahead1 int,delay1 int,in_time2 varchar(8),out_time2 varchar(8),ahead2 int,delay2 int, PRIMARY KEY (sysid))
GO
CREATE TABLE kq_shift_detail (shiftid varchar(16) not null,secid varchar(16) not null,sectype varchar(16),starttime varchar(8),intime varchar(8),outtime varchar(8),endtime varchar(8),isclockin bit,isclockout bit,iscalclate bit,iscalcearly bit,iscalkg bit,restime varchar(8), PRIMARY KEY (shiftid,secid))
GO
CREATE TABLE kq_shift_head (shiftid varchar(16) not null,name varchar(64),content varchar(256),otlimit int, PRIMARY KEY (shiftid))
GO

-- Door
CREATE TABLE mj_doorinfo (door_sn varchar(32) not null,name varchar(64),floor_sn varchar(32),mac_sn varchar(32),delaytime tinyint,isshowcn bit,islightalarm bit,status varchar(8), PRIMARY KEY (door_sn))
GO
CREATE TABLE mj_emp_power (emp_no int not null,mac_no int not null,mjtime varchar(64),timegroup varchar(64), PRIMARY KEY (emp_no,mac_no))
GO
CREATE TABLE mj_empdoorpower (emp_sid varchar(32) not null,door_sn varchar(32) not null,group_sn int,mactime varchar(64),emp_no varchar(32),mac_sn varchar(32), PRIMARY KEY (emp_sid,door_sn))
GO
CREATE TABLE mj_fpdata (emp_no int not null,fpindex int not null,power int,emp_name varchar(32),pwd varchar(16),fpdata image, PRIMARY KEY (emp_no,fpindex))
GO
CREATE TABLE mj_macpassword (macpwd_sn varchar(32) not null,door_sn varchar(32),pwd varchar(16), PRIMARY KEY (macpwd_sn))
GO
CREATE TABLE mj_mactime (sysid int IDENTITY (1, 1),mac_no int,mactime_sn int,name varchar(64),remark varchar(128),isuseglobal bit,gstarttime varchar(10),gendtime varchar(10),starttime1 varchar(8),endtime1 varchar(8),starttime2 varchar(8),endtime2 varchar(8),starttime3 varchar(8),endtime3 varchar(8),starttime4 varchar(8),endtime4 varchar(8),starttime5 varchar(8),endtime5 varchar(8),starttime6 varchar(8),endtime6 varchar(8),starttime7 varchar(8),endtime7 varchar(8), PRIMARY KEY (sysid))
GO
CREATE TABLE mj_mactimegroup (sysid int IDENTITY (1, 1),mac_no int,group_sn int,name varchar(64),remark varchar(128),mactime_sn1 int,mactime_sn2 int,mactime_sn3 int, PRIMARY KEY (sysid))
GO
CREATE TABLE mj_mactimegroup_match (match_sn int not null,name varchar(64),match_group varchar(64), PRIMARY KEY (match_sn))
GO
CREATE TABLE mj_reader (reader_sn varchar(32) not null,reader_no tinyint,iskq bit,isusekeyboard bit,door_sn varchar(32),mac_sn varchar(32),reader_typeid tinyint,reader_typename varchar(32), PRIMARY KEY (reader_sn))
GO
CREATE TABLE mj_swipetime (sysid int IDENTITY (1, 1),emp_no int,mac_no int,swipetime varchar(20),ipaddr varchar(64),port int,iomode int,operuser varchar(32),verifymode int,status varchar(8),remark varchar(128),createtime varchar(20), PRIMARY KEY (sysid))
GO
CREATE TABLE mj_unlockmatch (sysid int IDENTITY (1, 1),mac_no int,match_sn int,name varchar(64),remark varchar(128),group_sn1 int,group_sn2 int,group_sn3 int,group_sn4 int,group_sn5 int, PRIMARY KEY (sysid))
GO

-- System
CREATE TABLE sys_config (sysid int not null,serverip varchar(64),serverport int, PRIMARY KEY (sysid))
GO
CREATE TABLE sys_id_generator (defname varchar(16) not null,headname varchar(16),maxid int,curdate varchar(6),remark varchar(128), PRIMARY KEY (defname))
GO
CREATE TABLE sys_log (sysid int IDENTITY (1, 1),opercmd varchar(64),operobj varchar(256),operresult varchar(256),createtime varchar(20),operuser varchar(32), PRIMARY KEY (sysid))
GO
CREATE TABLE sys_role (roleid varchar(32) not null,rolename varchar(64),powerlist varchar(4000),remark varchar(128), PRIMARY KEY (roleid))
GO
CREATE TABLE sys_users (userid varchar(32) not null,pwd varchar(32),roleid varchar(32),remark varchar(128),createtime varchar(20),lastlogintime varchar(20),isstop bit, PRIMARY KEY (userid))
GO
CREATE TABLE sys_version (CurVerType varchar(8))
GO

-- 启动所需的数据：管理员角色与用户、机型、版本
INSERT INTO sys_role (roleid,rolename,powerlist,remark) VALUES ('admin',N'系统管理员','DoorKq.Config.FConfig=11,DoorKq.Door.UCEmpDoorPower=11,DoorKq.Door.UCMac=11,DoorKq.Door.UCMacEmp=11,DoorKq.Door.UCMacMonitor=11,DoorKq.Door.UCMacTime=11,DoorKq.Door.UCMacTimeGroup=11,DoorKq.Door.UCSwipeTime=11,DoorKq.Door.UCUnlockMatch=11,DoorKq.HR.UCDept=11,DoorKq.HR.UCEmployee=11,DoorKq.KQ.Schedule.UCCycleShiftDef=11,DoorKq.KQ.Schedule.UCDeptSchedule=11,DoorKq.KQ.Schedule.UCEmpCycleSchedule=11,DoorKq.KQ.Schedule.UCGroup=11,DoorKq.KQ.Schedule.UCGroupSchedule=11,DoorKq.KQ.UCBK=11,DoorKq.KQ.UCEmpShift=11,DoorKq.KQ.UCHoliday=11,DoorKq.KQ.UCQJ=11,DoorKq.KQ.UCReport=11,DoorKq.KQ.UCRule=11,DoorKq.KQ.UCShift=11,DoorKq.SYS.DbBackup=11,DoorKq.SYS.DbInit=11,DoorKq.SYS.DbRestore=11,DoorKq.SYS.Exit=11,DoorKq.SYS.FDbSetup=11,DoorKq.SYS.FModPwd=11,DoorKq.SYS.UCRole=11,DoorKq.SYS.UCSysLog=11,DoorKq.SYS.UCUser=11',N'')
INSERT INTO sys_users (userid,pwd,roleid,remark,createtime,lastlogintime,isstop) VALUES ('admin','admin','admin',N'','2020-01-01 00:00:00','',0)
INSERT INTO dic_machine_type (mac_type,license,isonlykq) VALUES ('M9','1263','n')
INSERT INTO dic_machine_type (mac_type,license,isonlykq) VALUES ('Face','1263','n')
INSERT INTO dic_machine_type (mac_type,license,isonlykq) VALUES ('DF','1263','n')
INSERT INTO dic_machine_type (mac_type,license,isonlykq) VALUES ('TH','0','y')
INSERT INTO sys_version (CurVerType) VALUES ('w')
GO
